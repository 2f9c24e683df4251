/*
 * Serves the Category, Person and ManyToMany entities through a domain service that clients can
 * reach. Each entity type has insert, update and delete methods that stage the change on the
 * ObjectContext inherited from the base class. Each also has three query methods that pass a query
 * name, the client's frameworkOperators string and any key value to the base GetQuery. Updates
 * read the entity's earlier copy from the inherited ChangeSet. Two invoke methods without side
 * effects pass permission questions to the base class, and CreateDataService builds the data
 * service from a new DataWorkspace.
 */
#pragma warning disable 1591

namespace LightSwitchApplication.Implementation {
    using System;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Microsoft.LightSwitch;
    
    
    /// <summary>
    /// DomainService class for ApplicationDataDomainService.
    /// </summary>
    [EnableClientAccess()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ApplicationDataDomainService : Microsoft.LightSwitch.ServerGenerated.Implementation.DomainService<global::ApplicationData.Implementation.ApplicationDataObjectContext> {
        
        public ApplicationDataDomainService() {
        }
        
        public void InsertCategory(global::ApplicationData.Implementation.Category entity) {
            // An entity the context already tracks (any state but Detached) is moved to the Added
            // state rather than passed to AddObject. Only a detached entity goes through the
            // Categories set, so a tracked entity is marked for insertion without being added a
            // second time.
            if ((entity.EntityState != EntityState.Detached)) {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entity, EntityState.Added);
            }
            else {
                this.ObjectContext.Categories.AddObject(entity);
            }
        }
        
        /// <summary>
        /// AttachAsModified attaches the client's current copy together with the original that
        /// ChangeSet.GetOriginal returns. The context then records the entity as Modified against
        /// those original values.
        /// </summary>
        public void UpdateCategory(global::ApplicationData.Implementation.Category currentEntity) {
            this.ObjectContext.Categories.AttachAsModified(currentEntity, this.ChangeSet.GetOriginal(currentEntity));
        }
        
        public void DeleteCategory(global::ApplicationData.Implementation.Category entity) {
            // Deleting needs an entity the context tracks, so a detached one is attached first and
            // enters the Unchanged state. DeleteEntity, from the base class, then handles the
            // removal.
            if ((entity.EntityState == EntityState.Detached)) {
                this.ObjectContext.Categories.Attach(entity);
            }
            this.DeleteEntity(entity);
        }
        
        /// <summary>
        /// Same insert rule as InsertCategory, but detached entities are added to the People set.
        /// </summary>
        public void InsertPerson(global::ApplicationData.Implementation.Person entity) {
            if ((entity.EntityState != EntityState.Detached)) {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entity, EntityState.Added);
            }
            else {
                this.ObjectContext.People.AddObject(entity);
            }
        }
        
        /// <summary>
        /// Pairs the current Person with its original from the ChangeSet so that the context tracks
        /// it as Modified.
        /// </summary>
        public void UpdatePerson(global::ApplicationData.Implementation.Person currentEntity) {
            this.ObjectContext.People.AttachAsModified(currentEntity, this.ChangeSet.GetOriginal(currentEntity));
        }
        
        /// <summary>
        /// A detached Person is attached to People before the base DeleteEntity runs.
        /// </summary>
        public void DeletePerson(global::ApplicationData.Implementation.Person entity) {
            if ((entity.EntityState == EntityState.Detached)) {
                this.ObjectContext.People.Attach(entity);
            }
            this.DeleteEntity(entity);
        }
        
        /// <summary>
        /// Same insert rule as for Category and Person, using the ManyToManies set.
        /// </summary>
        public void InsertManyToMany(global::ApplicationData.Implementation.ManyToMany entity) {
            if ((entity.EntityState != EntityState.Detached)) {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entity, EntityState.Added);
            }
            else {
                this.ObjectContext.ManyToManies.AddObject(entity);
            }
        }
        
        public void UpdateManyToMany(global::ApplicationData.Implementation.ManyToMany currentEntity) {
            // ManyToMany updates are staged through the same AttachAsModified call used for the
            // other two entity types.
            this.ObjectContext.ManyToManies.AttachAsModified(currentEntity, this.ChangeSet.GetOriginal(currentEntity));
        }
        
        public void DeleteManyToMany(global::ApplicationData.Implementation.ManyToMany entity) {
            // Attaching first gives DeleteEntity a tracked entity, as for the other two types.
            if ((entity.EntityState == EntityState.Detached)) {
                this.ObjectContext.ManyToManies.Attach(entity);
            }
            this.DeleteEntity(entity);
        }
        
        public IQueryable<global::ApplicationData.Implementation.Category> Categories_Single(string frameworkOperators, System.Nullable<int> Id) {
            // The name string tells the base GetQuery which query to run, and frameworkOperators
            // is passed through unchanged. The nullable Id goes in as the only argument.
            return this.GetQuery<global::ApplicationData.Implementation.Category>("Categories_Single", frameworkOperators, new object[] { Id });
        }
        
        public IQueryable<global::ApplicationData.Implementation.Category> Categories_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id) {
            return this.GetQuery<global::ApplicationData.Implementation.Category>("Categories_SingleOrDefault", frameworkOperators, new object[] { Id });
        }
        
        public IQueryable<global::ApplicationData.Implementation.Category> Categories_All(string frameworkOperators) {
            // The _All queries take no key, so an empty argument array is passed.
            return this.GetQuery<global::ApplicationData.Implementation.Category>("Categories_All", frameworkOperators, new object[0]);
        }
        
        public IQueryable<global::ApplicationData.Implementation.Person> People_Single(string frameworkOperators, System.Nullable<int> Id) {
            return this.GetQuery<global::ApplicationData.Implementation.Person>("People_Single", frameworkOperators, new object[] { Id });
        }
        
        public IQueryable<global::ApplicationData.Implementation.Person> People_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id) {
            return this.GetQuery<global::ApplicationData.Implementation.Person>("People_SingleOrDefault", frameworkOperators, new object[] { Id });
        }
        
        public IQueryable<global::ApplicationData.Implementation.Person> People_All(string frameworkOperators) {
            return this.GetQuery<global::ApplicationData.Implementation.Person>("People_All", frameworkOperators, new object[0]);
        }
        
        public IQueryable<global::ApplicationData.Implementation.ManyToMany> ManyToManies_Single(string frameworkOperators, System.Nullable<int> Id) {
            return this.GetQuery<global::ApplicationData.Implementation.ManyToMany>("ManyToManies_Single", frameworkOperators, new object[] { Id });
        }
        
        public IQueryable<global::ApplicationData.Implementation.ManyToMany> ManyToManies_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id) {
            return this.GetQuery<global::ApplicationData.Implementation.ManyToMany>("ManyToManies_SingleOrDefault", frameworkOperators, new object[] { Id });
        }
        
        public IQueryable<global::ApplicationData.Implementation.ManyToMany> ManyToManies_All(string frameworkOperators) {
            return this.GetQuery<global::ApplicationData.Implementation.ManyToMany>("ManyToManies_All", frameworkOperators, new object[0]);
        }
        
        [Invoke(HasSideEffects=false)]
        public int __GetEntitySetCanInformation(string entitySetName) {
            return this.GetEntitySetCanInformation(entitySetName);
        }
        
        [Invoke(HasSideEffects=false)]
        public bool __CanExecuteOperation(string operationName) {
            return this.CanExecuteOperation(operationName);
        }
        
        protected override Microsoft.LightSwitch.IDataService CreateDataService() {
            // Each call creates a new DataWorkspace and returns its ApplicationData member as the
            // data service.
            return new DataWorkspace().ApplicationData;
        }
    }
}

#pragma warning restore 1591

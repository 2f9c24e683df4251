// Stand-in for the server half of WCF RIA Services (System.ServiceModel.DomainServices.Server,
// .Hosting and .EntityFramework): the attributes the domain services carry, the change set, and
// domain services that run queries, invoke operations and submit change sets through their
// Insert/Update/Delete methods, the Entity Framework one saving through its object context.
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Client;

namespace System.ServiceModel.DomainServices.Hosting
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute { }
}

namespace System.ServiceModel.DomainServices.Server
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class InvokeAttribute : Attribute
    {
        public bool HasSideEffects { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IncludeAttribute : Attribute { }

    public sealed class ChangeSet
    {
        public ChangeSet(IEnumerable<ChangeSetEntry> changeSetEntries)
        {
            this.ChangeSetEntries = changeSetEntries.ToList();
        }

        public IList<ChangeSetEntry> ChangeSetEntries { get; private set; }

        public T GetOriginal<T>(T clientEntity) where T : class
        {
            return (T)this.ChangeSetEntries.Single(e => e.Entity == clientEntity).OriginalEntity;
        }
    }

    public abstract class DomainService
    {
        protected ChangeSet ChangeSet { get; private set; }

        /// <summary>Runs the named query method and gathers what its results include.</summary>
        public virtual IList<object> Query(string queryName, object[] parameters, out List<object> included)
        {
            // In this stub, Query finds the query method by name, lists its results and follows
            // Include properties by loading them through LoadIncluded; the real
            // DomainService.Query takes a QueryDescription and also gives back validation errors
            // and a total count.
            MethodInfo method = this.GetType().GetMethod(queryName);
            IList<object> results = ((System.Collections.IEnumerable)method.Invoke(this, parameters)).Cast<object>().ToList();
            included = new List<object>();
            var seen = new HashSet<object>(results);
            var pending = new Queue<object>(results);
            while (pending.Count > 0)
            {
                object entity = pending.Dequeue();
                var metadata = (MetadataTypeAttribute)entity.GetType().GetCustomAttributes(typeof(MetadataTypeAttribute), true).FirstOrDefault();
                if (metadata == null) continue;
                foreach (PropertyInfo p in metadata.MetadataClassType.GetProperties().Where(p => p.IsDefined(typeof(IncludeAttribute), true)))
                {
                    this.LoadIncluded(entity, p.Name);
                    object value = entity.GetType().GetProperty(p.Name).GetValue(entity);
                    if (value != null && seen.Add(value))
                    {
                        included.Add(value);
                        pending.Enqueue(value);
                    }
                }
            }
            return results;
        }

        protected abstract void LoadIncluded(object entity, string propertyName);

        protected virtual object CreateEntityObject(Type type)
        {
            return Activator.CreateInstance(type);
        }

        public virtual object Invoke(string operationName, object[] parameters)
        {
            return this.GetType().GetMethod(operationName).Invoke(this, parameters);
        }

        /// <summary>Makes a server entity of the type the Insert/Update/Delete methods take, with the data members of the given one.</summary>
        public object CreateEntity(object source)
        {
            Type type = this.GetType().GetMethods().Where(m => m.Name == "Insert" + source.GetType().Name).Select(m => m.GetParameters()[0].ParameterType).Single();
            object entity = this.CreateEntityObject(type);
            foreach (PropertyInfo p in Entity.DataMembers(source.GetType()))
            {
                PropertyInfo target = type.GetProperty(p.Name);
                if (target != null && target.CanWrite && target.PropertyType == p.PropertyType) target.SetValue(entity, p.GetValue(source));
            }
            return entity;
        }

        /// <summary>
        /// Submit in this stub only executes the entries in order and then persists; the real
        /// DomainService also authorizes and validates the change set first, and does not execute
        /// or persist it when that fails.
        /// </summary>
        public virtual bool Submit(ChangeSet changeSet)
        {
            this.ChangeSet = changeSet;
            this.ExecuteChangeSet();
            return this.PersistChangeSet();
        }

        protected virtual void ExecuteChangeSet()
        {
            foreach (ChangeSetEntry entry in this.ChangeSet.ChangeSetEntries) this.InvokeOperation(entry);
        }

        /// <summary>
        /// The method is found by joining the operation name with the entity's type name, so an
        /// Insert of a Person calls InsertPerson; the real service maps operations through its
        /// domain service description, which also accepts attributed methods with other names.
        /// </summary>
        protected void InvokeOperation(ChangeSetEntry entry)
        {
            string name = entry.Operation.ToString() + entry.Entity.GetType().Name;
            this.GetType().GetMethod(name).Invoke(this, new[] { entry.Entity });
        }

        protected abstract bool PersistChangeSet();
    }
}

namespace System.ServiceModel.DomainServices.EntityFramework
{
    using System.ServiceModel.DomainServices.Server;

    public abstract class LinqToEntitiesDomainService<TContext> : DomainService where TContext : ObjectContext
    {
        private TContext objectContext;

        protected TContext ObjectContext
        {
            get { return this.objectContext ?? (this.objectContext = this.CreateObjectContext()); }
        }

        protected virtual TContext CreateObjectContext()
        {
            return (TContext)Activator.CreateInstance(typeof(TContext));
        }

        protected override void LoadIncluded(object entity, string propertyName)
        {
            if (this.ObjectContext.ObjectStateManager.TryGetObjectStateEntry(entity, out _)) this.ObjectContext.LoadProperty(entity, propertyName);
        }

        protected override bool PersistChangeSet()
        {
            this.ObjectContext.SaveChanges();
            return true;
        }
    }

    public static class ObjectContextExtensions
    {
        /// <summary>Attaches the entity, or takes the one an insert's graph already brought in, as modified, with the original's values as its baseline.</summary>
        public static void AttachAsModified<TEntity>(this ObjectSet<TEntity> objectSet, TEntity current, TEntity original) where TEntity : class
        {
            ObjectStateEntry entry;
            if (objectSet.Context.ObjectStateManager.TryGetObjectStateEntry(current, out entry)) objectSet.Context.ObjectStateManager.ChangeObjectState(current, EntityState.Modified);
            else objectSet.Attach(current);
            entry = objectSet.Context.ObjectStateManager.GetObjectStateEntry(current);
            if (original != null) entry.ApplyOriginalValues(original);
            objectSet.Context.ObjectStateManager.ChangeObjectState(current, EntityState.Modified);
        }
    }
}

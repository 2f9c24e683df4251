// Stand-in for the data-application framework's server runtime: the server application and its
// host, the server data service factory, the Entity Framework data service implementation, the
// domain service that runs queries and change sets through the data service's hooks, and the
// entries that register those hooks.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.DataAnnotations;
using System.Configuration;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ServiceModel.DomainServices.Client;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;

namespace Microsoft.LightSwitch.Framework.Server
{
    public abstract class ServerApplication<TApplication, TDetails> : ApplicationBase<TApplication, TDetails>
        where TApplication : ServerApplication<TApplication, TDetails>
        where TDetails : Details.Framework.Server.ServerApplicationDetails<TApplication, TDetails>, new()
    {
        protected ServerApplication(IApplicationDefinition applicationDefinition, Threading.IDispatcher logicDispatcher) : base(applicationDefinition)
        {
            this.LogicDispatcher = logicDispatcher;
        }

        public Threading.IDispatcher LogicDispatcher { get; private set; }

        public static TApplication Current { get { return ApplicationProvider.Current as TApplication; } }
    }

    public abstract class ServerApplication<TApplication, TDetails, TDataWorkspace> : ServerApplication<TApplication, TDetails>, IApplication<TDataWorkspace>
        where TApplication : ServerApplication<TApplication, TDetails>
        where TDetails : Details.Framework.Server.ServerApplicationDetails<TApplication, TDetails>, new()
        where TDataWorkspace : class, new()
    {
        protected ServerApplication(IApplicationDefinition applicationDefinition, Threading.IDispatcher logicDispatcher) : base(applicationDefinition, logicDispatcher) { }

        public TDataWorkspace CreateDataWorkspace() { return new TDataWorkspace(); }
    }
}

namespace Microsoft.LightSwitch.Server
{
    /// <summary>Starts, once, the server application of a domain service's assembly with the data service factory and type mapping it exports.</summary>
    public static class ServerApplicationHost
    {
        private static readonly Dictionary<Assembly, IRunningApplication> Started = new Dictionary<Assembly, IRunningApplication>();

        public static IRunningApplication For(Assembly serviceAssembly)
        {
            lock (Started)
            {
                if (Started.TryGetValue(serviceAssembly, out IRunningApplication application)) return application;
                var exports = new CompositionContainer(new AssemblyCatalog(serviceAssembly));
                var factory = exports.GetExportedValues<IDataServiceFactory>().OfType<ServerGenerated.Implementation.DataServiceFactory>().Single();
                factory.TypeMapping = exports.GetExportedValues<ITypeMappingProvider>().Single();
                Type applicationType = serviceAssembly.GetReferencedAssemblies().Select(Assembly.Load).SelectMany(a => a.GetTypes())
                    .Single(t => !t.IsAbstract && typeof(IRunningApplication).IsAssignableFrom(t) && IsServerApplication(t));
                application = (IRunningApplication)Activator.CreateInstance(applicationType, null, new Threading.Dispatcher());
                application.DataServiceFactory = factory;
                using (ApplicationProvider.Enter(application)) application.Start();
                Started[serviceAssembly] = application;
                return application;
            }
        }

        private static bool IsServerApplication(Type type)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Framework.Server.ServerApplication<,>)) return true;
            }
            return false;
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Server
{
    public abstract class ServerApplicationDetails<TApplication, TDetails> : ApplicationDetails<TApplication, TDetails>
        where TApplication : ApplicationBase<TApplication, TDetails>
        where TDetails : ServerApplicationDetails<TApplication, TDetails>, new()
    {
        public new sealed class Entry : ApplicationDetails<TApplication, TDetails>.Entry
        {
            public Entry(Action<TApplication> initialized) : base(initialized) { }
        }
    }

    public abstract class ServerApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet> : ServerApplicationDetails<TApplication, TDetails>
        where TApplication : ApplicationBase<TApplication, TDetails>
        where TDetails : ServerApplicationDetails<TApplication, TDetails>, new()
        where TPropertySet : DetailsItemSet, new()
        where TCommandSet : DetailsItemSet, new()
        where TMethodSet : DetailsItemSet, new()
    {
        private TPropertySet properties;
        private TCommandSet commands;
        private TMethodSet methods;

        public TPropertySet Properties { get { return this.properties ?? (this.properties = DetailsItemSet.Create<TPropertySet>(this)); } }
        public TCommandSet Commands { get { return this.commands ?? (this.commands = DetailsItemSet.Create<TCommandSet>(this)); } }
        public TMethodSet Methods { get { return this.methods ?? (this.methods = DetailsItemSet.Create<TMethodSet>(this)); } }
    }

    public class ServerApplicationPropertySet<TApplication, TDetails> : DetailsItemSet { }
    public class ServerApplicationCommandSet<TApplication, TDetails> : DetailsItemSet { }
    public class ServerApplicationMethodSet<TApplication, TDetails> : DetailsItemSet { }

    /// <summary>The hooks that data services register, found by data service type and name.</summary>
    internal static class ServerEntries
    {
        private static readonly List<ServerEntry> All = new List<ServerEntry>();

        internal static void Add(ServerEntry entry)
        {
            lock (All) All.Add(entry);
        }

        internal static T Find<T>(Type dataServiceType, Func<T, bool> match) where T : ServerEntry
        {
            foreach (Type nested in dataServiceType.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic)) RuntimeHelpers.RunClassConstructor(nested.TypeHandle);
            lock (All) return All.OfType<T>().SingleOrDefault(e => e.DataServiceType == dataServiceType && match(e));
        }
    }

    public abstract class ServerEntry
    {
        protected ServerEntry(string name, Type dataServiceType)
        {
            this.Name = name;
            this.DataServiceType = dataServiceType;
            ServerEntries.Add(this);
        }

        internal string Name { get; private set; }
        internal Type DataServiceType { get; private set; }
    }

    internal interface IEntitySetEntry
    {
        Type EntityType { get; }
        bool Can(EntityOperationType operation, object dataService);
        void Validate(object dataService, object entity, EntitySetValidationResultsBuilder results);
        void Before(EntityOperationType operation, object dataService, object entity);
        void After(EntityOperationType operation, object dataService, object entity);
    }

    public sealed class EntitySetEntry<TDataService, TEntity> : ServerEntry, IEntitySetEntry
    {
        private readonly Func<TDataService, bool> canInsert, canUpdate, canDelete, canRead;
        private readonly Action<TDataService, TEntity> inserting, inserted, updating, updated, deleting, deleted;
        private readonly Action<TDataService, TEntity, EntitySetValidationResultsBuilder> validate;

        public EntitySetEntry(string name, Func<TDataService, bool> canInsert, Func<TDataService, bool> canUpdate, Func<TDataService, bool> canDelete, Func<TDataService, bool> canRead,
            Action<TDataService, TEntity> inserting, Action<TDataService, TEntity> inserted, Action<TDataService, TEntity> updating, Action<TDataService, TEntity> updated,
            Action<TDataService, TEntity> deleting, Action<TDataService, TEntity> deleted, Action<TDataService, TEntity, EntitySetValidationResultsBuilder> validate)
            : base(name, typeof(TDataService))
        {
            this.canInsert = canInsert; this.canUpdate = canUpdate; this.canDelete = canDelete; this.canRead = canRead;
            this.inserting = inserting; this.inserted = inserted; this.updating = updating; this.updated = updated;
            this.deleting = deleting; this.deleted = deleted; this.validate = validate;
        }

        public Type EntityType { get { return typeof(TEntity); } }

        public bool Can(EntityOperationType operation, object dataService)
        {
            var ds = (TDataService)dataService;
            switch (operation)
            {
                case EntityOperationType.Insert: return this.canInsert(ds);
                case EntityOperationType.Update: return this.canUpdate(ds);
                case EntityOperationType.Delete: return this.canDelete(ds);
                default: return this.canRead(ds);
            }
        }

        public void Validate(object dataService, object entity, EntitySetValidationResultsBuilder results)
        {
            this.validate((TDataService)dataService, (TEntity)entity, results);
        }

        public void Before(EntityOperationType operation, object dataService, object entity)
        {
            (operation == EntityOperationType.Insert ? this.inserting : operation == EntityOperationType.Update ? this.updating : this.deleting)((TDataService)dataService, (TEntity)entity);
        }

        public void After(EntityOperationType operation, object dataService, object entity)
        {
            (operation == EntityOperationType.Insert ? this.inserted : operation == EntityOperationType.Update ? this.updated : this.deleted)((TDataService)dataService, (TEntity)entity);
        }
    }

    internal interface IOperationEntry
    {
        bool CanExecute(object dataService);
        void Executing(object dataService, object[] args);
        void Executed(object dataService, object[] args);
        void Failed(object dataService, object[] args, Exception exception);
        IQueryable Preprocess(object dataService, object[] args);
    }

    public class OperationEntry<TDataService> : ServerEntry, IOperationEntry
    {
        private readonly Func<TDataService, bool, bool> canExecute;
        private readonly Action<TDataService, object[]> executing, executed;
        private readonly Action<TDataService, object[], Exception> failed;

        public OperationEntry(string name, Func<TDataService, bool, bool> canExecute, Action<TDataService, object[]> executing, Action<TDataService, object[]> executed, Action<TDataService, object[], Exception> failed)
            : base(name, typeof(TDataService))
        {
            this.canExecute = canExecute; this.executing = executing; this.executed = executed; this.failed = failed;
        }

        public bool CanExecute(object dataService) { return this.canExecute((TDataService)dataService, true); }
        public void Executing(object dataService, object[] args) { this.executing((TDataService)dataService, args); }
        public void Executed(object dataService, object[] args) { this.executed((TDataService)dataService, args); }
        public void Failed(object dataService, object[] args, Exception exception) { this.failed((TDataService)dataService, args, exception); }
        public virtual IQueryable Preprocess(object dataService, object[] args) { throw new NotSupportedException(this.Name + " is no query."); }
    }

    public sealed class QueryOperationEntry<TDataService, TEntity> : OperationEntry<TDataService>
    {
        private readonly Func<TDataService, object[], IQueryable> preprocessQuery;

        public QueryOperationEntry(string name, Func<TDataService, bool, bool> canExecute, Action<TDataService, object[]> executing, Action<TDataService, object[]> executed, Action<TDataService, object[], Exception> failed, Func<TDataService, object[], IQueryable> preprocessQuery)
            : base(name, canExecute, executing, executed, failed)
        {
            this.preprocessQuery = preprocessQuery;
        }

        public override IQueryable Preprocess(object dataService, object[] args) { return this.preprocessQuery((TDataService)dataService, args); }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    /// <summary>Makes a data service and gives it the implementation it runs on.</summary>
    public abstract class DataServiceFactoryBase : IDataServiceFactory
    {
        public ITypeMappingProvider TypeMapping { get; set; }

        public TDataService CreateDataService<TDataService>() where TDataService : class, IDataService
        {
            var dataService = (TDataService)this.CreateDataService(typeof(TDataService));
            ((IDataServiceDetailsCore)dataService.Details).Implementation = this.CreateDataServiceImplementation(dataService);
            return dataService;
        }

        protected virtual IDataService CreateDataService(Type dataServiceType)
        {
            throw new NotSupportedException("No data service " + dataServiceType.Name + ".");
        }

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService) where TDataService : class, IDataService
        {
            throw new NotSupportedException("No implementation of data service " + typeof(TDataService).Name + ".");
        }
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    using Microsoft.LightSwitch.Details.Framework.Server;

    public abstract class DataServiceFactory : DataServiceFactoryBase { }

    public abstract class DataServiceImplementation<TContext> : IDataServiceImplementation where TContext : ObjectContext
    {
        private TContext objectContext;

        protected DataServiceImplementation(IDataService dataService)
        {
            this.DataService = dataService;
        }

        public IDataService DataService { get; private set; }

        public TContext ObjectContext
        {
            get { return this.objectContext ?? (this.objectContext = this.CreateObjectContext()); }
        }

        protected abstract TContext CreateObjectContext();

        protected virtual object CreateObject(Type type)
        {
            return Activator.CreateInstance(type);
        }

        protected abstract IEntityImplementation CreateEntityImplementation<T>() where T : class;

        /// <summary>Runs the query method of that name.</summary>
        public IQueryable<T> GetQuery<T>(string queryName, params object[] args)
        {
            return (IQueryable<T>)this.RunQuery(queryName, args);
        }

        internal IQueryable RunQuery(string queryName, object[] args)
        {
            try
            {
                return (IQueryable)this.GetType().GetMethod(queryName).Invoke(this, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        protected ObjectQuery<T> CreateQuery<T>(string queryString)
        {
            return this.ObjectContext.CreateQuery<T>(queryString);
        }

        /// <summary>An entity connection string over the named connection setting, with the setting's provider (else the given one).</summary>
        protected string GetEntityConnectionString(string connectionName, string metadata, string defaultProvider)
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[connectionName]
                ?? throw new ConfigurationErrorsException("The connection setting " + connectionName + " is missing.");
            return new EntityConnectionStringBuilder
            {
                Provider = string.IsNullOrEmpty(setting.ProviderName) ? defaultProvider : setting.ProviderName,
                ProviderConnectionString = setting.ConnectionString,
                Metadata = metadata
            }.ToString();
        }

        public IEnumerable<IEntityImplementation> ExecuteQuery(string queryName, object[] parameters)
        {
            return this.RunQuery(queryName, parameters).Cast<IEntityImplementation>().ToList();
        }

        public IEntityImplementation CreateEntity<TEntity>() where TEntity : class
        {
            IEntityImplementation entity = this.CreateEntityImplementation<TEntity>();
            System.Data.Entity.Core.Metadata.Edm.EntityContainer container = this.ObjectContext.MetadataWorkspace.GetEntityContainer(this.ObjectContext.DefaultContainerName, DataSpace.CSpace);
            this.ObjectContext.AddObject(container.BaseEntitySets.Single(s => s.ElementType.Name == entity.GetType().Name).Name, entity);
            return entity;
        }

        public void Discard(IEntityImplementation entity)
        {
            this.ObjectContext.Detach(entity);
        }

        internal object CreateObjectOf(Type type)
        {
            return this.CreateObject(type);
        }

        public void SaveChanges(IEnumerable<IEntityImplementation> added, IEnumerable<IEntityImplementation> modified, IEnumerable<IEntityImplementation> deleted)
        {
            foreach (IEntityImplementation entity in deleted) this.ObjectContext.DeleteObject(entity);
            this.ObjectContext.SaveChanges();
        }
    }

    /// <summary>
    /// The domain service over a data service: queries and change sets run with the server
    /// application current, through the data service's entity set, query and SaveChanges hooks.
    /// </summary>
    public abstract class DomainService<TContext> : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<TContext> where TContext : ObjectContext
    {
        /// <summary>Flags of __GetEntitySetCanInformation.</summary>
        public const int CanInsert = 1, CanUpdate = 2, CanDelete = 4, CanRead = 8;

        private readonly IRunningApplication application;
        private IDataService dataService;

        protected DomainService()
        {
            this.application = Microsoft.LightSwitch.Server.ServerApplicationHost.For(this.GetType().Assembly);
        }

        protected abstract IDataService CreateDataService();

        private IDataService DataService
        {
            get
            {
                if (this.dataService == null)
                {
                    using (ApplicationProvider.Enter(this.application)) this.dataService = this.CreateDataService();
                }
                return this.dataService;
            }
        }

        private IDataServiceDetailsCore DataServiceDetails { get { return (IDataServiceDetailsCore)this.DataService.Details; } }

        protected override TContext CreateObjectContext()
        {
            return ((DataServiceImplementation<TContext>)this.DataService.Details.Implementation).ObjectContext;
        }

        private IEntitySetEntry EntitySetEntry(Func<IEntitySetEntry, bool> match)
        {
            return (IEntitySetEntry)ServerEntries.Find<ServerEntry>(this.DataService.GetType(), e => e is IEntitySetEntry s && match(s))
                ?? throw new InvalidOperationException("No entity set entry on " + this.DataService.GetType().Name + ".");
        }

        private IOperationEntry OperationEntry(string name)
        {
            return (IOperationEntry)ServerEntries.Find<ServerEntry>(this.DataService.GetType(), e => e is IOperationEntry && e.Name == name)
                ?? throw new InvalidOperationException("No operation " + name + ".");
        }

        /// <summary>Runs the named query: the set's CanRead, then the query's CanExecute, Executing, PreprocessQuery (arguments, then the query), Executed; Failed on an error.</summary>
        protected IQueryable<T> GetQuery<T>(string queryName, string frameworkOperators, object[] args)
        {
            // frameworkOperators is never read here. The framework's generated domain service uses
            // it to apply the client's query operators, such as filtering, sorting and paging, on
            // the server.
            using (ApplicationProvider.Enter(this.application))
            {
                object ds = this.DataService;
                string setName = queryName.Substring(0, queryName.LastIndexOf('_'));
                if (!this.EntitySetEntry(s => ((ServerEntry)s).Name == setName).Can(EntityOperationType.None, ds)) throw new UnauthorizedAccessException("Reading " + setName + " is not allowed.");
                IOperationEntry query = this.OperationEntry(queryName);
                if (!query.CanExecute(ds)) throw new UnauthorizedAccessException(queryName + " may not run.");
                query.Executing(ds, args);
                try
                {
                    IQueryable source = ((DataServiceImplementation<TContext>)this.DataService.Details.Implementation).RunQuery(queryName, args);
                    ITypeMappingProvider mapping = ((DataServiceFactoryBase)this.application.DataServiceFactory).TypeMapping;
                    Type definitionType = this.EntitySetEntry(s => ((ServerEntry)s).Name == setName).EntityType;
                    IQueryable definitionQuery = DefinitionQueryProvider.Over(source, definitionType, mapping, e => this.DataServiceDetails.Wrap((IEntityImplementation)e));
                    IQueryable shaped = query.Preprocess(ds, args.Concat(new object[] { definitionQuery }).ToArray());
                    List<T> results = ((IDefinitionQuery)shaped).Provider.ToImplementation(((IDefinitionQuery)shaped).QueryExpression).Cast<T>().ToList();
                    query.Executed(ds, args);
                    // All rows are fetched into a list before this returns, so nothing the caller
                    // adds to the query reaches Entity Framework. The framework leaves the shaped
                    // query deferred.
                    return results.AsQueryable();
                }
                catch (Exception e)
                {
                    query.Failed(ds, args, e);
                    throw;
                }
            }
        }

        protected int GetEntitySetCanInformation(string entitySetName)
        {
            using (ApplicationProvider.Enter(this.application))
            {
                IEntitySetEntry entry = this.EntitySetEntry(s => ((ServerEntry)s).Name == entitySetName);
                object ds = this.DataService;
                return (entry.Can(EntityOperationType.Insert, ds) ? CanInsert : 0) | (entry.Can(EntityOperationType.Update, ds) ? CanUpdate : 0)
                    | (entry.Can(EntityOperationType.Delete, ds) ? CanDelete : 0) | (entry.Can(EntityOperationType.None, ds) ? CanRead : 0);
            }
        }

        protected bool CanExecuteOperation(string operationName)
        {
            using (ApplicationProvider.Enter(this.application)) return this.OperationEntry(operationName).CanExecute(this.DataService);
        }

        protected override object CreateEntityObject(Type type)
        {
            return ((DataServiceImplementation<TContext>)this.DataService.Details.Implementation).CreateObjectOf(type);
        }

        protected void DeleteEntity(object entity)
        {
            this.ObjectContext.DeleteObject(entity);
        }

        public override IList<object> Query(string queryName, object[] parameters, out List<object> included)
        {
            using (ApplicationProvider.Enter(this.application)) return base.Query(queryName, parameters, out included);
        }

        public override object Invoke(string operationName, object[] parameters)
        {
            using (ApplicationProvider.Enter(this.application)) return base.Invoke(operationName, parameters);
        }

        public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            using (ApplicationProvider.Enter(this.application)) return base.Submit(changeSet);
        }

        private IEnumerable<KeyValuePair<ChangeSetEntry, IEntitySetEntry>> Entries()
        {
            ITypeMappingProvider mapping = ((DataServiceFactoryBase)this.application.DataServiceFactory).TypeMapping;
            return this.ChangeSet.ChangeSetEntries.Select(c => new KeyValuePair<ChangeSetEntry, IEntitySetEntry>(c, this.EntitySetEntry(s => mapping.GetImplementationType(s.EntityType) == c.Entity.GetType())));
        }

        private object EntityObject(ChangeSetEntry entry)
        {
            return this.DataServiceDetails.Wrap((IEntityImplementation)entry.Entity);
        }

        /// <summary>SaveChanges' CanExecute and Executing, then for each change the set's Can*, Validate and -ing hook before its Insert/Update/Delete method.</summary>
        protected override void ExecuteChangeSet()
        {
            IOperationEntry save = this.OperationEntry("SaveChanges");
            object ds = this.DataService;
            var args = new object[0];
            if (!save.CanExecute(ds)) throw new UnauthorizedAccessException("Saving is not allowed.");
            save.Executing(ds, args);
            try
            {
                foreach (KeyValuePair<ChangeSetEntry, IEntitySetEntry> change in this.Entries().ToList())
                {
                    EntityOperationType operation = change.Key.Operation;
                    if (!change.Value.Can(operation, ds)) throw new UnauthorizedAccessException(operation + " on " + ((ServerEntry)change.Value).Name + " is not allowed.");
                    object entity = this.EntityObject(change.Key);
                    var results = new EntitySetValidationResultsBuilder();
                    change.Value.Validate(ds, entity, results);
                    if (results.Errors.Count > 0) throw new ValidationException(string.Join(" ", results.Errors));
                    change.Value.Before(operation, ds, entity);
                    this.InvokeOperation(change.Key);
                }
            }
            catch (Exception e)
            {
                save.Failed(ds, args, e is TargetInvocationException ? e.InnerException : e);
                throw;
            }
        }

        /// <summary>Saves through the object context, then the -ed hooks and SaveChanges' Executed; Failed on an error.</summary>
        protected override bool PersistChangeSet()
        {
            IOperationEntry save = this.OperationEntry("SaveChanges");
            object ds = this.DataService;
            var args = new object[0];
            try
            {
                base.PersistChangeSet();
                foreach (KeyValuePair<ChangeSetEntry, IEntitySetEntry> change in this.Entries().ToList()) change.Value.After(change.Key.Operation, ds, this.EntityObject(change.Key));
                save.Executed(ds, args);
                return true;
            }
            catch (Exception e)
            {
                save.Failed(ds, args, e);
                throw;
            }
        }
    }
}

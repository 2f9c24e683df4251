// Stand-in for the data-application framework's runtime: data workspaces, data services, entity
// sets, entity collections, queries and the typed scalar lookups. A data service runs its queries
// and saves through the implementation that its data service factory gives it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch
{
    public static class DataServiceQueryable
    {
        public static IDataServiceQueryable<T> Include<T>(IDataServiceQueryable<T> source, string path)
        {
            return source.Include(path);
        }

        public static IDataServiceQueryable<T> Where<T>(IDataServiceQueryable<T> source, Expression<Func<T, bool>> predicate)
        {
            // Where in this stub compiles the predicate and filters the results in memory after
            // the query has run, unlike LightSwitch, where the filter becomes part of the query
            // sent to the data service; on an entity set it starts from that set's All query.
            return ((source as Framework.EntitySet<T>)?.All ?? (Framework.DataServiceQuery<T>)source).With(predicate.Compile(), null);
        }
    }
}

namespace Microsoft.LightSwitch.Framework
{
    /// <summary>A query of a data service: the named query with its arguments, then filters and includes applied to its results.</summary>
    public sealed class DataServiceQuery<T> : IDataServiceQueryable<T>
    {
        private readonly EntitySet<T> entitySet;
        private readonly string queryName;
        private readonly object[] arguments;
        private readonly IEnumerable<Func<T, bool>> filters;
        private readonly IEnumerable<string> includes;

        internal DataServiceQuery(EntitySet<T> entitySet, string queryName, object[] arguments, IEnumerable<Func<T, bool>> filters, IEnumerable<string> includes)
        {
            this.entitySet = entitySet;
            this.queryName = queryName;
            this.arguments = arguments;
            this.filters = filters;
            this.includes = includes;
        }

        internal EntitySet<T> Set { get { return this.entitySet; } }

        internal DataServiceQuery<T> With(Func<T, bool> filter, string include)
        {
            return new DataServiceQuery<T>(this.entitySet, this.queryName, this.arguments,
                filter == null ? this.filters : this.filters.Concat(new[] { filter }).ToList(),
                include == null ? this.includes : this.includes.Concat(new[] { include }).ToList());
        }

        public Type ElementType { get { return typeof(T); } }

        public IDataServiceQueryable<T> Include(string path)
        {
            return this.With(null, path);
        }

        public IEnumerable Execute()
        {
            List<T> results = this.entitySet.Details.DataServiceDetails.ExecuteQuery<T>(this.queryName, this.arguments).ToList();
            results = results.Where(r => this.filters.All(f => f(r))).ToList();
            foreach (T result in results)
            {
                foreach (string path in this.includes)
                {
                    // Include in this stub only reads each named property of every result after
                    // the query has returned, whereas LightSwitch requests the related entities
                    // along with the query itself.
                    _ = ((IEntityObject)result).Details.Properties[path].Value;
                }
            }
            return results;
        }

        public IEnumerator<T> GetEnumerator() { return this.Execute().Cast<T>().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
    }

    public sealed class EntitySet<T> : ObjectWithDetails<EntitySet<T>, EntitySetDetails<T>>, IDataServiceQueryable<T>
    {
        internal readonly List<T> Tracked = new List<T>();

        internal EntitySet(IDataService dataService, string name)
        {
            this.Details = new EntitySetDetails<T>(dataService, name, this);
            this.All = new DataServiceQuery<T>(this, name + "_All", new object[0], new Func<T, bool>[0], new string[0]);
        }

        internal DataServiceQuery<T> All { get; private set; }
        public Type ElementType { get { return typeof(T); } }
        public IDataServiceQueryable<T> Include(string path) { return this.All.Include(path); }
        public IEnumerable Execute() { return this.All.Execute(); }
        public IEnumerator<T> GetEnumerator() { return this.All.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }

        public T AddNew()
        {
            T entity = this.Create(null);
            this.Tracked.Add(entity);
            return entity;
        }

        private T Create(IEntityImplementation implementation)
        {
            Type detailsType = typeof(T).BaseType.GetGenericArguments()[1];
            return (T)typeof(EntityDetails<,>).MakeGenericType(typeof(T), detailsType)
                .GetMethod("CreateNew", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .Invoke(null, new object[] { this, implementation });
        }

        /// <summary>The entity object over an implementation entity: the one it already has, or a new one in this set.</summary>
        internal T Wrap(IEntityImplementation implementation)
        {
            var host = implementation.Host as IEntityDetailsCore;
            if (host != null && this.Tracked.Contains((T)host.EntityObject)) return (T)host.EntityObject;
            T entity = this.Create(implementation);
            this.Tracked.Add(entity);
            return entity;
        }

        internal IEnumerable<IEntityDetailsCore> Changed
        {
            get { return this.Tracked.Select(e => (IEntityDetailsCore)((IEntityObject)e).Details).Where(d => d.EntityState != EntityState.Unchanged); }
        }
    }

    /// <summary>The live list of an entity's related entities.</summary>
    public sealed class EntityCollection<T> : IEntityCollection, IEnumerable<T>
    {
        private readonly Func<IEnumerable<T>> source;

        internal EntityCollection(Func<IEnumerable<T>> source)
        {
            this.source = source;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.source().Where(e => ((IEntityDetailsCore)((IEntityObject)e).Details).EntityState < EntityState.Deleted).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public interface IDataServiceDetailsCore : IDataServiceDetails
    {
        new IDataWorkspace DataWorkspace { get; set; }
        new IDataServiceImplementation Implementation { get; set; }
        IEntityObject Wrap(IEntityImplementation implementation);
        EntitySet<T> GetEntitySetObject<T>();
        IEnumerable<T> ExecuteQuery<T>(string queryName, object[] arguments);
    }

    public abstract class DataServiceDetails<TDataService, TDetails> : IDataServiceDetailsCore
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        public TDataService DataService { get; internal set; }
        public IDataWorkspace DataWorkspace { get; set; }
        public IDataServiceImplementation Implementation { get; set; }

        public static EntitySet<TEntity> GetValue<TEntity>(TDataService dataService, DataServiceEntitySetProperty<TDataService, TDetails, TEntity>.Entry entry)
        {
            return entry.GetData(dataService.Details).Value;
        }

        private IEnumerable<DetailsItem> Items()
        {
            return EntryBase.ItemsOf(this);
        }

        public EntitySet<T> GetEntitySetObject<T>()
        {
            return this.Items().OfType<DataServiceEntitySetProperty<TDataService, TDetails, T>>().Single().Value;
        }

        /// <summary>The entity object over an implementation entity, in the entity set that the type mapping gives it.</summary>
        public IEntityObject Wrap(IEntityImplementation implementation)
        {
            ITypeMappingProvider mapping = ((DataServiceFactoryBase)ApplicationProvider.CurrentApplication.DataServiceFactory).TypeMapping;
            return this.Items().OfType<IEntitySetProperty>().Single(p => mapping.GetImplementationType(p.EntityType) == implementation.GetType()).Wrap(implementation);
        }

        public IEnumerable<T> ExecuteQuery<T>(string queryName, object[] arguments)
        {
            EntitySet<T> set = this.GetEntitySetObject<T>();
            return this.Implementation.ExecuteQuery(queryName, arguments).Select(i => set.Wrap(i)).ToList();
        }

        internal void SaveChanges()
        {
            List<IEntityDetailsCore> changed = this.Items().OfType<IEntitySetProperty>().SelectMany(p => p.Changed).ToList();
            List<string> errors = changed.Where(d => d.EntityState == EntityState.Added || d.EntityState == EntityState.Modified).SelectMany(d => d.Validate()).ToList();
            if (errors.Count > 0) throw new System.ComponentModel.DataAnnotations.ValidationException(string.Join(" ", errors));
            Func<EntityState, IEnumerable<IEntityImplementation>> of = s => changed.Where(d => d.EntityState == s).Select(d => d.Implementation).ToList();
            this.Implementation.SaveChanges(of(EntityState.Added), of(EntityState.Modified), of(EntityState.Deleted));
            List<IEntityDetailsCore> gone = changed.Where(d => d.EntityState == EntityState.Deleted || d.EntityState == EntityState.Discarded).ToList();
            foreach (IEntityDetailsCore details in changed.Except(gone)) details.EntityState = EntityState.Unchanged;
            foreach (IEntitySetProperty set in this.Items().OfType<IEntitySetProperty>()) set.Forget(gone);
        }
    }

    public abstract class DataServiceDetails<TDataService, TDetails, TPropertySet, TMethodSet> : DataServiceDetails<TDataService, TDetails>
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
        where TPropertySet : DetailsItemSet, new()
        where TMethodSet : DetailsItemSet, new()
    {
        private TPropertySet properties;
        private TMethodSet methods;

        public TPropertySet Properties { get { return this.properties ?? (this.properties = DetailsItemSet.Create<TPropertySet>(this)); } }
        public TMethodSet Methods { get { return this.methods ?? (this.methods = DetailsItemSet.Create<TMethodSet>(this)); } }
    }

    internal interface IEntitySetProperty
    {
        Type EntityType { get; }
        IEntityObject Wrap(IEntityImplementation implementation);
        IEnumerable<IEntityDetailsCore> Changed { get; }
        void Forget(IEnumerable<IEntityDetailsCore> deleted);
    }

    public abstract class DataWorkspaceDetails<TDataWorkspace, TDetails>
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails>, new()
    {
        public TDataWorkspace DataWorkspace { get; internal set; }

        public static TDataService GetValue<TDataService>(TDataWorkspace dataWorkspace, DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService>.Entry entry)
            where TDataService : class, IDataService
        {
            return entry.GetData(dataWorkspace.Details).Value;
        }

        /// <summary>The data services this workspace has opened.</summary>
        public IEnumerable<IDataService> DataServices
        {
            get { return EntryBase.ItemsOf(this).OfType<IDataServiceProperty>().Where(p => p.IsOpen).Select(p => p.Service); }
        }
    }

    public abstract class DataWorkspaceDetails<TDataWorkspace, TDetails, TPropertySet> : DataWorkspaceDetails<TDataWorkspace, TDetails>
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails>, new()
        where TPropertySet : DetailsItemSet, new()
    {
        private TPropertySet properties;

        public TPropertySet Properties { get { return this.properties ?? (this.properties = DetailsItemSet.Create<TPropertySet>(this)); } }
    }

    internal interface IDataServiceProperty
    {
        bool IsOpen { get; }
        IDataService Service { get; }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class DataService<TDataService, TDetails> : ObjectWithDetails<TDataService, TDetails>, IDataService
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        protected DataService()
        {
            this.Details = new TDetails { DataService = (TDataService)this };
        }

        IDataServiceDetails IDataService.Details { get { return this.Details; } }

        /// <summary>Saves the added, changed and deleted entities of all its entity sets.</summary>
        public void SaveChanges()
        {
            this.Details.SaveChanges();
        }
    }

    public abstract class DataWorkspace<TDataWorkspace, TDetails> : ObjectWithDetails<TDataWorkspace, TDetails>, IDataWorkspace
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails>, new()
    {
        protected DataWorkspace()
        {
            this.Details = new TDetails { DataWorkspace = (TDataWorkspace)this };
        }

        public IEnumerable<IDataService> OpenDataServices { get { return this.Details.DataServices; } }
    }

    internal static class Runtime
    {
        /// <summary>The logic dispatcher that entities and data services run their work on.</summary>
        internal static readonly Threading.IDispatcher Logic = new Threading.Dispatcher();
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public sealed class EntitySetDetails<T>
    {
        internal EntitySetDetails(IDataService dataService, string name, EntitySet<T> entitySet)
        {
            this.DataService = dataService;
            this.Name = name;
            this.EntitySet = entitySet;
        }

        public IDataService DataService { get; private set; }
        public string Name { get; private set; }
        internal EntitySet<T> EntitySet { get; private set; }
        internal IDataServiceImplementation Implementation { get { return this.DataService.Details.Implementation; } }
        internal IDataServiceDetailsCore DataServiceDetails { get { return (IDataServiceDetailsCore)this.DataService.Details; } }
    }

    public class DataServicePropertySet<TDataService, TDetails> : DetailsItemSet { }

    public class DataServiceMethodSet<TDataService, TDetails> : DetailsItemSet { }

    public class DataWorkspacePropertySet<TDataWorkspace, TDetails> : DetailsItemSet { }

    public class DataServiceEntitySetProperty<TDataService, TDetails, TEntity> : DetailsItem, IEntitySetProperty
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        private EntitySet<TEntity> value;

        public EntitySet<TEntity> Value
        {
            get { return this.value ?? (this.value = new EntitySet<TEntity>(((TDetails)this.DetailsObject).DataService, this.Name)); }
        }

        Type IEntitySetProperty.EntityType { get { return typeof(TEntity); } }
        IEntityObject IEntitySetProperty.Wrap(IEntityImplementation implementation) { return (IEntityObject)this.Value.Wrap(implementation); }

        IEnumerable<IEntityDetailsCore> IEntitySetProperty.Changed { get { return this.value == null ? new IEntityDetailsCore[0] : this.value.Changed.ToList(); } }

        void IEntitySetProperty.Forget(IEnumerable<IEntityDetailsCore> deleted)
        {
            this.value?.Tracked.RemoveAll(e => deleted.Contains(((IEntityObject)e).Details));
        }

        public sealed class Data : DataServiceEntitySetProperty<TDataService, TDetails, TEntity> { }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub) : base(name, stub) { }
        }
    }

    /// <summary>A typed lookup by key: its query's results give the one entity, or none for SingleOrDefault.</summary>
    public class CreateScalarQueryMethod<TDataService, TDetails, TEntity> : DetailsItem
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        public MethodInvocation<TDataService, TDetails, TEntity> CreateInvocation(object[] args)
        {
            return new MethodInvocation<TDataService, TDetails, TEntity>((TDetails)this.DetailsObject, this.Name, args);
        }

        public sealed class Data : CreateScalarQueryMethod<TDataService, TDetails, TEntity> { }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub) : base(name, stub) { }
        }
    }

    public sealed class MethodInvocation<TDataService, TDetails, TEntity>
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        private readonly TDetails details;
        private readonly string queryName;
        private readonly ReadOnlyCollection<object> arguments;

        internal MethodInvocation(TDetails details, string queryName, object[] arguments)
        {
            this.details = details;
            this.queryName = queryName;
            this.arguments = new ReadOnlyCollection<object>(arguments);
        }

        public TEntity Execute()
        {
            IEnumerable<TEntity> results = this.details.ExecuteQuery<TEntity>(this.queryName, this.arguments.ToArray());
            return this.queryName.EndsWith("_SingleOrDefault") ? results.SingleOrDefault() : results.Single();
        }
    }

    public class DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService> : DetailsItem, IDataServiceProperty
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails>, new()
        where TDataService : class, IDataService
    {
        private TDataService value;

        /// <summary>The data service, made on first use by the current application's data service factory.</summary>
        public TDataService Value
        {
            get
            {
                if (this.value == null)
                {
                    this.value = ApplicationProvider.CurrentApplication.DataServiceFactory.CreateDataService<TDataService>();
                    ((IDataServiceDetailsCore)this.value.Details).DataWorkspace = ((TDetails)this.DetailsObject).DataWorkspace;
                }
                return this.value;
            }
        }

        bool IDataServiceProperty.IsOpen { get { return this.value != null; } }
        IDataService IDataServiceProperty.Service { get { return this.value; } }

        public sealed class Data : DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService> { }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub) : base(name, stub) { }
        }
    }
}

// Stand-in for the client half of WCF RIA Services (System.ServiceModel.DomainServices.Client):
// entities, their collections and references, the entity container and a domain client that
// reaches the domain service named by its relative .svc address in this process.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace System.ComponentModel.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class)]
    public sealed class RoundtripOriginalAttribute : Attribute { }
}

namespace System.ServiceModel.DomainServices.Client
{
    [Flags]
    public enum EntitySetOperations { None = 0, Add = 1, Edit = 2, Remove = 4, All = 7 }

    public enum EntityOperationType { None, Insert, Update, Delete }

    public abstract class Entity : INotifyPropertyChanged
    {
        private Dictionary<string, object> original;
        internal EntityContainer Container;
        internal bool IsNew;
        internal bool IsLoading;

        public event PropertyChangedEventHandler PropertyChanged;

        public abstract object GetIdentity();

        protected void RaisePropertyChanged(string propertyName)
        {
            this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            this.PropertyChanged?.Invoke(this, e);
        }

        protected void RaiseDataMemberChanging(string propertyName)
        {
            if (this.original == null && !this.IsNew && !this.IsLoading && this.Container != null)
            {
                this.original = DataMembers(this.GetType()).ToDictionary(p => p.Name, p => p.GetValue(this));
            }
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            // This stub only raises PropertyChanged. In RIA Services the change also moves the
            // entity's EntityState to Modified, which this stub has no notion of.
            this.RaisePropertyChanged(propertyName);
        }

        protected void ValidateProperty(string propertyName, object value)
        {
            EditableAttribute editable = this.GetType().GetProperty(propertyName).GetCustomAttribute<EditableAttribute>();
            if (editable != null && !editable.AllowEdit && !(this.IsNew && editable.AllowInitialValue) && !this.IsLoading && this.Container != null) throw new InvalidOperationException(propertyName + " is read-only.");
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = propertyName });
        }

        /// <summary>A copy of the entity with the values it had when it was loaded, or null when unchanged.</summary>
        public Entity GetOriginal()
        {
            if (this.original == null) return null;
            Entity copy = (Entity)Activator.CreateInstance(this.GetType());
            foreach (PropertyInfo p in DataMembers(this.GetType())) p.SetValue(copy, this.original[p.Name]);
            return copy;
        }

        internal void AcceptChanges()
        {
            this.original = null;
            this.IsNew = false;
        }

        internal void CopyFrom(object source)
        {
            this.IsLoading = true;
            try
            {
                foreach (PropertyInfo p in DataMembers(this.GetType()))
                {
                    PropertyInfo s = source.GetType().GetProperty(p.Name);
                    if (s != null) p.SetValue(this, s.GetValue(source));
                }
            }
            finally { this.IsLoading = false; }
        }

        internal static IEnumerable<PropertyInfo> DataMembers(Type type)
        {
            return type.GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute), true) && p.CanWrite);
        }
    }

    public abstract class EntitySet : IEnumerable
    {
        /// <summary>
        /// Entities reach this list only through the container here, because the stub's sets have
        /// no public Add or Remove. In RIA Services, EntitySet provides both.
        /// </summary>
        internal readonly List<Entity> Items = new List<Entity>();
        public abstract Type EntityType { get; }
        public IEnumerator GetEnumerator() { return this.Items.GetEnumerator(); }
    }

    public sealed class EntitySet<TEntity> : EntitySet, IEnumerable<TEntity> where TEntity : Entity
    {
        public override Type EntityType { get { return typeof(TEntity); } }
        IEnumerator<TEntity> IEnumerable<TEntity>.GetEnumerator() { return this.Items.Cast<TEntity>().GetEnumerator(); }
    }

    public abstract class EntityContainer
    {
        private readonly List<EntitySet> sets = new List<EntitySet>();

        protected void CreateEntitySet<TEntity>(EntitySetOperations operations) where TEntity : Entity
        {
            // This stub ignores the operations argument, so every set accepts adds, edits and
            // removes. RIA Services records the operations a set was created with, and the set
            // refuses any other.
            this.sets.Add(new EntitySet<TEntity>());
        }

        public EntitySet<TEntity> GetEntitySet<TEntity>() where TEntity : Entity
        {
            return this.sets.OfType<EntitySet<TEntity>>().Single();
        }

        internal IEnumerable<EntitySet> EntitySets { get { return this.sets; } }

        internal EntitySet GetEntitySet(Type entityType)
        {
            return this.sets.Single(s => s.EntityType == entityType);
        }

        /// <summary>Adds an entity made on this side; it stays new until it is submitted.</summary>
        internal void AddNew(Entity entity)
        {
            entity.IsNew = true;
            entity.Container = this;
            this.GetEntitySet(entity.GetType()).Items.Add(entity);
        }

        /// <summary>Merges an entity read from the server: an entity of the same identity that is already here takes its values.</summary>
        internal Entity Load(Entity loaded)
        {
            EntitySet set = this.GetEntitySet(loaded.GetType());
            Entity existing = set.Items.FirstOrDefault(e => !e.IsNew && Equals(e.GetIdentity(), loaded.GetIdentity()));
            if (existing == null)
            {
                loaded.Container = this;
                set.Items.Add(loaded);
                return loaded;
            }
            if (existing.GetOriginal() == null) existing.CopyFrom(loaded);
            return existing;
        }

        public void Remove(Entity entity)
        {
            this.GetEntitySet(entity.GetType()).Items.Remove(entity);
            entity.Container = null;
        }
    }

    public sealed class EntityRef<TEntity> where TEntity : Entity
    {
        private readonly Entity parent;
        private readonly Func<TEntity, bool> filter;
        private TEntity entity;
        private bool assigned;

        public EntityRef(Entity parent, string memberName, Func<TEntity, bool> filter)
        {
            this.parent = parent;
            this.filter = filter;
        }

        public TEntity Entity
        {
            get
            {
                if (this.assigned) return this.entity;
                if (this.parent.Container == null) return null;
                return this.parent.Container.GetEntitySet<TEntity>().Items.Cast<TEntity>().FirstOrDefault(e => !e.IsNew && this.filter(e));
            }
            set
            {
                this.entity = value;
                this.assigned = true;
            }
        }
    }

    public sealed class EntityCollection<TEntity> : IEnumerable<TEntity> where TEntity : Entity
    {
        private readonly Entity parent;
        private readonly Func<TEntity, bool> filter;
        private readonly Action<TEntity> attach;
        private readonly Action<TEntity> detach;
        private readonly List<TEntity> added = new List<TEntity>();
        private readonly HashSet<TEntity> removed = new HashSet<TEntity>();

        public EntityCollection(Entity parent, string memberName, Func<TEntity, bool> filter, Action<TEntity> attach, Action<TEntity> detach)
        {
            this.parent = parent;
            this.filter = filter;
            this.attach = attach;
            this.detach = detach;
        }

        public void Add(TEntity entity)
        {
            if (this.added.Contains(entity)) return;
            this.added.Add(entity);
            this.removed.Remove(entity);
            this.attach(entity);
        }

        public void Remove(TEntity entity)
        {
            if (!this.removed.Add(entity)) return;
            this.added.Remove(entity);
            this.detach(entity);
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            IEnumerable<TEntity> loaded = this.parent.Container == null || this.parent.IsNew
                ? Enumerable.Empty<TEntity>()
                : this.parent.Container.GetEntitySet<TEntity>().Items.Cast<TEntity>().Where(this.filter);
            return this.added.Concat(loaded).Distinct().Where(e => !this.removed.Contains(e) && e.Container != null).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
    }

    public class QueryResult
    {
        public IEnumerable<Entity> RootResults { get; set; }
        public IEnumerable<Entity> IncludedResults { get; set; }
    }

    public sealed class QueryResult<T> : QueryResult { }

    public sealed class ChangeSetEntry
    {
        public int Id { get; set; }
        public EntityOperationType Operation { get; set; }
        public object Entity { get; set; }
        public object OriginalEntity { get; set; }
        /// <summary>Reference property name to the Ids of the entries it points at.</summary>
        public IDictionary<string, int[]> Associations { get; set; }
    }

    public sealed class DomainServiceFault
    {
        public string ErrorMessage { get; set; }
    }

    public abstract class DomainClient
    {
        /// <summary>
        /// These calls are synchronous and return their results directly. The RIA Services
        /// DomainClient works asynchronously, through BeginQuery/EndQuery, BeginSubmit/EndSubmit
        /// and BeginInvoke/EndInvoke pairs.
        /// </summary>
        public abstract QueryResult Query(string queryName, object[] parameters, IEnumerable<Type> entityTypes);
        public abstract IEnumerable<ChangeSetEntry> Submit(IEnumerable<ChangeSetEntry> changeSet, IEnumerable<Type> entityTypes);
        public abstract object Invoke(string operationName, object[] parameters);
    }

    public abstract class DomainContext
    {
        private EntityContainer entityContainer;

        protected DomainContext(DomainClient domainClient)
        {
            this.DomainClient = domainClient;
        }

        public DomainClient DomainClient { get; private set; }

        public EntityContainer EntityContainer
        {
            get { return this.entityContainer ?? (this.entityContainer = this.CreateEntityContainer()); }
        }

        protected abstract EntityContainer CreateEntityContainer();

        private IEnumerable<Type> EntityTypes { get { return this.EntityContainer.EntitySets.Select(s => s.EntityType); } }

        /// <summary>Runs a query on the server and returns its results as they stand in this context.</summary>
        public IList<Entity> Load(string queryName, object[] parameters)
        {
            // This stub's Load runs synchronously, takes a query name and arguments, and returns
            // the merged entities. In RIA Services, Load takes an EntityQuery and returns a
            // LoadOperation that completes later.
            QueryResult result = this.DomainClient.Query(queryName, parameters, this.EntityTypes);
            foreach (Entity e in result.IncludedResults) this.EntityContainer.Load(e);
            return result.RootResults.Select(e => this.EntityContainer.Load(e)).ToList();
        }

        public void AddNew(Entity entity)
        {
            this.EntityContainer.AddNew(entity);
        }

        /// <summary>Sends the added, changed and deleted entities to the server and takes back what it saved.</summary>
        public void SubmitChanges(IEnumerable<Entity> added, IEnumerable<Entity> modified, IEnumerable<Entity> deleted)
        {
            // The caller passes the added, modified and deleted entities, and the call finishes
            // before it returns. In RIA Services, SubmitChanges takes no such lists: it gathers
            // pending changes from the entity container itself and returns a SubmitOperation that
            // completes asynchronously.
            var entries = new List<ChangeSetEntry>();
            Action<IEnumerable<Entity>, EntityOperationType> add = (list, op) =>
            {
                foreach (Entity e in list) entries.Add(new ChangeSetEntry { Id = entries.Count, Operation = op, Entity = e, OriginalEntity = op == EntityOperationType.Update ? e.GetOriginal() : null });
            };
            add(added, EntityOperationType.Insert);
            add(modified, EntityOperationType.Update);
            add(deleted, EntityOperationType.Delete);
            foreach (ChangeSetEntry entry in entries)
            {
                entry.Associations = new Dictionary<string, int[]>();
                foreach (PropertyInfo p in entry.Entity.GetType().GetProperties().Where(p => p.GetCustomAttributes(typeof(AssociationAttribute), true).Cast<AssociationAttribute>().Any(a => a.IsForeignKey)))
                {
                    ChangeSetEntry target = entries.FirstOrDefault(t => t.Operation == EntityOperationType.Insert && t.Entity == p.GetValue(entry.Entity));
                    if (target != null) entry.Associations[p.Name] = new[] { target.Id };
                }
            }
            if (entries.Count == 0) return;
            foreach (ChangeSetEntry result in this.DomainClient.Submit(entries, this.EntityTypes))
            {
                Entity entity = (Entity)entries[result.Id].Entity;
                if (result.Operation == EntityOperationType.Delete)
                {
                    this.EntityContainer.Remove(entity);
                    continue;
                }
                entity.CopyFrom(result.Entity);
                entity.AcceptChanges();
            }
        }
    }

    /// <summary>
    /// Reaches the domain service that its relative address names ("Namespace-Type.svc") in this
    /// process: each call gets a new service instance, and entities cross as copies of their data members.
    /// </summary>
    public sealed class WebDomainClient<TContract> : DomainClient where TContract : class
    {
        private readonly Type serviceType;

        public WebDomainClient(Uri serviceUri)
        {
            string name = serviceUri.OriginalString;
            name = name.Substring(0, name.Length - ".svc".Length).Replace('-', '.');
            this.serviceType = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null)
                ?? IO.Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll").Select(f => Assembly.LoadFrom(f).GetType(name)).FirstOrDefault(t => t != null);
            if (this.serviceType == null) throw new InvalidOperationException("No domain service at " + serviceUri);
        }

        private Server.DomainService CreateService()
        {
            return (Server.DomainService)Activator.CreateInstance(this.serviceType);
        }

        private static Entity ToClient(object serverEntity, IEnumerable<Type> entityTypes)
        {
            Type type = entityTypes.Single(t => t.Name == serverEntity.GetType().Name);
            Entity entity = (Entity)Activator.CreateInstance(type);
            entity.CopyFrom(serverEntity);
            return entity;
        }

        public override QueryResult Query(string queryName, object[] parameters, IEnumerable<Type> entityTypes)
        {
            List<object> included;
            IList<object> roots = this.CreateService().Query(queryName, parameters, out included);
            return new QueryResult
            {
                RootResults = roots.Select(e => ToClient(e, entityTypes)).ToList(),
                IncludedResults = included.Select(e => ToClient(e, entityTypes)).ToList()
            };
        }

        public override IEnumerable<ChangeSetEntry> Submit(IEnumerable<ChangeSetEntry> changeSet, IEnumerable<Type> entityTypes)
        {
            Server.DomainService service = this.CreateService();
            List<ChangeSetEntry> serverEntries = changeSet.Select(e => new ChangeSetEntry
            {
                Id = e.Id,
                Operation = e.Operation,
                Entity = service.CreateEntity(e.Entity),
                OriginalEntity = e.OriginalEntity == null ? null : service.CreateEntity(e.OriginalEntity),
                Associations = e.Associations
            }).ToList();
            foreach (ChangeSetEntry entry in serverEntries)
            {
                foreach (KeyValuePair<string, int[]> association in entry.Associations)
                {
                    entry.Entity.GetType().GetProperty(association.Key).SetValue(entry.Entity, serverEntries.Single(t => t.Id == association.Value[0]).Entity);
                }
            }
            service.Submit(new Server.ChangeSet(serverEntries));
            return serverEntries.Select(e => new ChangeSetEntry { Id = e.Id, Operation = e.Operation, Entity = ToClient(e.Entity, entityTypes) }).ToList();
        }

        public override object Invoke(string operationName, object[] parameters)
        {
            return this.CreateService().Invoke(operationName, parameters);
        }
    }
}

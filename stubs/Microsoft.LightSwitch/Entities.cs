// Stand-in for the data-application framework's runtime: entities. An entity object is a typed
// face over the entity implementation of its data service (a client entity or an Entity Framework
// entity); its details keep its state and read and write through the generated entries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class EntityObject<TEntity, TDetails> : ObjectWithDetails<TEntity, TDetails>, IEntityObject
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        internal readonly EntitySet<TEntity> CreatedIn;

        protected EntityObject(EntitySet<TEntity> entitySet)
        {
            this.CreatedIn = entitySet;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        IEntityDetails IEntityObject.Details { get { return this.Details; } }

        internal void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void Delete()
        {
            this.Details.Delete();
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public enum EntityState { Unchanged, Added, Modified, Deleted, Discarded }

    /// <summary>What the data service needs of any entity's details.</summary>
    public interface IEntityDetailsCore : IEntityDetails
    {
        IEntityObject EntityObject { get; }
        IEntityImplementation Implementation { get; }
        EntityState EntityState { get; set; }
        IDataService DataService { get; }
        IEnumerable<string> Validate();
    }

    public abstract class EntityDetails<TEntity, TDetails> : IEntityDetailsCore, IEntityImplementationHost
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        private static Entry entityEntry;
        [ThreadStatic] internal static IEntityImplementation PendingImplementation;

        public TEntity Entity { get; private set; }
        public EntitySet<TEntity> EntitySet { get; private set; }
        public IEntityImplementation Implementation { get; private set; }
        public EntityState EntityState { get; set; }
        public IEntityObject EntityObject { get { return this.Entity; } }
        public IDataService DataService { get { return this.EntitySet.Details.DataService; } }
        public Threading.IDispatcher Dispatcher { get { return Microsoft.LightSwitch.Framework.Base.Runtime.Logic; } }
        public bool IsNewlyAdded { get { return this.EntityState == EntityState.Added; } }
        IEntityPropertySet IEntityDetails.Properties { get { return this.PropertySet; } }
        internal abstract IEntityPropertySet PropertySet { get; }

        public static void Initialize(TEntity entity)
        {
            TDetails details = new TDetails();
            details.Entity = entity;
            details.EntitySet = entity.CreatedIn;
            entity.Details = details;
            IEntityImplementation implementation = PendingImplementation;
            PendingImplementation = null;
            if (implementation == null)
            {
                if (details.EntitySet == null) throw new InvalidOperationException("A new " + typeof(TEntity).Name + " is made through the AddNew of its entity set.");
                implementation = details.EntitySet.Details.Implementation.CreateEntity<TEntity>();
                details.EntityState = EntityState.Added;
            }
            details.Implementation = implementation;
            implementation.Initialize(details);
        }

        internal static TEntity CreateNew(EntitySet<TEntity> entitySet, IEntityImplementation implementation)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDetails).TypeHandle);
            PendingImplementation = implementation;
            try
            {
                TEntity entity = entityEntry.CreateNew(entitySet);
                entityEntry.Created(entity);
                return entity;
            }
            finally { PendingImplementation = null; }
        }

        /// <summary>A change the implementation reports; a reference property is refreshed through its entry.</summary>
        public void RaisePropertyChanged(string propertyName)
        {
            if (EntryBase.ItemsOf(this).FirstOrDefault(i => i.Name == propertyName) is IRefreshable reference) reference.Refresh();
            else this.Entity.OnPropertyChanged(propertyName);
        }

        /// <summary>The errors of the properties' validation, unless the entity may be saved with errors.</summary>
        public IEnumerable<string> Validate()
        {
            var results = new EntityValidationResultsBuilder();
            foreach (IValidatable property in EntryBase.ItemsOf(this).OfType<IValidatable>()) property.Validate(results);
            return entityEntry.AllowSaveWithErrors(this.Entity) ? Enumerable.Empty<string>() : results.Errors;
        }

        internal void MarkModified()
        {
            if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Modified;
        }

        /// <summary>Marks the entity deleted; one never saved is dropped from its data service instead.</summary>
        public void Delete()
        {
            if (this.EntityState == EntityState.Added) this.EntitySet.Details.Implementation.Discard(this.Implementation);
            this.EntityState = this.EntityState == EntityState.Added || this.EntityState == EntityState.Discarded ? EntityState.Discarded : EntityState.Deleted;
        }

        internal TValue Wrap<TValue>(IEntityImplementation implementation) where TValue : class
        {
            if (implementation == null) return null;
            return this.EntitySet.Details.DataServiceDetails.GetEntitySetObject<TValue>().Wrap(implementation);
        }

        public static TValue GetValue<TValue>(TEntity entity, EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry)
        {
            return entry.GetData(entity.Details).Value;
        }

        public static void SetValue<TValue>(TEntity entity, EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry, TValue value)
        {
            entry.GetData(entity.Details).Value = value;
        }

        public static TValue GetValue<TValue>(TEntity entity, EntityReferenceProperty<TEntity, TDetails, TValue>.Entry entry)
        {
            return entry.GetData(entity.Details).Value;
        }

        public static void SetValue<TValue>(TEntity entity, EntityReferenceProperty<TEntity, TDetails, TValue>.Entry entry, TValue value)
        {
            entry.GetData(entity.Details).Value = value;
        }

        public static Microsoft.LightSwitch.Framework.EntityCollection<TValue> GetValue<TValue>(TEntity entity, EntityCollectionProperty<TEntity, TDetails, TValue>.Entry entry)
        {
            return entry.GetData(entity.Details).Value;
        }

        public static IDataServiceQueryable<TValue> GetQuery<TValue>(TEntity entity, EntityCollectionProperty<TEntity, TDetails, TValue>.Entry entry)
        {
            return (IDataServiceQueryable<TValue>)entry.GetData(entity.Details).Loader;
        }

        public sealed class Entry
        {
            internal readonly Func<EntitySet<TEntity>, TEntity> CreateNew;
            internal readonly Action<TEntity> Created;
            internal readonly Func<TEntity, bool> AllowSaveWithErrors;

            public Entry(Func<EntitySet<TEntity>, TEntity> createNew, Action<TEntity> created, Func<TEntity, bool> allowSaveWithErrors)
            {
                this.CreateNew = createNew;
                this.Created = created;
                this.AllowSaveWithErrors = allowSaveWithErrors;
                entityEntry = this;
            }
        }
    }

    public abstract class EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet> : EntityDetails<TEntity, TDetails>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
        where TImplementation : class, IEntityImplementation
        where TPropertySet : EntityPropertySet<TEntity, TDetails>, new()
        where TCommandSet : DetailsItemSet, new()
        where TMethodSet : DetailsItemSet, new()
    {
        private TPropertySet properties;
        private TCommandSet commands;
        private TMethodSet methods;

        public TImplementation ImplementationEntity { get { return (TImplementation)this.Implementation; } }
        public TPropertySet Properties { get { return this.properties ?? (this.properties = DetailsItemSet.Create<TPropertySet>(this)); } }
        internal override IEntityPropertySet PropertySet { get { return this.Properties; } }
        public TCommandSet Commands { get { return this.commands ?? (this.commands = DetailsItemSet.Create<TCommandSet>(this)); } }
        public TMethodSet Methods { get { return this.methods ?? (this.methods = DetailsItemSet.Create<TMethodSet>(this)); } }

        public IEnumerable<TValue> GetReferencedEntities<TValue, TValueDetails>(EntityCollectionProperty<TEntity, TDetails, TValue>.Entry entry, ref EntityCollectionProperty<TEntity, TDetails, TValue>.Data data)
            where TValue : class
        {
            return entry.GetEntityCollection((TDetails)(object)this).Cast<IEntityImplementation>().Select(i => this.Wrap<TValue>(i)).ToList();
        }

        public TValue GetImplementationValue<TValue, TValueDetails>(EntityReferenceProperty<TEntity, TDetails, TValue>.Entry entry, ref EntityReferenceProperty<TEntity, TDetails, TValue>.Data data)
            where TValue : class
        {
            return this.Wrap<TValue>(entry.GetCoreImplementationValue((TDetails)(object)this));
        }

        public void SetImplementationValue<TValue, TValueDetails>(EntityReferenceProperty<TEntity, TDetails, TValue>.Entry entry, ref EntityReferenceProperty<TEntity, TDetails, TValue>.Data data, Action<TImplementation, IEntityImplementation> setter, TValue value)
            where TValue : class
        {
            setter(this.ImplementationEntity, value == null ? null : ((IEntityDetailsCore)((IEntityObject)value).Details).Implementation);
        }

        public void RefreshNavigationProperty<TValue>(EntityReferenceProperty<TEntity, TDetails, TValue>.Entry entry, ref EntityReferenceProperty<TEntity, TDetails, TValue>.Data data)
        {
            this.Entity.OnPropertyChanged(entry.Name);
        }
    }

    public class EntityPropertySet<TEntity, TDetails> : DetailsItemSet, IEntityPropertySet
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        public IEntityProperty this[string name]
        {
            get { return this.All().SingleOrDefault(p => p.Name == name) ?? throw new ArgumentException("No property " + name + " on " + typeof(TEntity).Name); }
        }

        public IEnumerable<IEntityProperty> All()
        {
            return this.Items<IEntityProperty>().Cast<IEntityProperty>();
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public class EntityCommandSet<TEntity, TDetails> : DetailsItemSet { }

    public class EntityMethodSet<TEntity, TDetails> : DetailsItemSet { }

    internal interface IValidatable
    {
        void Validate(EntityValidationResultsBuilder results);
    }

    internal interface IRefreshable
    {
        void Refresh();
    }

    public class EntityStorageProperty<TEntity, TDetails, TValue> : DetailsItem, IEntityProperty, IValidatable
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        private Entry TheEntry { get { return (Entry)this.EntryObject; } }
        private TDetails Owner { get { return (TDetails)this.DetailsObject; } }

        public bool IsReadOnly { get { return this.TheEntry.ComputeIsReadOnly(this.Owner.Entity); } }

        public TValue Value
        {
            get { return this.TheEntry.GetImplementationValue(this.Owner); }
            set
            {
                if (Equals(this.Value, value)) return;
                if (this.IsReadOnly) throw new InvalidOperationException(this.Name + " is read-only.");
                this.TheEntry.SetImplementationValue(this.Owner, value);
                this.Owner.MarkModified();
                this.TheEntry.OnValueChanged(this.Owner.Entity);
            }
        }

        object IEntityProperty.Value { get { return this.Value; } }
        void IValidatable.Validate(EntityValidationResultsBuilder results) { this.TheEntry.Validate(this.Owner.Entity, results); }

        public sealed class Data : EntityStorageProperty<TEntity, TDetails, TValue> { }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            internal readonly Func<TEntity, bool> ComputeIsReadOnly;
            internal readonly Action<TEntity, EntityValidationResultsBuilder> Validate;
            internal readonly Func<TDetails, TValue> GetImplementationValue;
            internal readonly Action<TDetails, TValue> SetImplementationValue;
            internal readonly Action<TEntity> OnValueChanged;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> computeIsReadOnly, Action<TEntity, EntityValidationResultsBuilder> validate, Func<TDetails, TValue> getImplementationValue, Action<TDetails, TValue> setImplementationValue, Action<TEntity> onValueChanged)
                : base(name, stub)
            {
                this.ComputeIsReadOnly = computeIsReadOnly;
                this.Validate = validate;
                this.GetImplementationValue = getImplementationValue;
                this.SetImplementationValue = setImplementationValue;
                this.OnValueChanged = onValueChanged;
            }
        }
    }

    public class EntityReferenceProperty<TEntity, TDetails, TValue> : DetailsItem, IEntityProperty, IReferenceProperty, IValidatable, IRefreshable
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        private Entry TheEntry { get { return (Entry)this.EntryObject; } }
        private TDetails Owner { get { return (TDetails)this.DetailsObject; } }

        public TValue Value
        {
            get { return this.TheEntry.GetImplementationValue(this.Owner); }
            set
            {
                if (Equals(this.Value, value)) return;
                if (this.TheEntry.ComputeIsReadOnly(this.Owner.Entity)) throw new InvalidOperationException(this.Name + " is read-only.");
                this.TheEntry.SetImplementationValue(this.Owner, value);
                this.Owner.MarkModified();
                this.TheEntry.OnValueChanged(this.Owner.Entity);
            }
        }

        object IEntityProperty.Value { get { return this.Value; } }
        object IReferenceProperty.Value { get { return this.Value; } }
        void IValidatable.Validate(EntityValidationResultsBuilder results) { this.TheEntry.Validate(this.Owner.Entity, results); }
        void IRefreshable.Refresh() { this.TheEntry.Refresh(this.Owner); }
        public Type TargetType { get { return typeof(TValue); } }

        public sealed class Data : EntityReferenceProperty<TEntity, TDetails, TValue> { }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            internal readonly Func<TEntity, bool> ComputeIsReadOnly;
            internal readonly Action<TEntity, EntityValidationResultsBuilder> Validate;
            internal readonly Func<TDetails, IEntityImplementation> GetCoreImplementationValue;
            internal readonly Func<TDetails, TValue> GetImplementationValue;
            internal readonly Action<TDetails, TValue> SetImplementationValue;
            internal readonly Action<TDetails> Refresh;
            internal readonly Action<TEntity> OnValueChanged;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> computeIsReadOnly, Action<TEntity, EntityValidationResultsBuilder> validate, Func<TDetails, IEntityImplementation> getCoreImplementationValue, Func<TDetails, TValue> getImplementationValue, Action<TDetails, TValue> setImplementationValue, Action<TDetails> refresh, Action<TEntity> onValueChanged)
                : base(name, stub)
            {
                this.ComputeIsReadOnly = computeIsReadOnly;
                this.Validate = validate;
                this.GetCoreImplementationValue = getCoreImplementationValue;
                this.GetImplementationValue = getImplementationValue;
                this.SetImplementationValue = setImplementationValue;
                this.Refresh = refresh;
                this.OnValueChanged = onValueChanged;
            }
        }
    }

    public class EntityCollectionProperty<TEntity, TDetails, TValue> : DetailsItem, IEntityProperty, ILoadableProperty
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        private Microsoft.LightSwitch.Framework.EntityCollection<TValue> value;
        private Entry TheEntry { get { return (Entry)this.EntryObject; } }
        private TDetails Owner { get { return (TDetails)this.DetailsObject; } }

        /// <summary>The related entities; the first read loads them through the Loader.</summary>
        public Microsoft.LightSwitch.Framework.EntityCollection<TValue> Value
        {
            get
            {
                if (this.value == null)
                {
                    if (this.Owner.EntityState != EntityState.Added) this.Loader.Execute();
                    this.value = new Microsoft.LightSwitch.Framework.EntityCollection<TValue>(() => this.TheEntry.GetReferencedEntities(this.Owner));
                }
                return this.value;
            }
        }

        object IEntityProperty.Value { get { return this.Value; } }

        /// <summary>The query for the entities of TValue whose reference to TEntity is this entity.</summary>
        public IDataServiceQueryable Loader
        {
            get
            {
                TEntity owner = this.Owner.Entity;
                IDataServiceQueryable<TValue> all = this.Owner.EntitySet.Details.DataServiceDetails.GetEntitySetObject<TValue>();
                // The query finds the child's reference back to this entity by taking the one
                // reference property whose TargetType is TEntity, so Single throws when the child
                // entity has no such property or has two or more references to TEntity.
                // LightSwitch instead loads a collection through the particular relationship
                // behind it, so several relationships between the same two entity types work
                // there.
                return DataServiceQueryable.Where(all, v => ReferenceEquals(((IEntityObject)v).Details.Properties.All().OfType<IReferenceProperty>().Single(p => p.TargetType == typeof(TEntity)).Value, owner));
            }
        }

        public sealed class Data : EntityCollectionProperty<TEntity, TDetails, TValue> { }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            internal readonly Func<TDetails, IEnumerable<TValue>> GetReferencedEntities;
            internal readonly Func<TDetails, IEnumerable> GetEntityCollection;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, IEnumerable<TValue>> getReferencedEntities, Func<TDetails, IEnumerable> getEntityCollection)
                : base(name, stub)
            {
                this.GetReferencedEntities = getReferencedEntities;
                this.GetEntityCollection = getEntityCollection;
            }
        }
    }

    public interface IReferenceProperty
    {
        Type TargetType { get; }
        object Value { get; }
    }
}

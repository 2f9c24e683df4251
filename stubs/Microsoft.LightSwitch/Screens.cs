// Stand-in for the data-application framework's client screens: screen objects and their details
// with their own data workspace and hooks, and the screen collections that load through their
// queries, keep a selection and reload when a selection their query read changes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Details.Client;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework.Base;

namespace Microsoft.LightSwitch.Framework.Client
{
    public sealed class ScreenValidationResultsBuilder : EntityValidationResultsBuilder { }

    internal interface IScreenLifecycle
    {
        void Open();
    }

    internal static class Selections
    {
        /// <summary>The collections whose selection the query being made has read.</summary>
        [ThreadStatic] internal static List<object> Read;
    }

    public abstract class ScreenObject<TScreen, TDetails> : ObjectWithDetails<TScreen, TDetails>, IScreenObject
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : Details.Framework.Client.ScreenDetails<TScreen, TDetails>, new()
    {
        protected ScreenObject(string screenId)
        {
            this.Name = screenId;
        }

        public string Name { get; private set; }
        public event PropertyChangedEventHandler PropertyChanged;
        IScreenDetails IScreenObject.Details { get { return this.Details; } }

        internal void OnPropertyChanged(string name)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>The rows a screen shows from a query, with the selected one.</summary>
    public sealed class VisualCollection<T> : IEnumerable<T>, INotifyCollectionChanged where T : class
    {
        private readonly Func<IDataServiceQueryable> createQuery;
        private readonly Action selectionChanged;
        private readonly Action<NotifyCollectionChangedEventArgs> collectionChanged;
        private readonly Action<bool> loaded;
        private List<T> items;
        private T selectedItem;
        private IDataServiceQueryable query;
        internal readonly List<object> DependsOn = new List<object>();

        internal VisualCollection(Func<IDataServiceQueryable> createQuery, Action selectionChanged, Action<NotifyCollectionChangedEventArgs> collectionChanged, Action<bool> loaded)
        {
            this.createQuery = createQuery;
            this.selectionChanged = selectionChanged;
            this.collectionChanged = collectionChanged;
            this.loaded = loaded;
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;
        internal event Action SelectionChanged;

        private List<T> Items
        {
            get
            {
                if (this.items == null) this.Load();
                this.items.RemoveAll(e => ((IEntityDetailsCore)((IEntityObject)e).Details).EntityState >= EntityState.Deleted);
                return this.items;
            }
        }

        public int Count { get { return this.Items.Count; } }

        public T SelectedItem
        {
            get
            {
                Selections.Read?.Add(this);
                return this.Items.Contains(this.selectedItem) ? this.selectedItem : null;
            }
            set
            {
                if (value != null && !this.Items.Contains(value)) throw new ArgumentException("The item is not in the collection.");
                if (value == this.selectedItem) return;
                this.selectedItem = value;
                this.selectionChanged();
                this.SelectionChanged?.Invoke();
            }
        }

        /// <summary>Runs the query again: no query gives no rows; the first row is selected.</summary>
        public void Load()
        {
            var previous = Selections.Read;
            Selections.Read = new List<object>();
            try
            {
                this.query = this.createQuery();
                this.DependsOn.Clear();
                this.DependsOn.AddRange(Selections.Read);
            }
            finally { Selections.Read = previous; }
            try
            {
                // The query runs here at once, on the calling thread, and every row it returns is
                // kept. The framework's screen collections instead load asynchronously and a page
                // at a time.
                this.items = this.query == null ? new List<T>() : this.query.Execute().Cast<T>().ToList();
            }
            catch
            {
                this.items = new List<T>();
                this.loaded(false);
                throw;
            }
            this.collectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            this.CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            this.loaded(true);
            this.SelectedItem = this.Items.FirstOrDefault();
        }

        /// <summary>Adds a new entity of the query's entity set and selects it.</summary>
        public T AddNew()
        {
            if (this.query == null) throw new InvalidOperationException("The collection has no query to add to.");
            var set = this.query as EntitySet<T> ?? ((DataServiceQuery<T>)this.query).Set;
            T item = set.AddNew();
            this.Items.Add(item);
            this.OnChanged(NotifyCollectionChangedAction.Add, item);
            this.SelectedItem = item;
            return item;
        }

        public void Delete(T item)
        {
            ((IEntityObject)item).Details.Delete();
            this.Items.Remove(item);
            this.OnChanged(NotifyCollectionChangedAction.Remove, item);
            if (item == this.selectedItem) this.SelectedItem = this.Items.FirstOrDefault();
        }

        private void OnChanged(NotifyCollectionChangedAction action, T item)
        {
            var e = new NotifyCollectionChangedEventArgs(action, item);
            this.collectionChanged(e);
            this.CollectionChanged?.Invoke(this, e);
        }

        public IEnumerator<T> GetEnumerator() { return this.Items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Client
{
    using Microsoft.LightSwitch.Framework.Client;

    public abstract class ScreenDetails<TScreen, TDetails> : IScreenDetails, IScreenLifecycle
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails>, new()
    {
        private static Entry screenEntry;
        private readonly List<IDataService> saveChangesTo = new List<IDataService>();

        public TScreen Screen { get; private set; }
        public IDataWorkspace DataWorkspace { get; private set; }

        public static void Initialize(TScreen screen)
        {
            screen.Details = new TDetails { Screen = screen };
        }

        public static VisualCollection<TEntity> GetValue<TEntity>(TScreen screen, ScreenCollectionProperty<TScreen, TDetails, TEntity>.Entry entry) where TEntity : class
        {
            return entry.GetData(screen.Details).Value;
        }

        public IEnumerable<IScreenCollectionProperty> Collections
        {
            get { return EntryBase.ItemsOf(this).OfType<IScreenCollectionProperty>(); }
        }

        /// <summary>Gives the screen its data workspace and runs InitializeDataWorkspace, Created, the collections' loads and Activated.</summary>
        public void Open()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDetails).TypeHandle);
            object application = ApplicationProvider.Current;
            this.DataWorkspace = (IDataWorkspace)application.GetType().GetInterfaces()
                .Single(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IApplication<>))
                .GetMethod("CreateDataWorkspace").Invoke(application, null);
            screenEntry.InitializeDataWorkspace(this.Screen, this.saveChangesTo);
            screenEntry.Created(this.Screen);
            foreach (IScreenCollectionProperty collection in this.Collections) collection.Refresh();
            screenEntry.Activated(this.Screen);
        }

        /// <summary>Runs Saving; unless it handled the save, saves the data services (those InitializeDataWorkspace named, else all the workspace opened), then Saved; SaveError on an error.</summary>
        public void Save()
        {
            try
            {
                var results = new ScreenValidationResultsBuilder();
                foreach (IValidatableCollection collection in this.Collections.OfType<IValidatableCollection>()) collection.Validate(results);
                if (results.Errors.Count > 0) throw new System.ComponentModel.DataAnnotations.ValidationException(string.Join(" ", results.Errors));
                if (screenEntry.Saving(this.Screen)) return;
                IEnumerable<IDataService> services = this.saveChangesTo.Count > 0 ? this.saveChangesTo : this.DataWorkspace.OpenDataServices;
                foreach (IDataService service in services.ToList()) service.SaveChanges();
                screenEntry.Saved(this.Screen);
            }
            catch (Exception e)
            {
                if (!screenEntry.SaveError(this.Screen, e)) throw;
            }
        }

        /// <summary>Runs Closing; the screen closes unless the hook handled it.</summary>
        public bool Close()
        {
            // Close only asks the Closing hook and reports whether the screen may close; nothing
            // is torn down here. In the framework, Close also closes the screen.
            return !screenEntry.Closing(this.Screen);
        }

        public sealed class Entry
        {
            internal readonly Action<TScreen, List<IDataService>> InitializeDataWorkspace;
            internal readonly Func<TScreen, bool> Saving;
            internal readonly Action<TScreen> Saved;
            internal readonly Func<TScreen, bool> Closing;
            internal readonly Action<TScreen> Created;
            internal readonly Action<TScreen> Activated;
            internal readonly Func<TScreen, Exception, bool> SaveError;

            public Entry(Action<TScreen, List<IDataService>> initializeDataWorkspace, Func<TScreen, bool> saving, Action<TScreen> saved, Func<TScreen, bool> closing, Action<TScreen> created, Action<TScreen> activated, Func<TScreen, Exception, bool> saveError)
            {
                this.InitializeDataWorkspace = initializeDataWorkspace;
                this.Saving = saving;
                this.Saved = saved;
                this.Closing = closing;
                this.Created = created;
                this.Activated = activated;
                this.SaveError = saveError;
                screenEntry = this;
            }
        }
    }

    public abstract class ScreenDetails<TScreen, TDetails, TPropertySet, TCommandSet, TMethodSet> : ScreenDetails<TScreen, TDetails>
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails>, new()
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

    public class ScreenPropertySet<TScreen, TDetails> : DetailsItemSet { }
    public class ScreenCommandSet<TScreen, TDetails> : DetailsItemSet { }
    public class ScreenMethodSet<TScreen, TDetails> : DetailsItemSet { }

    internal interface IValidatableCollection
    {
        void Validate(ScreenValidationResultsBuilder results);
    }

    internal interface IDependent
    {
        bool DependsOn(object collection);
    }

    public class ScreenCollectionProperty<TScreen, TDetails, TEntity> : DetailsItem, IScreenCollectionProperty, IDependent, IValidatableCollection
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails>, new()
        where TEntity : class
    {
        private VisualCollection<TEntity> value;
        private Entry TheEntry { get { return (Entry)this.EntryObject; } }
        private TDetails Owner { get { return (TDetails)this.DetailsObject; } }

        public VisualCollection<TEntity> Value
        {
            get
            {
                if (this.value == null)
                {
                    TScreen screen = this.Owner.Screen;
                    this.value = new VisualCollection<TEntity>(() => this.TheEntry.CreateQuery(this.Owner, new object[0]), () => this.TheEntry.SelectionChanged(screen),
                        e => this.TheEntry.OnCollectionChanged(screen, e), ok => this.TheEntry.OnLoaded(screen, ok));
                    this.value.SelectionChanged += () =>
                    {
                        // Another collection is reloaded at once whenever its last query read this
                        // collection's SelectedItem. The framework instead reruns a screen query
                        // when a value bound to one of that query's parameters changes.
                        foreach (IScreenCollectionProperty other in this.Owner.Collections.Where(c => c != this && ((IDependent)c).DependsOn(this.value)).ToList()) other.Refresh();
                    };
                }
                return this.value;
            }
        }

        void IValidatableCollection.Validate(ScreenValidationResultsBuilder results) { this.TheEntry.Validate(this.Owner.Screen, results); }

        bool IDependent.DependsOn(object collection) { return this.value != null && this.value.DependsOn.Contains(collection); }

        IList IScreenCollectionProperty.Items { get { return this.Value.ToList(); } }
        object IScreenCollectionProperty.SelectedItem { get { return this.Value.SelectedItem; } set { this.Value.SelectedItem = (TEntity)value; } }
        Type IScreenCollectionProperty.ElementType { get { return typeof(TEntity); } }
        object IScreenCollectionProperty.AddNew() { return this.Value.AddNew(); }
        void IScreenCollectionProperty.Delete(object item) { this.Value.Delete((TEntity)item); }
        public void Refresh() { this.Value.Load(); }

        public sealed class Data : ScreenCollectionProperty<TScreen, TDetails, TEntity> { }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            internal readonly Action<TScreen, ScreenValidationResultsBuilder> Validate;
            internal readonly Func<TDetails, object[], IDataServiceQueryable> CreateQuery;
            internal readonly Action<TScreen> SelectionChanged;
            internal readonly Action<TScreen, NotifyCollectionChangedEventArgs> OnCollectionChanged;
            internal readonly Action<TScreen, bool> OnLoaded;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Action<TScreen, ScreenValidationResultsBuilder> validate, Func<TDetails, object[], IDataServiceQueryable> createQuery, Action<TScreen> selectionChanged, Action<TScreen, NotifyCollectionChangedEventArgs> onCollectionChanged, Action<TScreen, bool> onLoaded)
                : base(name, stub)
            {
                this.Validate = validate;
                this.CreateQuery = createQuery;
                this.SelectionChanged = selectionChanged;
                this.OnCollectionChanged = onCollectionChanged;
                this.OnLoaded = onLoaded;
            }
        }
    }
}

// Stand-in for the data-application framework's runtime: the interfaces and small types that the
// generated parts name (Microsoft.LightSwitch and its Internal, Model, Threading, Security,
// Client and Details namespaces).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.LightSwitch
{
    public interface IModule { }

    public interface IModuleFactory
    {
        IModule GetModule(Model.IModuleDefinition moduleDefinition);
    }

    public interface IApplication<TDataWorkspace> where TDataWorkspace : class
    {
        TDataWorkspace CreateDataWorkspace();
    }

    public interface IExecutable
    {
        void Execute();
    }

    public interface IDataWorkspace
    {
        IEnumerable<IDataService> OpenDataServices { get; }
    }

    public interface IDataService
    {
        IDataServiceDetails Details { get; }
        void SaveChanges();
    }

    public interface IDataServiceDetails
    {
        IDataWorkspace DataWorkspace { get; }
        Internal.IDataServiceImplementation Implementation { get; }
    }

    public interface IEntityObject : INotifyPropertyChanged
    {
        Details.IEntityDetails Details { get; }
    }

    public interface IEntityCollection : IEnumerable { }

    public interface IDataServiceQueryable : IEnumerable
    {
        Type ElementType { get; }
        IEnumerable Execute();
    }

    public interface IDataServiceQueryable<T> : IDataServiceQueryable, IEnumerable<T>
    {
        IDataServiceQueryable<T> Include(string path);
    }

    /// <summary>Collects validation errors for one entity.</summary>
    public class EntityValidationResultsBuilder
    {
        public List<string> Errors { get; } = new List<string>();
        public void AddPropertyError(string message) { this.Errors.Add(message); }
    }

    public sealed class EntitySetValidationResultsBuilder : EntityValidationResultsBuilder { }
}

namespace Microsoft.LightSwitch.Internal
{
    public interface IEntityImplementationHost
    {
        bool IsNewlyAdded { get; }
        void RaisePropertyChanged(string propertyName);
    }

    public interface IEntityImplementation
    {
        IEntityImplementationHost Host { get; }
        void Initialize(IEntityImplementationHost host);
    }

    public interface IDataServiceFactory
    {
        TDataService CreateDataService<TDataService>() where TDataService : class, IDataService;
    }

    /// <summary>What a data service runs on: its queries, new entities and saves.</summary>
    public interface IDataServiceImplementation
    {
        IEnumerable<IEntityImplementation> ExecuteQuery(string queryName, object[] parameters);
        IEntityImplementation CreateEntity<TEntity>() where TEntity : class;
        void Discard(IEntityImplementation entity);
        void SaveChanges(IEnumerable<IEntityImplementation> added, IEnumerable<IEntityImplementation> modified, IEnumerable<IEntityImplementation> deleted);
    }

    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }
}

namespace Microsoft.LightSwitch.Model
{
    public interface IModuleDefinition
    {
        string Name { get; }
    }

    public interface IApplicationDefinition
    {
        string Name { get; }
        IEnumerable<IModuleDefinition> Modules { get; }
    }

    public interface IApplicationDefinitionLoaderService
    {
        IEnumerable<Stream> LoadModelFragments();
    }

    /// <summary>The application definition read from the model fragments: the application's name and its modules.</summary>
    public sealed class ApplicationDefinition : IApplicationDefinition, IModuleDefinition
    {
        private readonly List<IModuleDefinition> modules = new List<IModuleDefinition>();

        private ApplicationDefinition(string name) { this.Name = name; }

        public string Name { get; private set; }
        public IEnumerable<IModuleDefinition> Modules { get { return this.modules; } }

        public static IApplicationDefinition Load(IEnumerable<Stream> fragments)
        {
            ApplicationDefinition result = null;
            foreach (Stream fragment in fragments)
            {
                XElement root = XDocument.Load(fragment).Root;
                result = result ?? new ApplicationDefinition((string)root.Attribute("Name"));
                result.modules.AddRange(root.Elements().Where(e => e.Name.LocalName == "Module").Select(m => new ApplicationDefinition((string)m.Attribute("Name"))));
            }
            if (result == null) throw new InvalidDataException("The application definition has no model fragment.");
            return result;
        }
    }
}

namespace Microsoft.LightSwitch.Threading
{
    public interface IDispatcher
    {
        void BeginInvoke(Action action);
    }

    /// <summary>One logic thread: work handed to a dispatcher runs in order, on the caller's thread, once the work before it is done.</summary>
    public sealed class Dispatcher : IDispatcher
    {
        private readonly Queue<Action> queue = new Queue<Action>();
        private bool running;

        public void BeginInvoke(Action action)
        {
            this.queue.Enqueue(action);
            // When BeginInvoke is called from inside an action that is already running, the new
            // action is only queued and this call returns before it runs; the outer call's loop
            // runs it afterwards. LightSwitch's own dispatchers post every action to the
            // dispatcher's thread and return without waiting for it to run.
            if (this.running) return;
            this.running = true;
            try
            {
                while (this.queue.Count > 0) this.queue.Dequeue()();
            }
            finally { this.running = false; }
        }
    }

    public static class Dispatchers
    {
        /// <summary>
        /// In this stub, Main is just another instance of the synchronous dispatcher above and is
        /// tied to no thread, unlike the framework's Main dispatcher, which runs work on the UI
        /// thread.
        /// </summary>
        public static IDispatcher Main { get; } = new Dispatcher();
    }
}

namespace Microsoft.LightSwitch.Security
{
    public static class ApplicationPermissions
    {
        /// <summary>The permissions that the application's Permissions class declares.</summary>
        public static ReadOnlyCollection<string> AllPermissions
        {
            get
            {
                return new ReadOnlyCollection<string>(AppDomain.CurrentDomain.GetAssemblies()
                    .Select(a => a.GetType("LightSwitchApplication.Permissions", false)).Where(t => t != null)
                    .SelectMany(t => t.GetFields().Where(f => f.IsLiteral && f.FieldType == typeof(string)))
                    .Select(f => (string)f.GetRawConstantValue()).Distinct().ToList());
            }
        }
    }
}

namespace Microsoft.LightSwitch.Client
{
    public interface IClientApplication : IModule
    {
        Details.Client.IClientApplicationDetails Details { get; }
    }

    public interface IScreenObject : INotifyPropertyChanged
    {
        Details.Client.IScreenDetails Details { get; }
        string Name { get; }
    }
}

namespace Microsoft.LightSwitch.Details
{
    public interface IEntityProperty
    {
        string Name { get; }
        object Value { get; }
    }

    public interface IEntityPropertySet
    {
        IEntityProperty this[string name] { get; }
        IEnumerable<IEntityProperty> All();
    }

    public interface IEntityDetails
    {
        IEntityPropertySet Properties { get; }
        Threading.IDispatcher Dispatcher { get; }
        void Delete();
    }

    public interface ILoadableProperty
    {
        IDataServiceQueryable Loader { get; }
    }
}

namespace Microsoft.LightSwitch.Details.Client
{
    public interface IClientApplicationDetails
    {
        void InvokeMethod(object method);
        IEnumerable<ICommand> AllCommands { get; }
        IList<Microsoft.LightSwitch.Client.IScreenObject> ActiveScreens { get; }
    }

    public interface IScreenDetails
    {
        IDataWorkspace DataWorkspace { get; }
        IEnumerable<IScreenCollectionProperty> Collections { get; }
        void Save();
        bool Close();
    }

    public interface IScreenCollectionProperty
    {
        string Name { get; }
        IList Items { get; }
        object SelectedItem { get; set; }
        Type ElementType { get; }
        object AddNew();
        void Delete(object item);
        void Refresh();
    }
}

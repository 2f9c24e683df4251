// Stand-in for the data-application framework's runtime: applications, their details, commands
// and methods, the current application, module factories and the client application factory.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Client;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;

namespace Microsoft.LightSwitch.Details
{
    public interface IMethod
    {
        IExecutable CreateInvocation(params object[] args);
    }

    public interface ICommand
    {
        string Name { get; }
        IExecutable ExecutableObject { get; }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    /// <summary>What the runtime keeps for a running application: its definition and data service factory.</summary>
    public interface IRunningApplication
    {
        IApplicationDefinition Definition { get; }
        IDataServiceFactory DataServiceFactory { get; set; }
        void Start();
    }

    internal interface IStartable
    {
        void Start();
    }

    public abstract class ApplicationBase<TApplication, TDetails> : ObjectWithDetails<TApplication, TDetails>, IRunningApplication where TDetails : class
    {
        protected ApplicationBase(IApplicationDefinition applicationDefinition)
        {
            this.Definition = applicationDefinition;
        }

        public IApplicationDefinition Definition { get; private set; }
        public IDataServiceFactory DataServiceFactory { get; set; }

        public void Start()
        {
            ((IStartable)this.Details).Start();
        }
    }

    public static class ApplicationProvider
    {
        private static object current;
        [ThreadStatic] private static object scoped;

        /// <summary>The application whose work runs now: the one entered on this thread, else the one started.</summary>
        public static object Current
        {
            get { return scoped ?? current; }
            set { current = value; }
        }

        internal static IRunningApplication CurrentApplication
        {
            get { return (IRunningApplication)Current ?? throw new InvalidOperationException("No application is running."); }
        }

        /// <summary>Makes the application current on this thread until the result is disposed.</summary>
        public static IDisposable Enter(object application)
        {
            object previous = scoped;
            scoped = application;
            return new Scope(() => scoped = previous);
        }

        private sealed class Scope : IDisposable
        {
            private readonly Action leave;
            public Scope(Action leave) { this.leave = leave; }
            public void Dispose() { this.leave(); }
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string moduleName) { this.ModuleName = moduleName; }
        public string ModuleName { get; private set; }
    }

    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public abstract class ApplicationDetails<TApplication, TDetails> : IStartable
        where TApplication : ApplicationBase<TApplication, TDetails>
        where TDetails : ApplicationDetails<TApplication, TDetails>, new()
    {
        private static Entry applicationEntry;

        public TApplication Application { get; private set; }

        public static void Initialize(TApplication application)
        {
            application.Details = new TDetails { Application = application };
        }

        /// <summary>Runs the application's Initialized hook, then its LoggedIn hook where it has one.</summary>
        public void Start()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDetails).TypeHandle);
            applicationEntry?.Started(this.Application);
        }

        public class Entry
        {
            private readonly Action<TApplication> initialized;

            public Entry(Action<TApplication> initialized)
            {
                this.initialized = initialized;
                applicationEntry = this;
            }

            internal virtual void Started(TApplication application)
            {
                this.initialized(application);
            }
        }

        protected IEnumerable<TItem> Items<TItem>()
        {
            return EntryBase.ItemsOf(this).OfType<TItem>();
        }
    }

    public class ApplicationCommand<TApplication, TDetails> : DetailsItem, ICommand
    {
        public IExecutable ExecutableObject
        {
            get { return ((Entry)this.EntryObject).CreateExecutableObject((TDetails)this.DetailsObject); }
        }

        public void Execute()
        {
            this.ExecutableObject.Execute();
        }

        public sealed class Data : ApplicationCommand<TApplication, TDetails> { }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            internal readonly Func<TDetails, IExecutable> CreateExecutableObject;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, IExecutable> createExecutableObject) : base(name, stub)
            {
                this.CreateExecutableObject = createExecutableObject;
            }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public class ApplicationMethod<TApplication, TDetails> : DetailsItem, IMethod
    {
        public IExecutable CreateInvocation(params object[] args)
        {
            return new Invocation((Entry)this.EntryObject, (TDetails)this.DetailsObject, new ReadOnlyCollection<object>(args));
        }

        private sealed class Invocation : IExecutable
        {
            private readonly Entry entry;
            private readonly TDetails details;
            private readonly ReadOnlyCollection<object> args;

            public Invocation(Entry entry, TDetails details, ReadOnlyCollection<object> args)
            {
                this.entry = entry;
                this.details = details;
                this.args = args;
            }

            /// <summary>Runs the method when its CanInvoke gives no reason against it.</summary>
            public void Execute()
            {
                Exception refused = this.entry.CanInvoke(this.details, this.args, null);
                if (refused != null) throw refused;
                this.entry.InvokeMethod(this.details, this.args);
            }
        }

        public sealed class Data : ApplicationMethod<TApplication, TDetails> { }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            internal readonly Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> CanInvoke;
            internal readonly Action<TDetails, ReadOnlyCollection<object>> InvokeMethod;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> canInvoke, Action<TDetails, ReadOnlyCollection<object>> invokeMethod) : base(name, stub)
            {
                this.CanInvoke = canInvoke;
                this.InvokeMethod = invokeMethod;
            }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Client
{
    public abstract class ClientApplicationDetails<TApplication, TDetails> : ApplicationDetails<TApplication, TDetails>, IClientApplicationDetails
        where TApplication : ApplicationBase<TApplication, TDetails>
        where TDetails : ClientApplicationDetails<TApplication, TDetails>, new()
    {
        /// <summary>The screens shown, the newest last.</summary>
        public IList<IScreenObject> ActiveScreens { get; } = new List<IScreenObject>();

        public IEnumerable<ICommand> AllCommands { get { return this.Items<ICommand>(); } }

        public void InvokeMethod(object method)
        {
            ((IMethod)method).CreateInvocation().Execute();
        }

        protected virtual IScreenObject CreateScreen(string screenName, params object[] args)
        {
            throw new ArgumentException("The application has no screen " + screenName + ".");
        }

        /// <summary>Creates the screen, opens it and shows it.</summary>
        public void ShowScreen(string screenId, Func<IScreenObject> createScreen, ReadOnlyCollection<object> args)
        {
            IScreenObject screen = createScreen();
            ((Microsoft.LightSwitch.Framework.Client.IScreenLifecycle)screen.Details).Open();
            this.ActiveScreens.Add(screen);
        }

        public new sealed class Entry : ApplicationDetails<TApplication, TDetails>.Entry
        {
            private readonly Action<TApplication> loggedIn;

            public Entry(Action<TApplication> initialized, Action<TApplication> loggedIn) : base(initialized)
            {
                this.loggedIn = loggedIn;
            }

            internal override void Started(TApplication application)
            {
                base.Started(application);
                this.loggedIn(application);
            }
        }
    }

    public abstract class ClientApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet> : ClientApplicationDetails<TApplication, TDetails>
        where TApplication : ApplicationBase<TApplication, TDetails>
        where TDetails : ClientApplicationDetails<TApplication, TDetails>, new()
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

    public class ClientApplicationPropertySet<TApplication, TDetails> : DetailsItemSet { }
    public class ClientApplicationCommandSet<TApplication, TDetails> : DetailsItemSet { }
    public class ClientApplicationMethodSet<TApplication, TDetails> : DetailsItemSet { }
}

namespace Microsoft.LightSwitch.Framework.Client
{
    public abstract class ClientApplication<TApplication, TDetails> : ApplicationBase<TApplication, TDetails>, IClientApplication
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : Details.Framework.Client.ClientApplicationDetails<TApplication, TDetails>, new()
    {
        private static TApplication current;

        protected ClientApplication(IApplicationDefinition applicationDefinition) : base(applicationDefinition)
        {
            current = (TApplication)this;
        }

        public static TApplication Current { get { return current; } }

        IClientApplicationDetails IClientApplication.Details { get { return this.Details; } }
    }

    public abstract class ClientApplication<TApplication, TDetails, TDataWorkspace> : ClientApplication<TApplication, TDetails>, IApplication<TDataWorkspace>
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : Details.Framework.Client.ClientApplicationDetails<TApplication, TDetails>, new()
        where TDataWorkspace : class, new()
    {
        protected ClientApplication(IApplicationDefinition applicationDefinition) : base(applicationDefinition) { }

        public TDataWorkspace CreateDataWorkspace() { return new TDataWorkspace(); }
    }
}

namespace Microsoft.LightSwitch.Client
{
    public static class ClientRuntime
    {
        /// <summary>Starts the client application found among the exports: its definition through the definition loader, then its application factory.</summary>
        public static IClientApplication Start(ExportProvider exports)
        {
            IApplicationDefinition definition = ApplicationDefinition.Load(exports.GetExportedValue<IApplicationDefinitionLoaderService>().LoadModelFragments());
            return exports.GetExportedValue<ClientGenerated.IClientApplicationFactory>().CreateApplication(definition, exports);
        }
    }
}

namespace Microsoft.LightSwitch.ClientGenerated
{
    public interface IClientApplicationFactory
    {
        IClientApplication CreateApplication(IApplicationDefinition applicationDefinition, ExportProvider exports);
    }
}

namespace Microsoft.LightSwitch.ClientGenerated.Implementation
{
    public abstract class ClientApplicationFactory : IClientApplicationFactory
    {
        protected abstract IClientApplication CreateApplication(IApplicationDefinition applicationDefinition);

        /// <summary>
        /// Creates the application, gives it the client data service factory and type mapping among
        /// the exports, makes it current, hands each module of the definition to its module factory
        /// and runs the application's start hooks.
        /// </summary>
        public IClientApplication CreateApplication(IApplicationDefinition applicationDefinition, ExportProvider exports)
        {
            IClientApplication application = this.CreateApplication(applicationDefinition);
            var running = (IRunningApplication)application;
            DataServiceFactory factory = exports.GetExportedValues<IDataServiceFactory>().OfType<DataServiceFactory>().Single();
            factory.TypeMapping = exports.GetExportedValues<ITypeMappingProvider>().Single(m => m.GetType().Assembly == factory.GetType().Assembly);
            running.DataServiceFactory = factory;
            ApplicationProvider.Current = application;
            foreach (IModuleDefinition module in applicationDefinition.Modules)
            {
                IModuleFactory moduleFactory = exports.GetExportedValues<IModuleFactory>().Single(f => f.GetType().GetCustomAttributes(typeof(ModuleFactoryAttribute), false).Cast<ModuleFactoryAttribute>().Any(a => a.ModuleName == module.Name));
                if (moduleFactory.GetModule(module) != application) throw new InvalidOperationException("Module " + module.Name + " is not this application.");
            }
            running.Start();
            return application;
        }
    }
}

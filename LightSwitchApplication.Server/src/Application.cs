/*
 * Defines the server-side application object and its details companion on top of the LightSwitch
 * server framework. Constructing an Application hands the definition and dispatcher to the base
 * class, then registers this instance with the details framework. Code elsewhere reaches the
 * running instance through the static Current property. DetailsClass supplies empty property,
 * command and method sets, plus one static entry whose handler does nothing, so the application
 * adds no members of its own.
 */
namespace LightSwitchApplication
{
    #region User ApplicationDefinition class

    /// <summary>
    /// Passing Application, DetailsClass and DataWorkspace as generic arguments ties the base class
    /// to these exact types, so inherited members return them without casts.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Application : Microsoft.LightSwitch.Framework.Server.ServerApplication<Application, Application.DetailsClass, DataWorkspace>
    {
        //
        // Constructor
        //
        [global::System.Diagnostics.DebuggerNonUserCode]
        public Application(Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition, Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher)
            : base(applicationDefinition, logicDispatcher)
        {
            // This runs only after the base constructor has stored the definition and dispatcher,
            // because a constructor initializer always completes first. Passing this connects the
            // new instance to the ApplicationDetails helper typed on Application and DetailsClass.
            Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<Application,Application.DetailsClass>.Initialize(this);
        }

        //
        // Application properties
        //
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static new Application Current
        {
            // The base property returns the framework's type, so the cast narrows it to
            // Application. A null value passes through as null, and an object of any other type
            // throws InvalidCastException.
            get
            {
                // It yields whatever the framework holds as the current application.
                return ((Application)(Microsoft.LightSwitch.Framework.Server.ServerApplication<Application, Application.DetailsClass>.Current));
            }
        }

        //
        // Application details
        //
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationDetails<Application, Application.DetailsClass, Application.DetailsClass.PropertySet, Application.DetailsClass.CommandSet, Application.DetailsClass.MethodSet>
        {

            #region Events

            /// <summary>
            /// Being static readonly, the entry is built once for the DetailsClass type, before any
            /// static member of DetailsClass is first used. It wraps __Application_Initialized in
            /// an Action&lt;Application&gt;, so the framework can call that method with the
            /// application instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<Application, Application.DetailsClass>.Entry __ApplicationEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationDetails<Application, Application.DetailsClass>.Entry(new global::System.Action<Application>(__Application_Initialized));

            /// <summary>
            /// The body is empty, so invoking this handler changes no state and has no visible
            /// effect.
            /// </summary>
            private static void __Application_Initialized(Application a) {}

            #endregion

            //
            // Constructor
            //
            public DetailsClass() {  }

            //
            // Application named properties
            //
            public PropertySet Properties
            {
                // Because DetailsClass passes PropertySet as a generic argument to its base,
                // base.Properties already has this type, and the getter simply returns it.
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return base.Properties; }
            }

            /// <summary>
            /// Commands follows the same pattern: the base class is typed on CommandSet, which
            /// declares no commands, so the returned set adds nothing beyond its framework base.
            /// </summary>
            public CommandSet Commands
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return base.Commands; }
            }

            /// <summary>
            /// Methods returns the base MethodSet. That set declares no methods of its own, so only
            /// members inherited from ServerApplicationMethodSet are reachable through it.
            /// </summary>
            public MethodSet Methods
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return base.Methods; }
            }

            //
            // PropertySet
            //
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationPropertySet<Application, Application.DetailsClass>
            {
                //
                // Constructor
                //
                public PropertySet() { }
            }

            //
            // CommandSet
            //
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationCommandSet<Application, Application.DetailsClass>
            {
                //
                // Constructor
                //
                public CommandSet() { }
            }

            //
            // MethodSet
            //
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationMethodSet<Application, Application.DetailsClass>
            {
                //
                // Constructor
                //
                public MethodSet() { }
            }

            //
            // PropertySetProperties
            //
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class PropertySetProperties
            {
                //
                // Constructor
                //
                public PropertySetProperties() { }
            }

            //
            // CommandSetProperties
            //
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class CommandSetProperties
            {
                //
                // Constructor
                //
                public CommandSetProperties() { }
            }

            //
            // MethodSetProperties
            //
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class MethodSetProperties
            {
                //
                // Constructor
                //
                public MethodSetProperties() { }
            }
        }
    }

    #endregion
}

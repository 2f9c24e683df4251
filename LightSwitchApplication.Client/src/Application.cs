namespace LightSwitchApplication
{
    using Microsoft.LightSwitch.Model;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    
    
    /// <summary>
    /// No modifications to this class will be persisted as it will be re-generated every time this
    /// client module project is rebuilt.  To extend a class in this file, create a new class in
    /// a separate file that derives from the class generated in this file and put your modifications
    /// in the new class you have created.
    /// </summary>
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Application : Microsoft.LightSwitch.Framework.Client.ClientApplication<Application, Application.DetailsClass, DataWorkspace>
    {
        /// <summary>
        /// Creates a new instance of the Application class.
        /// </summary>
        [DebuggerNonUserCode()]
        public Application(IApplicationDefinition applicationDefinition) : 
                base(applicationDefinition)
        {
            Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<Application, Application.DetailsClass>.Initialize(this);
        }
        
        /// <summary>
        /// Gets the singleton instance of the Application class.
        /// </summary>
        [DebuggerNonUserCode()]
        public new static Application Current
        {
            get
            {
                return ((Application)(Microsoft.LightSwitch.Framework.Client.ClientApplication<Application, Application.DetailsClass>.Current));
            }
        }
        
        /// <summary>
        /// No modifications to this method will be persisted as it will be re-generated every time this
        /// client module project is rebuilt.  To extend a method in this class, create a new method
        /// with the signature "partial void NewMethod(<args>);" in a partial class of this class in another
        /// code file and call it from this one, passing any arguments that you wish.
        /// 
        /// Invokes the ShowEditableCategoriesGrid method as if it were invoked from the User Interface (UI).  The UI will be updated according to the behavior of the method being invoked.
        /// </summary>
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCode()]
        public void ShowEditableCategoriesGrid()
        {
            ((Microsoft.LightSwitch.Details.Client.IClientApplicationDetails)(this.Details)).InvokeMethod(this.Details.Methods.ShowEditableCategoriesGrid);
        }
        
        /// <summary>
        /// No modifications to this method will be persisted as it will be re-generated every time this
        /// client module project is rebuilt.  To extend a method in this class, create a new method
        /// with the signature "partial void NewMethod(<args>);" in a partial class of this class in another
        /// code file and call it from this one, passing any arguments that you wish.
        /// 
        /// Invokes the ShowPersonAndCategory method as if it were invoked from the User Interface (UI).  The UI will be updated according to the behavior of the method being invoked.
        /// </summary>
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCode()]
        public void ShowPersonAndCategory()
        {
            ((Microsoft.LightSwitch.Details.Client.IClientApplicationDetails)(this.Details)).InvokeMethod(this.Details.Methods.ShowPersonAndCategory);
        }
        
        /// <summary>
        /// No modifications to this class will be persisted as it will be re-generated every time this
        /// client module project is rebuilt.  To extend a class in this file, create a new class in
        /// a separate file that derives from the class generated in this file and put your modifications
        /// in the new class you have created.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCode()]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<Application, Application.DetailsClass, Application.DetailsClass.PropertySet, Application.DetailsClass.CommandSet, Application.DetailsClass.MethodSet>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<Application, Application.DetailsClass>.Entry __ApplicationEntry =
                    new Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<Application, Application.DetailsClass>.Entry(__Application_Initialized, __Application_LoggedIn);
            
            private Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Data _ShowEditableCategoriesGridMethod;
            
            private Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Data _ShowPersonAndCategoryMethod;
            
            private Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Data _ShowEditableCategoriesGridCommand;
            
            private Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Data _ShowPersonAndCategoryCommand;
            
            static DetailsClass()
            {
                Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Entry commandEntry = CommandSetProperties.ShowEditableCategoriesGrid;
                Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Entry methodEntry = MethodSetProperties.ShowEditableCategoriesGrid;
            }
            
            private static void __Application_Initialized(Application a)
            {
            }
            
            private static void __Application_LoggedIn(Application a)
            {
            }
            
            /// <summary>
            /// Creates a new instance of the DetailsClass class.
            /// </summary>
            public DetailsClass()
            {
            }
            
            /// <summary>
            /// Gets the "Properties" set of properties.
            /// </summary>
            public PropertySet Properties
            {
                [DebuggerNonUserCode()]
                get
                {
                    return base.Properties;
                }
            }
            
            /// <summary>
            /// Gets the "Commands" set of properties.
            /// </summary>
            public CommandSet Commands
            {
                [DebuggerNonUserCode()]
                get
                {
                    return base.Commands;
                }
            }
            
            /// <summary>
            /// Gets the "Methods" set of properties.
            /// </summary>
            public MethodSet Methods
            {
                [DebuggerNonUserCode()]
                get
                {
                    return base.Methods;
                }
            }
            
            /// <summary>
            /// Creates the screen having ScreenName == <paramref name="screenName"/> and arguments <paramref name="args"/>.
            /// </summary>
            protected override Microsoft.LightSwitch.Client.IScreenObject CreateScreen(string screenName, params object[] args)
            {
                switch (screenName)
                {
                    case "EditableCategoriesGrid":
                        return EditableCategoriesGrid.CreateInstance();
                    case "PersonAndCategory":
                        return PersonAndCategory.CreateInstance();
                }
                return base.CreateScreen(screenName, args);
            }
            
            /// <summary>
            /// No modifications to this class will be persisted as it will be re-generated every time this
            /// client module project is rebuilt.  To extend a class in this file, create a new class in
            /// a separate file that derives from the class generated in this file and put your modifications
            /// in the new class you have created.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationPropertySet<Application, Application.DetailsClass>
            {
            }
            
            /// <summary>
            /// No modifications to this class will be persisted as it will be re-generated every time this
            /// client module project is rebuilt.  To extend a class in this file, create a new class in
            /// a separate file that derives from the class generated in this file and put your modifications
            /// in the new class you have created.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationCommandSet<Application, Application.DetailsClass>
            {
                /// <summary>
                /// Gets the definition for the ShowEditableCategoriesGrid screen command.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass> ShowEditableCategoriesGrid
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>)(base.GetItem(CommandSetProperties.ShowEditableCategoriesGrid)));
                    }
                }
                
                /// <summary>
                /// Gets the definition for the ShowPersonAndCategory screen command.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass> ShowPersonAndCategory
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>)(base.GetItem(CommandSetProperties.ShowPersonAndCategory)));
                    }
                }
            }
            
            /// <summary>
            /// No modifications to this class will be persisted as it will be re-generated every time this
            /// client module project is rebuilt.  To extend a class in this file, create a new class in
            /// a separate file that derives from the class generated in this file and put your modifications
            /// in the new class you have created.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationMethodSet<Application, Application.DetailsClass>
            {
                /// <summary>
                /// Gets the ScreenMethod for the ShowEditableCategoriesGrid screen command.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass> ShowEditableCategoriesGrid
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>)(base.GetItem(MethodSetProperties.ShowEditableCategoriesGrid)));
                    }
                }
                
                /// <summary>
                /// Gets the ScreenMethod for the ShowPersonAndCategory screen command.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass> ShowPersonAndCategory
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>)(base.GetItem(MethodSetProperties.ShowPersonAndCategory)));
                    }
                }
            }
            
            /// <summary>
            /// No modifications to this class will be persisted as it will be re-generated every time this
            /// client module project is rebuilt.  To extend a class in this file, create a new class in
            /// a separate file that derives from the class generated in this file and put your modifications
            /// in the new class you have created.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal sealed class PropertySetProperties
            {
            }
            
            /// <summary>
            /// No modifications to this class will be persisted as it will be re-generated every time this
            /// client module project is rebuilt.  To extend a class in this file, create a new class in
            /// a separate file that derives from the class generated in this file and put your modifications
            /// in the new class you have created.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal sealed class CommandSetProperties
            {
                private static void _ShowEditableCategoriesGrid_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Data> c, Application.DetailsClass d, object sf)
                {
                    c(d, ref d._ShowEditableCategoriesGridCommand, sf);
                }
                
                private static Microsoft.LightSwitch.IExecutable _ShowEditableCategoriesGrid_CreateExecutableObject(Application.DetailsClass d)
                {
                    return d.Methods.ShowEditableCategoriesGrid.CreateInvocation();
                }
                
                private static void _ShowPersonAndCategory_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Data> c, Application.DetailsClass d, object sf)
                {
                    c(d, ref d._ShowPersonAndCategoryCommand, sf);
                }
                
                private static Microsoft.LightSwitch.IExecutable _ShowPersonAndCategory_CreateExecutableObject(Application.DetailsClass d)
                {
                    return d.Methods.ShowPersonAndCategory.CreateInvocation();
                }
                
                public static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Entry ShowEditableCategoriesGrid = 
                        new Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Entry("ShowEditableCategoriesGrid", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Data>(_ShowEditableCategoriesGrid_Stub), _ShowEditableCategoriesGrid_CreateExecutableObject);
                
                public static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Entry ShowPersonAndCategory = 
                        new Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Entry("ShowPersonAndCategory", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Data>(_ShowPersonAndCategory_Stub), _ShowPersonAndCategory_CreateExecutableObject);
            }
            
            /// <summary>
            /// No modifications to this class will be persisted as it will be re-generated every time this
            /// client module project is rebuilt.  To extend a class in this file, create a new class in
            /// a separate file that derives from the class generated in this file and put your modifications
            /// in the new class you have created.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal sealed class MethodSetProperties
            {
                private static void _ShowEditableCategoriesGrid_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Data> c, Application.DetailsClass d, object sf)
                {
                    c(d, ref d._ShowEditableCategoriesGridMethod, sf);
                }

                private static System.Exception _ShowEditableCategoriesGrid_CanInvoke(Application.DetailsClass d, System.Collections.ObjectModel.ReadOnlyCollection<object> args, System.Exception ex)
                {
                    return null;
                }

                private static void _ShowEditableCategoriesGrid_InvokeMethod(Application.DetailsClass d, System.Collections.ObjectModel.ReadOnlyCollection<object> args)
                {
                    d.ShowScreen("LightSwitchApplication:EditableCategoriesGrid", () => EditableCategoriesGrid.CreateInstance(), args);
                }
                
                private static void _ShowPersonAndCategory_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Data> c, Application.DetailsClass d, object sf)
                {
                    c(d, ref d._ShowPersonAndCategoryMethod, sf);
                }

                private static System.Exception _ShowPersonAndCategory_CanInvoke(Application.DetailsClass d, System.Collections.ObjectModel.ReadOnlyCollection<object> args, System.Exception ex)
                {
                    return null;
                }

                private static void _ShowPersonAndCategory_InvokeMethod(Application.DetailsClass d, System.Collections.ObjectModel.ReadOnlyCollection<object> args)
                {
                    d.ShowScreen("LightSwitchApplication:PersonAndCategory", () => PersonAndCategory.CreateInstance(), args);
                }
                
                public static readonly Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Entry ShowEditableCategoriesGrid = 
                        new Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Entry("ShowEditableCategoriesGrid", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Data>(_ShowEditableCategoriesGrid_Stub), _ShowEditableCategoriesGrid_CanInvoke, _ShowEditableCategoriesGrid_InvokeMethod);
                
                public static readonly Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Entry ShowPersonAndCategory = 
                        new Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Entry("ShowPersonAndCategory", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Data>(_ShowPersonAndCategory_Stub), _ShowPersonAndCategory_CanInvoke, _ShowPersonAndCategory_InvokeMethod);
            }
        }
    }
}

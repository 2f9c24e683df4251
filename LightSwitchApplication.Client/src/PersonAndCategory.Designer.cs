namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class PersonAndCategory : Microsoft.LightSwitch.Framework.Client.ScreenObject<PersonAndCategory, PersonAndCategory.DetailsClass>
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private PersonAndCategory() 
            : 
                base("LightSwitchApplication:PersonAndCategory")
        {
            Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<PersonAndCategory, PersonAndCategory.DetailsClass>.Initialize(this);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public static LightSwitchApplication.PersonAndCategory CreateInstance()
        {
            return new LightSwitchApplication.PersonAndCategory();
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LightSwitchApplication.Application Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return ((LightSwitchApplication.DataWorkspace)(((Microsoft.LightSwitch.Details.Client.IScreenDetails)(this.Details)).DataWorkspace));
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Microsoft.LightSwitch.Framework.Client.VisualCollection<LightSwitchApplication.Person> People
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass>.GetValue<LightSwitchApplication.Person>(this, LightSwitchApplication.PersonAndCategory.DetailsClass.PropertySetProperties.People);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Microsoft.LightSwitch.Framework.Client.VisualCollection<LightSwitchApplication.ManyToMany> ManyToManies
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass>.GetValue<LightSwitchApplication.ManyToMany>(this, LightSwitchApplication.PersonAndCategory.DetailsClass.PropertySetProperties.ManyToManies);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass, LightSwitchApplication.PersonAndCategory.DetailsClass.PropertySet, LightSwitchApplication.PersonAndCategory.DetailsClass.CommandSet, LightSwitchApplication.PersonAndCategory.DetailsClass.MethodSet>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass>.Entry __PersonAndCategoryEntry;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass, LightSwitchApplication.Person>.Data _People;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass, LightSwitchApplication.ManyToMany>.Data _ManyToManies;
            static DetailsClass()
            {
                __PersonAndCategoryEntry = new Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass>.Entry(new System.Action<LightSwitchApplication.PersonAndCategory, System.Collections.Generic.List<Microsoft.LightSwitch.IDataService>>(__PersonAndCategory_InvokeInitializeDataWorkspace), new System.Func<LightSwitchApplication.PersonAndCategory, bool>(__PersonAndCategory_InvokeSavingEvent), new System.Action<LightSwitchApplication.PersonAndCategory>(__PersonAndCategory_InvokeSavedEvent), new System.Func<LightSwitchApplication.PersonAndCategory, bool>(__PersonAndCategory_InvokeClosingEvent), new System.Action<LightSwitchApplication.PersonAndCategory>(__PersonAndCategory_InvokeCreated), new System.Action<LightSwitchApplication.PersonAndCategory>(__PersonAndCategory_InvokeActivated), new System.Func<LightSwitchApplication.PersonAndCategory, System.Exception, bool>(__PersonAndCategory_InvokeSaveErrorEvent));
                Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass, LightSwitchApplication.Person>.Entry peopleEntry = LightSwitchApplication.PersonAndCategory.DetailsClass.PropertySetProperties.People;
            }
            private static void __PersonAndCategory_InvokeInitializeDataWorkspace(LightSwitchApplication.PersonAndCategory s, System.Collections.Generic.List<Microsoft.LightSwitch.IDataService> saveChangesTo)
            {
                // No user code is specified in this method.
            }
            private static bool __PersonAndCategory_InvokeSavingEvent(LightSwitchApplication.PersonAndCategory s)
            {
                bool handled = false;
                // No user code is specified in this method.
                return handled;
            }
            private static void __PersonAndCategory_InvokeSavedEvent(LightSwitchApplication.PersonAndCategory s)
            {
                // No user code is specified in this method.
            }
            private static bool __PersonAndCategory_InvokeClosingEvent(LightSwitchApplication.PersonAndCategory s)
            {
                bool handled = false;
                // No user code is specified in this method.
                return handled;
            }
            private static void __PersonAndCategory_InvokeCreated(LightSwitchApplication.PersonAndCategory s)
            {
                // No user code is specified in this method.
            }
            private static void __PersonAndCategory_InvokeActivated(LightSwitchApplication.PersonAndCategory s)
            {
                // No user code is specified in this method.
            }
            private static bool __PersonAndCategory_InvokeSaveErrorEvent(LightSwitchApplication.PersonAndCategory s, System.Exception ex)
            {
                bool handled = false;
                // No user code is specified in this method.
                return handled;
            }
            public DetailsClass()
            {
            }
            public new LightSwitchApplication.PersonAndCategory.DetailsClass.PropertySet Properties
            {
                get
                {
                    return ((LightSwitchApplication.PersonAndCategory.DetailsClass.PropertySet)(base.Properties));
                }
            }
            public new LightSwitchApplication.PersonAndCategory.DetailsClass.CommandSet Commands
            {
                get
                {
                    return ((LightSwitchApplication.PersonAndCategory.DetailsClass.CommandSet)(base.Commands));
                }
            }
            public new LightSwitchApplication.PersonAndCategory.DetailsClass.MethodSet Methods
            {
                get
                {
                    return ((LightSwitchApplication.PersonAndCategory.DetailsClass.MethodSet)(base.Methods));
                }
            }
            private Microsoft.LightSwitch.IDataServiceQueryable PeopleQuery()
            {
                return this.Screen.DataWorkspace.ApplicationData.People;
            }
            private Microsoft.LightSwitch.IDataServiceQueryable ManyToManiesQuery()
            {
                if ((this.Screen.People.SelectedItem == null))
                {
                    return null;
                }
                Microsoft.LightSwitch.IDataServiceQueryable<LightSwitchApplication.ManyToMany> query = ((Microsoft.LightSwitch.IDataServiceQueryable<LightSwitchApplication.ManyToMany>)(((Microsoft.LightSwitch.Details.ILoadableProperty)(this.Screen.People.SelectedItem.Details.Properties.ManyToManies)).Loader));
                if ((query == null))
                {
                    return null;
                }
                return query.Include("Category");
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ScreenPropertySet<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass>
            {
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass, LightSwitchApplication.Person> People
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass, LightSwitchApplication.Person>)(this.GetItem(LightSwitchApplication.PersonAndCategory.DetailsClass.PropertySetProperties.People)));
                    }
                }
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass, LightSwitchApplication.ManyToMany> ManyToManies
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass, LightSwitchApplication.ManyToMany>)(this.GetItem(LightSwitchApplication.PersonAndCategory.DetailsClass.PropertySetProperties.ManyToManies)));
                    }
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenCommandSet<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass>
            {
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenMethodSet<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass>
            {
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class PropertySetProperties
            {
                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass, LightSwitchApplication.Person>.Entry People = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass, LightSwitchApplication.Person>.Entry("People", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.PersonAndCategory.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass, LightSwitchApplication.Person>.Data>(_People_Stub), new System.Action<LightSwitchApplication.PersonAndCategory, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder>(_People_Validate), new System.Func<LightSwitchApplication.PersonAndCategory.DetailsClass, object[], Microsoft.LightSwitch.IDataServiceQueryable>(_People_CreateQuery), new System.Action<LightSwitchApplication.PersonAndCategory>(_People_SelectionChanged), new System.Action<LightSwitchApplication.PersonAndCategory, System.Collections.Specialized.NotifyCollectionChangedEventArgs>(_People_OnCollectionChanged), new System.Action<LightSwitchApplication.PersonAndCategory, bool>(_People_OnLoaded));
                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass, LightSwitchApplication.ManyToMany>.Entry ManyToManies = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass, LightSwitchApplication.ManyToMany>.Entry("ManyToManies", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.PersonAndCategory.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass, LightSwitchApplication.ManyToMany>.Data>(_ManyToManies_Stub), new System.Action<LightSwitchApplication.PersonAndCategory, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder>(_ManyToManies_Validate), new System.Func<LightSwitchApplication.PersonAndCategory.DetailsClass, object[], Microsoft.LightSwitch.IDataServiceQueryable>(_ManyToManies_CreateQuery), new System.Action<LightSwitchApplication.PersonAndCategory>(_ManyToManies_SelectionChanged), new System.Action<LightSwitchApplication.PersonAndCategory, System.Collections.Specialized.NotifyCollectionChangedEventArgs>(_ManyToManies_OnCollectionChanged), new System.Action<LightSwitchApplication.PersonAndCategory, bool>(_ManyToManies_OnLoaded));
                private static void _People_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.PersonAndCategory.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass, LightSwitchApplication.Person>.Data> c, LightSwitchApplication.PersonAndCategory.DetailsClass d, object sf)
                {
                    c.Invoke(d, ref d._People, sf);
                }
                private static void _People_Validate(LightSwitchApplication.PersonAndCategory s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                    // No user code is specified in this method.
                }
                private static Microsoft.LightSwitch.IDataServiceQueryable _People_CreateQuery(LightSwitchApplication.PersonAndCategory.DetailsClass d, object[] args)
                {
                    return d.PeopleQuery();
                }
                private static void _People_SelectionChanged(LightSwitchApplication.PersonAndCategory s)
                {
                    // No user code is specified in this method.
                }
                private static void _People_OnCollectionChanged(LightSwitchApplication.PersonAndCategory s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                    // No user code is specified in this method.
                }
                private static void _People_OnLoaded(LightSwitchApplication.PersonAndCategory s, bool succeeded)
                {
                    // No user code is specified in this method.
                }
                private static void _ManyToManies_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.PersonAndCategory.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.PersonAndCategory, LightSwitchApplication.PersonAndCategory.DetailsClass, LightSwitchApplication.ManyToMany>.Data> c, LightSwitchApplication.PersonAndCategory.DetailsClass d, object sf)
                {
                    c.Invoke(d, ref d._ManyToManies, sf);
                }
                private static void _ManyToManies_Validate(LightSwitchApplication.PersonAndCategory s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                    // No user code is specified in this method.
                }
                private static Microsoft.LightSwitch.IDataServiceQueryable _ManyToManies_CreateQuery(LightSwitchApplication.PersonAndCategory.DetailsClass d, object[] args)
                {
                    return d.ManyToManiesQuery();
                }
                private static void _ManyToManies_SelectionChanged(LightSwitchApplication.PersonAndCategory s)
                {
                    // No user code is specified in this method.
                }
                private static void _ManyToManies_OnCollectionChanged(LightSwitchApplication.PersonAndCategory s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                    // No user code is specified in this method.
                }
                private static void _ManyToManies_OnLoaded(LightSwitchApplication.PersonAndCategory s, bool succeeded)
                {
                    // No user code is specified in this method.
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class CommandSetProperties
            {
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class MethodSetProperties
            {
            }
        }
    }
}

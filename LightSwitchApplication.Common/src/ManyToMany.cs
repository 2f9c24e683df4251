namespace LightSwitchApplication
{
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Base;
    
    /// <summary>
    /// Represents the ManyToMany entity.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class ManyToMany : Microsoft.LightSwitch.Framework.Base.EntityObject<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass>
    {
        /// <summary>
        /// Initializes a new instance of the ManyToMany class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public ManyToMany() : 
                this(null)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the ManyToMany class.
        /// </summary>
        /// <param name="entitySet">The entity set this object belongs to.</param>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public ManyToMany(Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.ManyToMany> entitySet) : 
                base(entitySet)
        {
            Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass>.Initialize(this);
        }
        
        /// <summary>
        /// Gets the application in which this object is contained.
        /// </summary>
        private Microsoft.LightSwitch.IApplication<LightSwitchApplication.DataWorkspace> Application
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }
        
        /// <summary>
        /// Gets the data workspace containing this entity.
        /// </summary>
        private LightSwitchApplication.DataWorkspace DataWorkspace
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            get
            {
                return ((LightSwitchApplication.DataWorkspace)(this.Details.EntitySet.Details.DataService.Details.DataWorkspace));
            }
        }
        
        /// <summary>
        /// Gets or sets the Id value.
        /// </summary>
        public int Id
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass>.GetValue<int>(this, ManyToMany.DetailsClass.PropertySetProperties.Id);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass>.SetValue<int>(this, ManyToMany.DetailsClass.PropertySetProperties.Id, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the Person value.
        /// </summary>
        public LightSwitchApplication.Person Person
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass>.GetValue<LightSwitchApplication.Person>(this, ManyToMany.DetailsClass.PropertySetProperties.Person);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass>.SetValue<LightSwitchApplication.Person>(this, ManyToMany.DetailsClass.PropertySetProperties.Person, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the Category value.
        /// </summary>
        public LightSwitchApplication.Category Category
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass>.GetValue<LightSwitchApplication.Category>(this, ManyToMany.DetailsClass.PropertySetProperties.Category);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass>.SetValue<LightSwitchApplication.Category>(this, ManyToMany.DetailsClass.PropertySetProperties.Category, value);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass, LightSwitchApplication.ManyToMany.DetailsClass.IImplementation, LightSwitchApplication.ManyToMany.DetailsClass.PropertySet, Microsoft.LightSwitch.Details.Framework.EntityCommandSet<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityMethodSet<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass>>
        {
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass>.Entry __ManyToManyEntry = new Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass>.Entry(__ManyToMany_CreateNew, __ManyToMany_Created, __ManyToMany_AllowSaveWithErrors);
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass, int>.Data _Id;
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass, LightSwitchApplication.Person>.Data _Person;
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass, LightSwitchApplication.Category>.Data _Category;
            
            static DetailsClass()
            {
                Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass, int>.Entry idEntry = LightSwitchApplication.ManyToMany.DetailsClass.PropertySetProperties.Id;
            }
            
            /// <summary>
            /// Creates a new entity in the given entity set.
            /// </summary>
            /// <param name="es">The entity set.</param>
            private static LightSwitchApplication.ManyToMany __ManyToMany_CreateNew(Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.ManyToMany> es)
            {
                return new LightSwitchApplication.ManyToMany(es);
            }
            
            /// <summary>
            /// Called after the entity is created.
            /// </summary>
            /// <param name="e">The entity.</param>
            private static void __ManyToMany_Created(LightSwitchApplication.ManyToMany e)
            {
            }
            
            /// <summary>
            /// Determines whether to allow saving changes to the entity when there are validation errors.
            /// </summary>
            /// <param name="e">The entity.</param>
            private static bool __ManyToMany_AllowSaveWithErrors(LightSwitchApplication.ManyToMany e)
            {
                bool result = false;
                return result;
            }
            
            /// <summary>
            /// Initializes a new instance of the DetailsClass class.
            /// </summary>
            public DetailsClass()
            {
            }
            
            /// <summary>
            /// Gets the set of entity commands.
            /// </summary>
            public new Microsoft.LightSwitch.Details.Framework.EntityCommandSet<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            
            /// <summary>
            /// Gets the set of entity methods.
            /// </summary>
            public new Microsoft.LightSwitch.Details.Framework.EntityMethodSet<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            /// <summary>
            /// Gets the set of entity properties.
            /// </summary>
            public new LightSwitchApplication.ManyToMany.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            /// <summary>
            /// Contains member properties for DetailsClass.
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass>
            {
                /// <summary>
                /// Initializes a new instance of the PropertySet class.
                /// </summary>
                public PropertySet()
                {
                }
                
                /// <summary>
                /// Gets the Id entity property.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass, int> Id
                {
                    get
                    {
                        return (base.GetItem(ManyToMany.DetailsClass.PropertySetProperties.Id) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass, int>);
                    }
                }
                
                /// <summary>
                /// Gets the Person entity property.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass, LightSwitchApplication.Person> Person
                {
                    get
                    {
                        return (base.GetItem(ManyToMany.DetailsClass.PropertySetProperties.Person) as Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass, LightSwitchApplication.Person>);
                    }
                }
                
                /// <summary>
                /// Gets the Category entity property.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass, LightSwitchApplication.Category> Category
                {
                    get
                    {
                        return (base.GetItem(ManyToMany.DetailsClass.PropertySetProperties.Category) as Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass, LightSwitchApplication.Category>);
                    }
                }
            }
            
            /// <summary>
            /// Entries and callbacks for the ManyToMany properties.
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            internal class PropertySetProperties
            {
                /// <summary>
                /// Property entries.
                /// </summary>
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass, int>.Entry Id;
                
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass, LightSwitchApplication.Person>.Entry Person;
                
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass, LightSwitchApplication.Category>.Entry Category;
                
                /// <summary>
                /// Property stubs.
                /// </summary>
                private static void _Id_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ManyToMany.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass, int>.Data> callback, LightSwitchApplication.ManyToMany.DetailsClass details, object state)
                {
                    callback(details, ref details._Id, state);
                }
                
                private static void _Person_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ManyToMany.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass, LightSwitchApplication.Person>.Data> callback, LightSwitchApplication.ManyToMany.DetailsClass details, object state)
                {
                    callback(details, ref details._Person, state);
                }
                
                private static void _Category_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ManyToMany.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass, LightSwitchApplication.Category>.Data> callback, LightSwitchApplication.ManyToMany.DetailsClass details, object state)
                {
                    callback(details, ref details._Category, state);
                }
                
                /// <summary>
                /// IsReadOnly functions.
                /// </summary>
                private static bool _Id_ComputeIsReadOnly(LightSwitchApplication.ManyToMany e)
                {
                    bool result = false;
                    return result;
                }
                
                private static bool _Person_ComputeIsReadOnly(LightSwitchApplication.ManyToMany e)
                {
                    bool result = false;
                    return result;
                }
                
                private static bool _Category_ComputeIsReadOnly(LightSwitchApplication.ManyToMany e)
                {
                    bool result = false;
                    return result;
                }
                
                /// <summary>
                /// Validation functions.
                /// </summary>
                private static void _Id_Validate(LightSwitchApplication.ManyToMany e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static void _Person_Validate(LightSwitchApplication.ManyToMany e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static void _Category_Validate(LightSwitchApplication.ManyToMany e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                /// <summary>
                /// Property access functions.
                /// </summary>
                private static int _Id_GetImplementationValue(LightSwitchApplication.ManyToMany.DetailsClass d)
                {
                    return d.ImplementationEntity.Id;
                }
                
                private static void _Id_SetImplementationValue(LightSwitchApplication.ManyToMany.DetailsClass d, int v)
                {
                    d.ImplementationEntity.Id = v;
                }
                
                private static Microsoft.LightSwitch.Internal.IEntityImplementation _Person_GetCoreImplementationValue(LightSwitchApplication.ManyToMany.DetailsClass d)
                {
                    return d.ImplementationEntity.Person;
                }
                
                private static LightSwitchApplication.Person _Person_GetImplementationValue(LightSwitchApplication.ManyToMany.DetailsClass d)
                {
                    return d.GetImplementationValue<LightSwitchApplication.Person, LightSwitchApplication.Person.DetailsClass>(LightSwitchApplication.ManyToMany.DetailsClass.PropertySetProperties.Person, ref d._Person);
                }
                
                private static void _Person_SetImplementationValue(LightSwitchApplication.ManyToMany.DetailsClass d, LightSwitchApplication.Person v)
                {
                    d.SetImplementationValue<LightSwitchApplication.Person, LightSwitchApplication.Person.DetailsClass>(LightSwitchApplication.ManyToMany.DetailsClass.PropertySetProperties.Person, ref d._Person, (i, ev) => i.Person = ev, v);
                }
                
                private static Microsoft.LightSwitch.Internal.IEntityImplementation _Category_GetCoreImplementationValue(LightSwitchApplication.ManyToMany.DetailsClass d)
                {
                    return d.ImplementationEntity.Category;
                }
                
                private static LightSwitchApplication.Category _Category_GetImplementationValue(LightSwitchApplication.ManyToMany.DetailsClass d)
                {
                    return d.GetImplementationValue<LightSwitchApplication.Category, LightSwitchApplication.Category.DetailsClass>(LightSwitchApplication.ManyToMany.DetailsClass.PropertySetProperties.Category, ref d._Category);
                }
                
                private static void _Category_SetImplementationValue(LightSwitchApplication.ManyToMany.DetailsClass d, LightSwitchApplication.Category v)
                {
                    d.SetImplementationValue<LightSwitchApplication.Category, LightSwitchApplication.Category.DetailsClass>(LightSwitchApplication.ManyToMany.DetailsClass.PropertySetProperties.Category, ref d._Category, (i, ev) => i.Category = ev, v);
                }
                
                /// <summary>
                /// Refresh functions.
                /// </summary>
                private static void _Person_Refresh(LightSwitchApplication.ManyToMany.DetailsClass d)
                {
                    d.RefreshNavigationProperty<LightSwitchApplication.Person>(LightSwitchApplication.ManyToMany.DetailsClass.PropertySetProperties.Person, ref d._Person);
                }
                
                private static void _Category_Refresh(LightSwitchApplication.ManyToMany.DetailsClass d)
                {
                    d.RefreshNavigationProperty<LightSwitchApplication.Category>(LightSwitchApplication.ManyToMany.DetailsClass.PropertySetProperties.Category, ref d._Category);
                }
                
                /// <summary>
                /// Value changed handlers.
                /// </summary>
                private static void _Id_OnValueChanged(LightSwitchApplication.ManyToMany e)
                {
                }
                
                private static void _Person_OnValueChanged(LightSwitchApplication.ManyToMany e)
                {
                }
                
                private static void _Category_OnValueChanged(LightSwitchApplication.ManyToMany e)
                {
                }
                
                /// <summary>
                /// Static Constructor and Entry initialization.
                /// </summary>
                static PropertySetProperties()
                {
                    LightSwitchApplication.ManyToMany.DetailsClass.PropertySetProperties.Id = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass, int>.Entry("Id", _Id_Stub, _Id_ComputeIsReadOnly, _Id_Validate, _Id_GetImplementationValue, _Id_SetImplementationValue, _Id_OnValueChanged);
                    LightSwitchApplication.ManyToMany.DetailsClass.PropertySetProperties.Person = new Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass, LightSwitchApplication.Person>.Entry("Person", _Person_Stub, _Person_ComputeIsReadOnly, _Person_Validate, _Person_GetCoreImplementationValue, _Person_GetImplementationValue, _Person_SetImplementationValue, _Person_Refresh, _Person_OnValueChanged);
                    LightSwitchApplication.ManyToMany.DetailsClass.PropertySetProperties.Category = new Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.ManyToMany, LightSwitchApplication.ManyToMany.DetailsClass, LightSwitchApplication.Category>.Entry("Category", _Category_Stub, _Category_ComputeIsReadOnly, _Category_Validate, _Category_GetCoreImplementationValue, _Category_GetImplementationValue, _Category_SetImplementationValue, _Category_Refresh, _Category_OnValueChanged);
                }
            }
            
            /// <summary>
            /// Bridge between the details and implementation entities.
            /// </summary>
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                /// <summary>
                /// Gets or sets the Id storage property.
                /// </summary>
                int Id
                {
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    get;
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    set;
                }
                
                /// <summary>
                /// Gets or sets the Person backing property.
                /// </summary>
                Microsoft.LightSwitch.Internal.IEntityImplementation Person
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Gets or sets the Category backing property.
                /// </summary>
                Microsoft.LightSwitch.Internal.IEntityImplementation Category
                {
                    get;
                    set;
                }
            }
        }
    }
}

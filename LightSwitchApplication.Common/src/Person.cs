/*
 * Defines the Person entity: an integer Id, a first and a last name, and a ManyToManies collection
 * of ManyToMany entities. Person holds no values of its own. Every accessor passes a static Entry
 * key from DetailsClass.PropertySetProperties to the EntityDetails helpers, and the framework uses
 * that key to reach per-instance Data fields in DetailsClass. Each Entry bundles delegates for the
 * framework to call back: a storage stub, a read-only rule, validation, the read and write to the
 * backing implementation entity, and a change hook. DetailsClass also registers how a Person is
 * created, a created hook and the save-with-errors rule. The static constructors fill these Entry
 * fields before any accessor can read them.
 */
namespace LightSwitchApplication
{
    /// <summary>
    /// The Person entity.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Person : global::Microsoft.LightSwitch.Framework.Base.EntityObject<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LightSwitchApplication.Person"/> class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Person() : 
                this(null)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LightSwitchApplication.Person"/> class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Person(global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Person> entitySet) : 
                base(entitySet)
        {
            // Binds this instance to its DetailsClass after base(entitySet) has run, so the
            // GetValue, SetValue and GetQuery calls below have per-instance details to work on.
            // The parameterless constructor also reaches this line, with a null entity set.
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.Initialize(this);
        }
        
        #region Private properties
        
        /// <summary>
        /// Returns the static Application.Current. The result is the same whichever entity set this
        /// Person belongs to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private global::Microsoft.LightSwitch.IApplication<global::LightSwitchApplication.DataWorkspace> Application
        {
            get
            {
                return global::LightSwitchApplication.Application.Current;
            }
        }
        
        /// <summary>
        /// Finds the data workspace that owns this Person by climbing from the entity's details to
        /// its entity set, then to that set's data service.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private global::LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                // The cast to ObjectWithDetails exposes the entity set's own Details, whose
                // DataService leads to the workspace. The outer cast throws InvalidCastException
                // if the workspace found there is not a LightSwitchApplication.DataWorkspace.
                return (global::LightSwitchApplication.DataWorkspace)(((global::Microsoft.LightSwitch.Framework.Base.ObjectWithDetails<global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Person>, global::Microsoft.LightSwitch.Details.Framework.EntitySetDetails<global::LightSwitchApplication.Person>>)(((global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>)(this.Details)).EntitySet)).Details.DataService.Details.DataWorkspace);
            }
        }
        #endregion

        #region Public properties
        
        /// <summary>
        /// Gets or sets the value of the Id property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public int Id
        {
            get
            {
                // The Id Entry selects which storage slot of this instance's details is read.
                // Nothing about the slot is hard-wired into the accessor.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.GetValue<int>(this, DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                // The write goes through the framework with the Id Entry, so the delegates
                // registered for Id in PropertySetProperties (read-only rule, validation,
                // implementation setter, change hook) are all available to it.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.SetValue<int>(this, DetailsClass.PropertySetProperties.Id, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the FirstName property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public string FirstName
        {
            get
            {
                // Reads through the FirstName Entry. The value is a string and may be null,
                // because no rule here rejects null.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.GetValue<string>(this, DetailsClass.PropertySetProperties.FirstName);
            }
            set
            {
                // Any string, including null or empty, reaches the framework unchanged.
                // _FirstName_Validate adds no results to reject it.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.SetValue<string>(this, DetailsClass.PropertySetProperties.FirstName, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the LastName property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public string LastName
        {
            get
            {
                // Same path as FirstName, keyed by the LastName Entry.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.GetValue<string>(this, DetailsClass.PropertySetProperties.LastName);
            }
            set
            {
                // Unchecked here. _LastName_Validate adds no results.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.SetValue<string>(this, DetailsClass.PropertySetProperties.LastName, value);
            }
        }
        
        /// <summary>
        /// Gets the ManyToManies property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public global::Microsoft.LightSwitch.Framework.EntityCollection<global::LightSwitchApplication.ManyToMany> ManyToManies
        {
            // Has no setter. Callers change membership through the returned collection, not by
            // replacing it.
            get
            {
                // The type argument is the element type ManyToMany. The framework returns the
                // collection that wraps the elements for this Person.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.GetValue<global::LightSwitchApplication.ManyToMany>(this, DetailsClass.PropertySetProperties.ManyToManies);
            }
        }
        
        /// <summary>
        /// Gets the query for the ManyToManies property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public global::Microsoft.LightSwitch.IDataServiceQueryable<global::LightSwitchApplication.ManyToMany> ManyToManiesQuery
        {
            // Gives a query over the same relationship instead of the loaded collection. It shares
            // the ManyToManies Entry with the property above, so both describe one relationship.
            get
            {
                // GetQuery and GetValue are given the same Entry, so filtering this query and
                // reading ManyToManies start from the same related set.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.GetQuery<global::LightSwitchApplication.ManyToMany>(this, DetailsClass.PropertySetProperties.ManyToManies);
            }
        }
        #endregion

        /// <summary>
        /// Per-entity companion that owns this Person's storage Data fields and the static wiring.
        /// Its generic arguments tie it to the IImplementation, PropertySet, command-set and
        /// method-set types that the base class exposes through Properties, Commands and Methods.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass,  global::LightSwitchApplication.Person.DetailsClass.IImplementation, global::LightSwitchApplication.Person.DetailsClass.PropertySet, global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>, global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>>
        {
            #region PropertySet
            /// <summary>
            /// Typed view over the details' property items. Each getter looks its item up by the
            /// matching Entry and downcasts it to the concrete property type.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>
            {
                #region Constructors
            
                #endregion
                
                /// <summary>
                /// Gets the Id data of the <see cref="LightSwitchApplication.Person"/>.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, int> Id
                {
                    get
                    {
                        // Because the cast uses as, an item of another type gives null here
                        // instead of an InvalidCastException.
                        return this.GetItem(DetailsClass.PropertySetProperties.Id) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, int>;
                    }
                }
                
                /// <summary>
                /// Gets the FirstName data of the <see cref="LightSwitchApplication.Person"/>.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string> FirstName
                {
                    get
                    {
                        // The string storage property for FirstName is looked up by its Entry and
                        // downcast with as, like Id.
                        return this.GetItem(DetailsClass.PropertySetProperties.FirstName) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>;
                    }
                }
                
                /// <summary>
                /// Gets the LastName data of the <see cref="LightSwitchApplication.Person"/>.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string> LastName
                {
                    get
                    {
                        // Same lookup for LastName. A type mismatch yields null.
                        return this.GetItem(DetailsClass.PropertySetProperties.LastName) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>;
                    }
                }
                
                /// <summary>
                /// Gets the ManyToManies data of the <see cref="LightSwitchApplication.Person"/>.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::LightSwitchApplication.ManyToMany> ManyToManies
                {
                    get
                    {
                        // Uses EntityCollectionProperty instead of EntityStorageProperty, because
                        // ManyToManies is a relationship, not a stored scalar.
                        return this.GetItem(DetailsClass.PropertySetProperties.ManyToManies) as global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::LightSwitchApplication.ManyToMany>;
                    }
                }
            }
            #endregion
            
            #region Constructors
            
            #endregion
            
            #region PropertySetProperties
            /// <summary>
            /// Static registry of the Entry keys, one per property. The accessors above pass these
            /// keys to the framework, and the key carries the callbacks below.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal class PropertySetProperties
            {
                /// <summary>
                /// Key for Id. It is assigned in the static constructor, so it is set before any
                /// code can read it.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, int>.Entry Id;
                
                /// <summary>
                /// Key for FirstName, holding the string-typed callbacks.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Entry FirstName;
                
                /// <summary>
                /// Key for LastName.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Entry LastName;
                
                /// <summary>
                /// Key for the ManyToManies relationship, holding the collection callbacks.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::LightSwitchApplication.ManyToMany>.Entry ManyToManies;
                
                /// <summary>
                /// Lets the framework work on this instance's _Id field without knowing it. The
                /// field is passed by ref, so whatever the callback c assigns is stored back into
                /// d._Id.
                /// </summary>
                private static void _Id_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, int>.Data> c, global::LightSwitchApplication.Person.DetailsClass d, global::System.Object sf)
                {
                    c(d, ref d._Id, sf);
                }
                
                /// <summary>
                /// Returns false for every Person, so this rule never makes Id read-only.
                /// </summary>
                private static bool _Id_ComputeIsReadOnly(global::LightSwitchApplication.Person e)
                {
                    bool result = false;
                    return result;
                }
                
                /// <summary>
                /// Adds nothing to r, so Id raises no validation results of its own.
                /// </summary>
                private static void _Id_Validate(global::LightSwitchApplication.Person e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Reads Id from ImplementationEntity, the IImplementation object behind these
                /// details, not from the _Id Data field.
                /// </summary>
                private static int _Id_GetImplementationValue(global::LightSwitchApplication.Person.DetailsClass d)
                {
                    return d.ImplementationEntity.Id;
                }
                
                /// <summary>
                /// Writes the value straight to the implementation entity. This is the write side
                /// paired with the getter above.
                /// </summary>
                private static void _Id_SetImplementationValue(global::LightSwitchApplication.Person.DetailsClass d, int v)
                {
                    d.ImplementationEntity.Id = v;
                }
                
                /// <summary>
                /// Empty, so a change to Id triggers no extra work here.
                /// </summary>
                private static void _Id_OnValueChanged(global::LightSwitchApplication.Person e)
                {
                }
                
                /// <summary>
                /// Passes d._FirstName by ref to the callback, like the Id stub.
                /// </summary>
                private static void _FirstName_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Data> c, global::LightSwitchApplication.Person.DetailsClass d, global::System.Object sf)
                {
                    c(d, ref d._FirstName, sf);
                }
                
                /// <summary>
                /// Returns false for every Person, so FirstName is always writable as far as this
                /// rule goes.
                /// </summary>
                private static bool _FirstName_ComputeIsReadOnly(global::LightSwitchApplication.Person e)
                {
                    bool result = false;
                    return result;
                }
                
                /// <summary>
                /// Adds no validation results for FirstName.
                /// </summary>
                private static void _FirstName_Validate(global::LightSwitchApplication.Person e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Reads the value from the implementation entity.
                /// </summary>
                private static string _FirstName_GetImplementationValue(global::LightSwitchApplication.Person.DetailsClass d)
                {
                    return d.ImplementationEntity.FirstName;
                }
                
                /// <summary>
                /// Writes the value to the implementation entity.
                /// </summary>
                private static void _FirstName_SetImplementationValue(global::LightSwitchApplication.Person.DetailsClass d, string v)
                {
                    d.ImplementationEntity.FirstName = v;
                }
                
                /// <summary>
                /// No action runs when FirstName changes.
                /// </summary>
                private static void _FirstName_OnValueChanged(global::LightSwitchApplication.Person e)
                {
                }
                
                /// <summary>
                /// Passes d._LastName by ref, so updates made by the callback persist in this
                /// instance.
                /// </summary>
                private static void _LastName_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Data> c, global::LightSwitchApplication.Person.DetailsClass d, global::System.Object sf)
                {
                    c(d, ref d._LastName, sf);
                }
                
                /// <summary>
                /// Returns false for every Person.
                /// </summary>
                private static bool _LastName_ComputeIsReadOnly(global::LightSwitchApplication.Person e)
                {
                    bool result = false;
                    return result;
                }
                
                /// <summary>
                /// Adds no validation results for LastName.
                /// </summary>
                private static void _LastName_Validate(global::LightSwitchApplication.Person e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Reads the value from the implementation entity.
                /// </summary>
                private static string _LastName_GetImplementationValue(global::LightSwitchApplication.Person.DetailsClass d)
                {
                    return d.ImplementationEntity.LastName;
                }
                
                /// <summary>
                /// Writes the value to the implementation entity.
                /// </summary>
                private static void _LastName_SetImplementationValue(global::LightSwitchApplication.Person.DetailsClass d, string v)
                {
                    d.ImplementationEntity.LastName = v;
                }
                
                /// <summary>
                /// No action runs when LastName changes.
                /// </summary>
                private static void _LastName_OnValueChanged(global::LightSwitchApplication.Person e)
                {
                }
                
                /// <summary>
                /// Passes the relationship's Data field by ref, so cached collection state set by
                /// the callback is kept per instance.
                /// </summary>
                private static void _ManyToManies_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::LightSwitchApplication.ManyToMany>.Data> c, global::LightSwitchApplication.Person.DetailsClass d, global::System.Object sf)
                {
                    c(d, ref d._ManyToManies, sf);
                }
                
                /// <summary>
                /// Resolves the related ManyToMany entities by passing both the static Entry and
                /// this instance's _ManyToManies data. The ManyToMany details type is named so the
                /// framework can treat each element as an entity with details.
                /// </summary>
                private static global::System.Collections.Generic.IEnumerable<global::LightSwitchApplication.ManyToMany> _ManyToManies_GetReferencedEntities(global::LightSwitchApplication.Person.DetailsClass d)
                {
                    return d.GetReferencedEntities<global::LightSwitchApplication.ManyToMany, global::LightSwitchApplication.ManyToMany.DetailsClass>(ManyToManies, ref d._ManyToManies);
                }
                
                private static global::System.Collections.IEnumerable _ManyToManies_GetEntityCollection(global::LightSwitchApplication.Person.DetailsClass d)
                {
                    // Returns the implementation entity's raw, non-generic sequence.
                    // IImplementation declares ManyToManies only as an IEnumerable getter.
                    return d.ImplementationEntity.ManyToManies;
                }
        
                #region Constructors
                /// <summary>
                /// Runs once, before the first access to any static member of this class. The four
                /// assignments are independent of one another.
                /// </summary>
                static PropertySetProperties()
                {
                    // A storage Entry takes the property name, the stub wrapped in a DetailsStub,
                    // then the read-only rule, validation, implementation getter, implementation
                    // setter and change hook, in that order.
                    Id = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, int>.Entry(
                        "Id", 
                        new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, int>.Data>(_Id_Stub), 
                        _Id_ComputeIsReadOnly, 
                        _Id_Validate,
                        _Id_GetImplementationValue,
                        _Id_SetImplementationValue,
                        _Id_OnValueChanged);
                    // Same shape as Id, with the string-typed callbacks for FirstName.
                    FirstName = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Entry(
                        "FirstName", 
                        new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Data>(_FirstName_Stub), 
                        _FirstName_ComputeIsReadOnly, 
                        _FirstName_Validate,
                        _FirstName_GetImplementationValue,
                        _FirstName_SetImplementationValue,
                        _FirstName_OnValueChanged);
                    // Same shape again, for LastName.
                    LastName = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Entry(
                        "LastName", 
                        new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Data>(_LastName_Stub), 
                        _LastName_ComputeIsReadOnly, 
                        _LastName_Validate,
                        _LastName_GetImplementationValue,
                        _LastName_SetImplementationValue,
                        _LastName_OnValueChanged);
                    // A collection Entry takes only the name, the stub, the referenced-entities
                    // resolver and the raw collection getter. It has no read-only, validation or
                    // setter callbacks.
                    ManyToManies = new global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::LightSwitchApplication.ManyToMany>.Entry(
                        "ManyToManies", 
                        new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::LightSwitchApplication.ManyToMany>.Data>(_ManyToManies_Stub), 
                        _ManyToManies_GetReferencedEntities,
                        _ManyToManies_GetEntityCollection);
                }
                #endregion
            }
            #endregion
            
            /// <summary>
            /// Holds the creation hooks registered for Person. It is assigned once in the static
            /// constructor below.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.Entry __PersonEntry;
            
            /// <summary>
            /// Per-instance storage slot for Id. It is touched only through _Id_Stub, which hands
            /// it out by ref.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, int>.Data _Id;
            
            /// <summary>
            /// Per-instance slot for FirstName, reached only through _FirstName_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Data _FirstName;
            
            /// <summary>
            /// Per-instance slot for LastName, reached only through _LastName_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Data _LastName;
            
            /// <summary>
            /// Per-instance state for the ManyToManies relationship, used by the stub and by
            /// _ManyToManies_GetReferencedEntities.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::LightSwitchApplication.ManyToMany>.Data _ManyToManies;

            static DetailsClass()
            {
                // The entity entry ties creation, the created hook and the save-with-errors rule
                // to this type; the framework calls these methods instead of constructing Person
                // directly.
                __PersonEntry = new global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.Entry(
                    __Person_CreateNew,
                    __Person_Created,
                    __Person_AllowSaveWithErrors);

                // Reading a static field of PropertySetProperties forces its static constructor to
                // run, so the property Entries exist once DetailsClass is initialized.
                var idEntry = DetailsClass.PropertySetProperties.Id;
            }
            
            /// <summary>
            /// Builds a Person through the entity-set constructor, so Initialize runs and the new
            /// instance is bound to its details before it is returned.
            /// </summary>
            private static global::LightSwitchApplication.Person __Person_CreateNew(global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Person> es)
            {
                return new global::LightSwitchApplication.Person(es);
            }
            
            /// <summary>
            /// Empty, so creating a Person runs no extra setup here.
            /// </summary>
            private static void __Person_Created(global::LightSwitchApplication.Person e)
            {
            }
            
            /// <summary>
            /// Returns false for every Person, whatever its state or validation results.
            /// </summary>
            private static bool __Person_AllowSaveWithErrors(global::LightSwitchApplication.Person e)
            {
                bool result = false;
                return result;
            }
            
            #region Public properties
            
            /// <summary>
            /// Gets the commands.
            /// </summary>
            public new global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass> Commands
            {
                // Re-exposes base.Commands under the same name with its concrete type.
                get
                {
                    return base.Commands;
                }
            }
            
            /// <summary>
            /// Gets the methods.
            /// </summary>
            public new global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass> Methods
            {
                // Re-exposes base.Methods in the same way. It returns the same object as the base
                // member.
                get
                {
                    return base.Methods;
                }
            }
            
            /// <summary>
            /// Gets the property data container.
            /// </summary>
            public new global::LightSwitchApplication.Person.DetailsClass.PropertySet Properties
            {
                // The base property is already typed by the PropertySet generic argument, so no
                // cast is needed. Callers get the typed Id, FirstName, LastName and ManyToManies
                // getters.
                get
                {
                    return base.Properties;
                }
            }
            #endregion
            
            #region Entity Server Interfaces
            
            /// <summary>
            /// Wrapper interface for the Person type.
            /// </summary>
            public interface IImplementation : global::Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                /// <summary>
                /// Read and written by _Id_GetImplementationValue and _Id_SetImplementationValue.
                /// </summary>
                int Id { get; set; }
                /// <summary>
                /// Backing value reached by the FirstName implementation getter and setter.
                /// </summary>
                string FirstName { get; set; }
                /// <summary>
                /// Backing value reached by the LastName implementation getter and setter.
                /// </summary>
                string LastName { get; set; }
                /// <summary>
                /// Getter only and non-generic. _ManyToManies_GetEntityCollection returns it as is.
                /// </summary>
                global::System.Collections.IEnumerable ManyToManies { get; }
            }
            #endregion
        }
    }
}

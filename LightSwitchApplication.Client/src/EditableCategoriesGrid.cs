/*
 * Defines a LightSwitch client screen that holds two collections of Category entities: Categories,
 * loaded with each item's ParentCategory, and CategoriesTree, limited to root categories. The
 * outer screen class exposes typed accessors that read their values through
 * ScreenDetails.GetValue, keyed by the static Entry objects in PropertySetProperties. The nested
 * DetailsClass owns the backing data fields and the query methods, and registers the screen's
 * lifecycle hooks in its static constructor. Each collection Entry ties a name to a stub that
 * hands the framework a ref to its backing field, a query factory, and event hooks that are all
 * empty here. The constructor is private, so instances come only from CreateInstance, and each
 * passes through Initialize before it is returned.
 */
namespace LightSwitchApplication
{
    ///<summary>Screen wrapper class for <see cref="EditableCategoriesGrid"/>.</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class EditableCategoriesGrid : Microsoft.LightSwitch.Framework.Client.ScreenObject<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass>
    {
        ///<summary>Construct screen wrapper from generated DetailsClass.. To create a new instance, use EditableCategoriesGrid.CreateInstance().</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private EditableCategoriesGrid()
            : base("LightSwitchApplication:EditableCategoriesGrid")
        {
            // Runs inside the constructor, so every instance that CreateInstance hands out has
            // already gone through this setup before any caller reads Categories, CategoriesTree
            // or DataWorkspace.
            Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass>.Initialize(this);
        }
        /// <summary>
        /// Creates a new instance of the EditableCategoriesGrid screen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public static EditableCategoriesGrid CreateInstance()
        {
            // The constructor is private, so this is the only way code outside the class gets an
            // instance; each call builds a new screen object, and no instance is shared between
            // calls.
            return new EditableCategoriesGrid();
        }

#pragma warning disable 1591
        #region Service Application Api

        /// <summary>
        /// Private, so only this class and its nested types can use it; it reads the static
        /// Application.Current rather than any state held by this screen.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        private new LightSwitchApplication.Application Application
        {
            get
            {
                // The property hides the base member so screen code sees the typed application.
                return global::LightSwitchApplication.Application.Current;
            }
        }


        #endregion

        #region Screen Api

        /// <summary>
        /// Private, but the nested DetailsClass can still reach it, and CategoriesQuery and
        /// CategoriesTreeQuery read ApplicationData.Categories through it via this.Screen.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        private new global::LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get 
            {
                // The cast converts the framework's data workspace to this application's generated
                // DataWorkspace type, which is needed to reach ApplicationData.
                return ((global::LightSwitchApplication.DataWorkspace)(((global::Microsoft.LightSwitch.Details.Client.IScreenDetails)(this.Details)).DataWorkspace));
            }
        }

        /// <summary>
        /// Items come from CategoriesQuery by way of _Categories_CreateQuery, so each Category in
        /// this collection is loaded together with its ParentCategory.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Microsoft.LightSwitch.Framework.Client.VisualCollection<global::LightSwitchApplication.Category> Categories
        {
            get
            {
                // The lookup key is the static PropertySetProperties.Categories entry, the same
                // object that PropertySet.Categories passes to GetItem, so both paths address the
                // same screen property.
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass>.GetValue<global::LightSwitchApplication.Category>(this, global::LightSwitchApplication.EditableCategoriesGrid.DetailsClass.PropertySetProperties.Categories);
            }
        }

        /// <summary>
        /// Same shape as Categories, but backed by CategoriesTreeQuery, so it holds only root
        /// categories and not the whole table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Microsoft.LightSwitch.Framework.Client.VisualCollection<global::LightSwitchApplication.Category> CategoriesTree
        {
            get
            {
                // Uses the CategoriesTree entry; passing the Categories entry here by mistake
                // would silently show the full list instead of the roots.
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass>.GetValue<global::LightSwitchApplication.Category>(this, global::LightSwitchApplication.EditableCategoriesGrid.DetailsClass.PropertySetProperties.CategoriesTree);
            }
        }

        #endregion

        ///<summary>Screen details class for <see cref="EditableCategoriesGrid"/>.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass, EditableCategoriesGrid.DetailsClass.PropertySet, EditableCategoriesGrid.DetailsClass.CommandSet, EditableCategoriesGrid.DetailsClass.MethodSet>
        {
            /// <summary>
            /// Static, so a single entry describing this screen's lifecycle hooks is shared by
            /// every instance; it is assigned once in the static constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass>.Entry __EditableCategoriesGridEntry;

            /// <summary>
            /// Backing data for the Categories collection; the framework reaches it only through
            /// _Categories_Stub, which passes it by ref so the callback can assign the field itself
            /// and not a copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass, global::LightSwitchApplication.Category>.Data _Categories;

            /// <summary>
            /// Backing data for CategoriesTree, reached the same way through _CategoriesTree_Stub;
            /// it is kept separate from _Categories so the two queries never share loaded results.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass, global::LightSwitchApplication.Category>.Data _CategoriesTree;
            
            /// <summary>
            /// The hooks are passed by position in a fixed order: initialize data workspace,
            /// saving, saved, closing, created, activated, save error. Saved, Created and Activated
            /// share one signature, as do Saving and Closing, so swapping two of them would still
            /// compile but would wire the wrong event.
            /// </summary>
            static DetailsClass()
            {
                __EditableCategoriesGridEntry = new Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass>.Entry(__EditableCategoriesGrid_InvokeInitializeDataWorkspace, __EditableCategoriesGrid_InvokeSavingEvent, __EditableCategoriesGrid_InvokeSavedEvent, __EditableCategoriesGrid_InvokeClosingEvent, __EditableCategoriesGrid_InvokeCreated, __EditableCategoriesGrid_InvokeActivated, __EditableCategoriesGrid_InvokeSaveErrorEvent);
                Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass, global::LightSwitchApplication.Category>.Entry categoriesEntry = global::LightSwitchApplication.EditableCategoriesGrid.DetailsClass.PropertySetProperties.Categories;
            }

            /// <summary>
            /// The body is empty, so the saveChangesTo list comes back exactly as the framework
            /// passed it in, with no data service added by this screen.
            /// </summary>
            private static void __EditableCategoriesGrid_InvokeInitializeDataWorkspace(global::LightSwitchApplication.EditableCategoriesGrid s, global::System.Collections.Generic.List<Microsoft.LightSwitch.IDataService> saveChangesTo)
            {
            }
    
            /// <summary>
            /// Returns false and touches nothing; s is never read. Closing and SaveError below
            /// follow the same pattern, so changing any of these return values changes what the
            /// framework receives for that event.
            /// </summary>
            private static bool __EditableCategoriesGrid_InvokeSavingEvent(global::LightSwitchApplication.EditableCategoriesGrid s)
            {
                return false;
            }
    
            /// <summary>
            /// Empty, as are Created and Activated below, so the saved, created and activated
            /// events have no screen-specific effect.
            /// </summary>
            private static void __EditableCategoriesGrid_InvokeSavedEvent(global::LightSwitchApplication.EditableCategoriesGrid s)
            {
            }
    
            /// <summary>
            /// Returns false with no other effect, the same value the Saving hook returns.
            /// </summary>
            private static bool __EditableCategoriesGrid_InvokeClosingEvent(global::LightSwitchApplication.EditableCategoriesGrid s)
            {
                return false;
            }
    
            /// <summary>
            /// Empty; a newly created screen gets no extra setup from this class.
            /// </summary>
            private static void __EditableCategoriesGrid_InvokeCreated(global::LightSwitchApplication.EditableCategoriesGrid s)
            {
            }
    
            /// <summary>
            /// Empty; activating the screen runs no code here.
            /// </summary>
            private static void __EditableCategoriesGrid_InvokeActivated(global::LightSwitchApplication.EditableCategoriesGrid s)
            {
            }
    
            /// <summary>
            /// The exception ex is ignored and false is returned, so a save error gets no
            /// screen-specific handling or logging here.
            /// </summary>
            private static bool __EditableCategoriesGrid_InvokeSaveErrorEvent(global::LightSwitchApplication.EditableCategoriesGrid s, System.Exception ex)
            {
                return false;
            }

            /// <summary>
            /// Public and parameterless; the body is empty and leaves all setup to the base
            /// constructor.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public DetailsClass() : 
                    base()
            {
            }

            /// <summary>
            /// Returns base.Properties without a cast, so the base value already converts to
            /// PropertySet, matching the PropertySet type argument given to the base class; the new
            /// declaration only narrows what callers see.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public new LightSwitchApplication.EditableCategoriesGrid.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            /// <summary>
            /// Typed the same way as Properties; CommandSet declares no members, so this exposes no
            /// screen-specific commands.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public new LightSwitchApplication.EditableCategoriesGrid.DetailsClass.CommandSet Commands
            {
                get
                {
                    return base.Commands;
                }
            }

            /// <summary>
            /// MethodSet is empty too, so Methods adds nothing beyond what its base class provides.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public new LightSwitchApplication.EditableCategoriesGrid.DetailsClass.MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }

#pragma warning disable 1591
            /// <summary>
            /// Called by _Categories_CreateQuery. The entity set is cast to the generic
            /// IDataServiceQueryable of Category so Include can apply, and the result is cast back
            /// to the non-generic type the CreateQuery delegate returns. The string
            /// "ParentCategory" has to match the navigation property's name exactly.
            /// </summary>
            private Microsoft.LightSwitch.IDataServiceQueryable CategoriesQuery()
            {
                return ((Microsoft.LightSwitch.IDataServiceQueryable)(Microsoft.LightSwitch.DataServiceQueryable.Include(((Microsoft.LightSwitch.IDataServiceQueryable<global::LightSwitchApplication.Category>)(this.Screen.DataWorkspace.ApplicationData.Categories)), "ParentCategory")));
            }

            /// <summary>
            /// Called by _CategoriesTree_CreateQuery. Comparing with == true works for a plain or a
            /// nullable bool; if IsRootNode is nullable, a null value is left out along with false.
            /// </summary>
            private Microsoft.LightSwitch.IDataServiceQueryable CategoriesTreeQuery()
            {
                // Only categories whose IsRootNode is true are returned; a false value leaves the
                // category out of the tree's top level, and children have to be reached through the
                // roots.
                return ((Microsoft.LightSwitch.IDataServiceQueryable)(Microsoft.LightSwitch.DataServiceQueryable.Where(((Microsoft.LightSwitch.IDataServiceQueryable<global::LightSwitchApplication.Category>)(this.Screen.DataWorkspace.ApplicationData.Categories)), c => (c.IsRootNode == true))));
            }
#pragma warning restore 1591

            /// <summary>
            /// Represents the collection of declared (non-computed) properties belonging to the screen.
            /// </summary>   
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ScreenPropertySet<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass>
            {
                /// <summary>
                /// Gets the Categories screen collection property.
                /// </summary>   
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass, global::LightSwitchApplication.Category> Categories
                {
                    // GetItem is keyed by the static entry and its result is cast explicitly; if
                    // the stored item had any other type, the cast would throw at this point
                    // instead of returning null.
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass, global::LightSwitchApplication.Category>)this.GetItem(PropertySetProperties.Categories);
                    }
                }

                /// <summary>
                /// Gets the CategoriesTree screen collection property.
                /// </summary>   
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass, global::LightSwitchApplication.Category> CategoriesTree
                {
                    // Same lookup as Categories but keyed by the CategoriesTree entry, so the two
                    // getters never return the same property object.
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass, global::LightSwitchApplication.Category>)this.GetItem(PropertySetProperties.CategoriesTree);
                    }
                }
            }
    
            /// <summary>
            /// Represents the collection of commands belonging to the screen.
            /// </summary>   
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenCommandSet<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass>
            {            
            }
    
            /// <summary>
            /// Represents the collection of methods belonging to the screen.
            /// </summary>   
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenMethodSet<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass>
            {            
            }
        
            /// <summary>
            /// Manages properties on the EditableCategoriesGrid screen.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class PropertySetProperties
            {
                /// <summary>
                /// Manages the Categories screen collection property.
                /// </summary>
                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass, global::LightSwitchApplication.Category>.Entry Categories = 
                    new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass, global::LightSwitchApplication.Category>.Entry("Categories", _Categories_Stub, _Categories_Validate, _Categories_CreateQuery, _Categories_SelectionChanged, _Categories_OnCollectionChanged, _Categories_OnLoaded);
        
                /// <summary>
                /// The static entry cannot name an instance field by itself, so this stub gives the
                /// framework's callback c a ref to this instance's _Categories together with sf,
                /// which it passes through unchanged.
                /// </summary>
                private static void _Categories_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<EditableCategoriesGrid.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass, global::LightSwitchApplication.Category>.Data> c, EditableCategoriesGrid.DetailsClass d, object sf)
                {
                    c(d, ref d._Categories, sf);
                }
                
                /// <summary>
                /// Empty, so nothing is added to r and the Categories collection never reports a
                /// screen-level validation error.
                /// </summary>
                private static void _Categories_Validate(EditableCategoriesGrid s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
        
                /// <summary>
                /// args is ignored because CategoriesQuery takes no parameters; each call builds a
                /// new query over ApplicationData.Categories that includes ParentCategory.
                /// </summary>
                private static global::Microsoft.LightSwitch.IDataServiceQueryable _Categories_CreateQuery(DetailsClass d, object[] args)
                {
                    return  d.CategoriesQuery();
                }
                
                /// <summary>
                /// Empty; changing the selected Category runs no screen code.
                /// </summary>
                private static void _Categories_SelectionChanged(EditableCategoriesGrid s)
                {
                }
        
                /// <summary>
                /// Empty; items added to or removed from Categories trigger no screen code.
                /// </summary>
                private static void _Categories_OnCollectionChanged(EditableCategoriesGrid s, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }
        
                /// <summary>
                /// succeeded is ignored, so a failed load of Categories goes through no
                /// screen-specific handling here.
                /// </summary>
                private static void _Categories_OnLoaded(EditableCategoriesGrid s, bool succeeded)
                {
                }
                
                /// <summary>
                /// Manages the CategoriesTree screen collection property.
                /// </summary>
                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass, global::LightSwitchApplication.Category>.Entry CategoriesTree = 
                    new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass, global::LightSwitchApplication.Category>.Entry("CategoriesTree", _CategoriesTree_Stub, _CategoriesTree_Validate, _CategoriesTree_CreateQuery, _CategoriesTree_SelectionChanged, _CategoriesTree_OnCollectionChanged, _CategoriesTree_OnLoaded);
        
                /// <summary>
                /// Mirrors _Categories_Stub but hands over _CategoriesTree; pointing it at
                /// _Categories would make the tree's data land in the full list's field.
                /// </summary>
                private static void _CategoriesTree_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<EditableCategoriesGrid.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableCategoriesGrid, EditableCategoriesGrid.DetailsClass, global::LightSwitchApplication.Category>.Data> c, EditableCategoriesGrid.DetailsClass d, object sf)
                {
                    c(d, ref d._CategoriesTree, sf);
                }
                
                /// <summary>
                /// Empty, so the tree collection adds no validation results to r.
                /// </summary>
                private static void _CategoriesTree_Validate(EditableCategoriesGrid s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
        
                /// <summary>
                /// args is ignored here as well; the query returned is CategoriesTreeQuery's
                /// root-only filter.
                /// </summary>
                private static global::Microsoft.LightSwitch.IDataServiceQueryable _CategoriesTree_CreateQuery(DetailsClass d, object[] args)
                {
                    return  d.CategoriesTreeQuery();
                }
                
                /// <summary>
                /// Empty; selecting a node in the tree runs no screen code.
                /// </summary>
                private static void _CategoriesTree_SelectionChanged(EditableCategoriesGrid s)
                {
                }
        
                /// <summary>
                /// Empty; changes to the CategoriesTree collection trigger nothing here.
                /// </summary>
                private static void _CategoriesTree_OnCollectionChanged(EditableCategoriesGrid s, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }
        
                /// <summary>
                /// Empty; the outcome of loading the root categories is not inspected.
                /// </summary>
                private static void _CategoriesTree_OnLoaded(EditableCategoriesGrid s, bool succeeded)
                {
                }
            }
            
            /// <summary>
            /// Manages commands on the EditableCategoriesGrid screen.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class CommandSetProperties
            {
            }

            /// <summary>
            /// Manages methods on the EditableCategoriesGrid screen.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class MethodSetProperties
            {
            }
#pragma warning restore 1591    
        }
#pragma warning restore 1591
    }
}

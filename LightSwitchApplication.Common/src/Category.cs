using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Diagnostics;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Framework;

namespace LightSwitchApplication
{
    /// <summary>
    ///   The 'Category' entity type.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Category : Microsoft.LightSwitch.Framework.Base.EntityObject<Category, Category.DetailsClass>
    {
        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Category() : 
                this(null)
        {
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Category(Microsoft.LightSwitch.Framework.EntitySet<Category> entitySet) : 
                base(entitySet)
        {
            Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Category, DetailsClass>.Initialize(this);
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private Microsoft.LightSwitch.IApplication<DataWorkspace> Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private DataWorkspace DataWorkspace
        {
            get
            {
                return ((DataWorkspace)(((Microsoft.LightSwitch.Framework.Base.ObjectWithDetails<Microsoft.LightSwitch.Framework.EntitySet<Category>, Microsoft.LightSwitch.Details.Framework.EntitySetDetails<Category>>)(((Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Category, DetailsClass>)(this.Details)).EntitySet)).Details.DataService.Details.DataWorkspace));
            }
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public int Id
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Category, DetailsClass>.GetValue<int>(this, DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Category, DetailsClass>.SetValue<int>(this, DetailsClass.PropertySetProperties.Id, value);
            }
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public string CategoryName
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Category, DetailsClass>.GetValue<string>(this, DetailsClass.PropertySetProperties.CategoryName);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Category, DetailsClass>.SetValue<string>(this, DetailsClass.PropertySetProperties.CategoryName, value);
            }
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public bool IsSelected
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Category, DetailsClass>.GetValue<bool>(this, DetailsClass.PropertySetProperties.IsSelected);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Category, DetailsClass>.SetValue<bool>(this, DetailsClass.PropertySetProperties.IsSelected, value);
            }
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public bool IsRootNode
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Category, DetailsClass>.GetValue<bool>(this, DetailsClass.PropertySetProperties.IsRootNode);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Category, DetailsClass>.SetValue<bool>(this, DetailsClass.PropertySetProperties.IsRootNode, value);
            }
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Microsoft.LightSwitch.Framework.EntityCollection<Category> Categories
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Category, DetailsClass>.GetValue<Category>(this, DetailsClass.PropertySetProperties.Categories);
            }
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Microsoft.LightSwitch.IDataServiceQueryable<Category> CategoriesQuery
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Category, DetailsClass>.GetQuery<Category>(this, DetailsClass.PropertySetProperties.Categories);
            }
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public LightSwitchApplication.Category ParentCategory
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Category, DetailsClass>.GetValue<Category>(this, DetailsClass.PropertySetProperties.ParentCategory);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Category, DetailsClass>.SetValue<Category>(this, DetailsClass.PropertySetProperties.ParentCategory, value);
            }
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Microsoft.LightSwitch.Framework.EntityCollection<LightSwitchApplication.ManyToMany> ManyToManies
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Category, DetailsClass>.GetValue<ManyToMany>(this, DetailsClass.PropertySetProperties.ManyToManies);
            }
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Microsoft.LightSwitch.IDataServiceQueryable<LightSwitchApplication.ManyToMany> ManyToManiesQuery
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Category, DetailsClass>.GetQuery<ManyToMany>(this, DetailsClass.PropertySetProperties.ManyToManies);
            }
        }

        /// <summary>
        ///   Implements the entity's Details class.
        /// </summary>
        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Category, DetailsClass, DetailsClass.IImplementation, DetailsClass.PropertySet, Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Category, DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Category, DetailsClass>>
        {
            [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Category, DetailsClass>.Entry __CategoryEntry;

            [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, int>.Data _Id;

            [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, string>.Data _CategoryName;

            [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, bool>.Data _IsSelected;

            [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, bool>.Data _IsRootNode;

            [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Category, DetailsClass, Category>.Data _Categories;

            [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<Category, DetailsClass, Category>.Data _ParentCategory;

            [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Category, DetailsClass, ManyToMany>.Data _ManyToManies;

            static DetailsClass()
            {
                __CategoryEntry = new Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Category, DetailsClass>.Entry(__Category_CreateNew, __Category_Created, __Category_AllowSaveWithErrors);
                Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, int>.Entry idEntry = PropertySetProperties.Id;
            }

            private static Category __Category_CreateNew(Microsoft.LightSwitch.Framework.EntitySet<Category> es)
            {
                return new Category(es);
            }

            private static void __Category_Created(Category e)
            {
            }

            private static bool __Category_AllowSaveWithErrors(Category e)
            {
                bool result = false;
                return result;
            }

            /// <summary>
            ///   Implements the Details class for the entity type.
            /// </summary>
            public DetailsClass()
            {
            }

            /// <summary>
            ///   Exposes the named Commands of the entity.
            /// </summary>
            public new Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Category, DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }

            /// <summary>
            ///   Exposes the Methods of the entity.
            /// </summary>
            public new Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Category, DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }

            /// <summary>
            ///   Exposes the PropertySet of the entity.
            /// </summary>
            public new DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            /// <summary>
            ///   Implements the PropertySet class for the entity.
            /// </summary>
            [DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<Category, DetailsClass>
            {
                public PropertySet()
                {
                }

                /// <summary>
                ///   Gets the 'Id' property details.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, int> Id
                {
                    get
                    {
                        return this.GetItem(PropertySetProperties.Id) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, int>;
                    }
                }

                /// <summary>
                ///   Gets the 'CategoryName' property details.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, string> CategoryName
                {
                    get
                    {
                        return this.GetItem(PropertySetProperties.CategoryName) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, string>;
                    }
                }

                /// <summary>
                ///   Gets the 'IsSelected' property details.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, bool> IsSelected
                {
                    get
                    {
                        return this.GetItem(PropertySetProperties.IsSelected) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, bool>;
                    }
                }

                /// <summary>
                ///   Gets the 'IsRootNode' property details.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, bool> IsRootNode
                {
                    get
                    {
                        return this.GetItem(PropertySetProperties.IsRootNode) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, bool>;
                    }
                }

                /// <summary>
                ///   Gets the 'Categories' property details.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Category, DetailsClass, Category> Categories
                {
                    get
                    {
                        return this.GetItem(PropertySetProperties.Categories) as Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Category, DetailsClass, Category>;
                    }
                }

                /// <summary>
                ///   Gets the 'ParentCategory' property details.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<Category, DetailsClass, Category> ParentCategory
                {
                    get
                    {
                        return this.GetItem(PropertySetProperties.ParentCategory) as Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<Category, DetailsClass, Category>;
                    }
                }

                /// <summary>
                ///   Gets the 'ManyToManies' property details.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Category, DetailsClass, ManyToMany> ManyToManies
                {
                    get
                    {
                        return this.GetItem(PropertySetProperties.ManyToManies) as Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Category, DetailsClass, ManyToMany>;
                    }
                }
            }

            /// <summary>
            ///   Provides strongly typed access to the entity property details.
            /// </summary>
            [DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal class PropertySetProperties
            {
                private static void _Id_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, int>.Data> callback, DetailsClass details, object stubState)
                {
                    callback(details, ref details._Id, stubState);
                }

                private static bool _Id_ComputeIsReadOnly(Category e)
                {
                    bool result = false;
                    return result;
                }

                private static void _Id_Validate(Category e, EntityValidationResultsBuilder results)
                {
                }

                private static int _Id_GetImplementationValue(DetailsClass details)
                {
                    return details.ImplementationEntity.Id;
                }

                private static void _Id_SetImplementationValue(DetailsClass details, int value)
                {
                    details.ImplementationEntity.Id = value;
                }

                private static void _Id_OnValueChanged(Category e)
                {
                }

                private static void _CategoryName_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, string>.Data> callback, DetailsClass details, object stubState)
                {
                    callback(details, ref details._CategoryName, stubState);
                }

                private static bool _CategoryName_ComputeIsReadOnly(Category e)
                {
                    bool result = false;
                    return result;
                }

                private static void _CategoryName_Validate(Category e, EntityValidationResultsBuilder results)
                {
                }

                private static string _CategoryName_GetImplementationValue(DetailsClass details)
                {
                    return details.ImplementationEntity.CategoryName;
                }

                private static void _CategoryName_SetImplementationValue(DetailsClass details, string value)
                {
                    details.ImplementationEntity.CategoryName = value;
                }

                private static void _CategoryName_OnValueChanged(Category e)
                {
                }

                private static void _IsSelected_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, bool>.Data> callback, DetailsClass details, object stubState)
                {
                    callback(details, ref details._IsSelected, stubState);
                }

                private static bool _IsSelected_ComputeIsReadOnly(Category e)
                {
                    bool result = false;
                    return result;
                }

                private static void _IsSelected_Validate(Category e, EntityValidationResultsBuilder results)
                {
                }

                private static bool _IsSelected_GetImplementationValue(DetailsClass details)
                {
                    return details.ImplementationEntity.IsSelected;
                }

                private static void _IsSelected_SetImplementationValue(DetailsClass details, bool value)
                {
                    details.ImplementationEntity.IsSelected = value;
                }

                private static void _IsSelected_OnValueChanged(Category e)
                {
                }

                private static void _IsRootNode_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, bool>.Data> callback, DetailsClass details, object stubState)
                {
                    callback(details, ref details._IsRootNode, stubState);
                }

                private static bool _IsRootNode_ComputeIsReadOnly(Category e)
                {
                    bool result = false;
                    return result;
                }

                private static void _IsRootNode_Validate(Category e, EntityValidationResultsBuilder results)
                {
                }

                private static bool _IsRootNode_GetImplementationValue(DetailsClass details)
                {
                    return details.ImplementationEntity.IsRootNode;
                }

                private static void _IsRootNode_SetImplementationValue(DetailsClass details, bool value)
                {
                    details.ImplementationEntity.IsRootNode = value;
                }

                private static void _IsRootNode_OnValueChanged(Category e)
                {
                }

                private static void _Categories_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Category, DetailsClass, Category>.Data> callback, DetailsClass details, object stubState)
                {
                    callback(details, ref details._Categories, stubState);
                }

                private static System.Collections.Generic.IEnumerable<LightSwitchApplication.Category> _Categories_GetReferencedEntities(DetailsClass details)
                {
                    return details.GetReferencedEntities<Category, DetailsClass>(DetailsClass.PropertySetProperties.Categories, ref details._Categories);
                }

                private static System.Collections.IEnumerable _Categories_GetEntityCollection(DetailsClass details)
                {
                    return details.ImplementationEntity.Categories;
                }

                private static void _ParentCategory_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<Category, DetailsClass, Category>.Data> callback, DetailsClass details, object stubState)
                {
                    callback(details, ref details._ParentCategory, stubState);
                }

                private static bool _ParentCategory_ComputeIsReadOnly(Category e)
                {
                    bool result = false;
                    return result;
                }

                private static void _ParentCategory_Validate(Category e, EntityValidationResultsBuilder results)
                {
                }

                private static Microsoft.LightSwitch.Internal.IEntityImplementation _ParentCategory_GetCoreImplementationValue(DetailsClass details)
                {
                    return details.ImplementationEntity.ParentCategory;
                }

                private static LightSwitchApplication.Category _ParentCategory_GetImplementationValue(DetailsClass details)
                {
                    return details.GetImplementationValue<Category, DetailsClass>(DetailsClass.PropertySetProperties.ParentCategory, ref details._ParentCategory);
                }

                private static void _ParentCategory_SetImplementationValue(DetailsClass details, LightSwitchApplication.Category value)
                {
                    details.SetImplementationValue<Category, DetailsClass>(DetailsClass.PropertySetProperties.ParentCategory, ref details._ParentCategory, (i, ev) => i.ParentCategory = ev, value);
                }

                private static void _ParentCategory_Refresh(DetailsClass details)
                {
                    details.RefreshNavigationProperty<Category>(DetailsClass.PropertySetProperties.ParentCategory, ref details._ParentCategory);
                }

                private static void _ParentCategory_OnValueChanged(Category e)
                {
                }

                private static void _ManyToManies_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Category, DetailsClass, LightSwitchApplication.ManyToMany>.Data> callback, DetailsClass details, object stubState)
                {
                    callback(details, ref details._ManyToManies, stubState);
                }

                private static System.Collections.Generic.IEnumerable<LightSwitchApplication.ManyToMany> _ManyToManies_GetReferencedEntities(DetailsClass details)
                {
                    return details.GetReferencedEntities<ManyToMany, ManyToMany.DetailsClass>(DetailsClass.PropertySetProperties.ManyToManies, ref details._ManyToManies);
                }

                private static System.Collections.IEnumerable _ManyToManies_GetEntityCollection(DetailsClass details)
                {
                    return details.ImplementationEntity.ManyToManies;
                }

                [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, int>.Entry Id = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, int>.Entry("Id", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, int>.Data>(_Id_Stub), _Id_ComputeIsReadOnly, _Id_Validate, _Id_GetImplementationValue, _Id_SetImplementationValue, _Id_OnValueChanged);

                [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, string>.Entry CategoryName = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, string>.Entry("CategoryName", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, string>.Data>(_CategoryName_Stub), _CategoryName_ComputeIsReadOnly, _CategoryName_Validate, _CategoryName_GetImplementationValue, _CategoryName_SetImplementationValue, _CategoryName_OnValueChanged);

                [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, bool>.Entry IsSelected = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, bool>.Entry("IsSelected", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, bool>.Data>(_IsSelected_Stub), _IsSelected_ComputeIsReadOnly, _IsSelected_Validate, _IsSelected_GetImplementationValue, _IsSelected_SetImplementationValue, _IsSelected_OnValueChanged);

                [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, bool>.Entry IsRootNode = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, bool>.Entry("IsRootNode", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Category, DetailsClass, bool>.Data>(_IsRootNode_Stub), _IsRootNode_ComputeIsReadOnly, _IsRootNode_Validate, _IsRootNode_GetImplementationValue, _IsRootNode_SetImplementationValue, _IsRootNode_OnValueChanged);

                [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Category, DetailsClass, Category>.Entry Categories = new Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Category, DetailsClass, Category>.Entry("Categories", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Category, DetailsClass, Category>.Data>(_Categories_Stub), _Categories_GetReferencedEntities, _Categories_GetEntityCollection);

                [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<Category, DetailsClass, Category>.Entry ParentCategory = new Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<Category, DetailsClass, Category>.Entry("ParentCategory", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<Category, DetailsClass, Category>.Data>(_ParentCategory_Stub), _ParentCategory_ComputeIsReadOnly, _ParentCategory_Validate, _ParentCategory_GetCoreImplementationValue, _ParentCategory_GetImplementationValue, _ParentCategory_SetImplementationValue, _ParentCategory_Refresh, _ParentCategory_OnValueChanged);

                [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Category, DetailsClass, ManyToMany>.Entry ManyToManies = new Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Category, DetailsClass, ManyToMany>.Entry("ManyToManies", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Category, DetailsClass, ManyToMany>.Data>(_ManyToManies_Stub), _ManyToManies_GetReferencedEntities, _ManyToManies_GetEntityCollection);
            }

            /// <summary>
            ///   Implements the Implementation interface for the entity.
            /// </summary>
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                int Id { get; set; }

                string CategoryName { get; set; }

                bool IsSelected { get; set; }

                bool IsRootNode { get; set; }

                System.Collections.IEnumerable Categories { get; }

                Microsoft.LightSwitch.Internal.IEntityImplementation ParentCategory { get; set; }

                System.Collections.IEnumerable ManyToManies { get; }
            }
        }
    }
}

#pragma warning disable 1591

namespace ApplicationData.Implementation {
    #region Entities
    
    /// <summary>
    /// No Documentation Found.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ApplicationData", Name="Category")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(global::ApplicationData.Implementation.Category.Metadata))]
    public class Category : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject, global::LightSwitchApplication.Category.DetailsClass.IImplementation, global::Microsoft.LightSwitch.Internal.IEntityImplementation {
        
        /// <summary>
        /// Create a new Category object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="categoryName">Initial value of the CategoryName property.</param>
        /// <param name="isSelected">Initial value of the IsSelected property.</param>
        /// <param name="isRootNode">Initial value of the IsRootNode property.</param>
        public static global::ApplicationData.Implementation.Category CreateCategory(int id, string categoryName, bool isSelected, bool isRootNode) {
            // Sets only the non-nullable scalars. Category_Category stays null, so a new category
            // starts without a parent. No host is attached yet, so the setters report only to
            // Entity Framework.
            global::ApplicationData.Implementation.Category category = new global::ApplicationData.Implementation.Category();
            category.Id = id;
            category.CategoryName = categoryName;
            category.IsSelected = isSelected;
            category.IsRootNode = isRootNode;
            return category;
        }
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._Id;
            }
            set {
                // Only a different value is reported, so assigning the current key again leaves
                // change tracking untouched.
                if ((this._Id != value)) {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryName {
            get {
                return this._CategoryName;
            }
            set {
                this.ReportPropertyChanging("CategoryName");
                // SetValidValue with isNullable false throws on null, so every category needs a
                // name. An empty string is accepted.
                this._CategoryName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CategoryName");
            }
        }
        private string _CategoryName;
        
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSelected {
            get {
                return this._IsSelected;
            }
            set {
                this.ReportPropertyChanging("IsSelected");
                this._IsSelected = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsSelected");
            }
        }
        private bool _IsSelected;
        
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRootNode {
            get {
                return this._IsRootNode;
            }
            set {
                // Nothing in this class keeps this flag consistent with Category_Category. A
                // category can be flagged as root and still name a parent.
                this.ReportPropertyChanging("IsRootNode");
                this._IsRootNode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsRootNode");
            }
        }
        private bool _IsRootNode;
        
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Category_Category {
            get {
                return this._Category_Category;
            }
            // Nullable key of the parent in the self-referencing Category_Category association;
            // null means the category has no parent. After Entity Framework is told of the change,
            // the host is also told that "ParentCategory" changed. Anything bound to the
            // navigation property therefore refreshes when only the key is edited. Through
            // OnPropertyChanged the host also receives "Category_Category", so it sees both names.
            set {
                this.ReportPropertyChanging("Category_Category");
                this._Category_Category = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Category_Category");
                this.OnCategory_CategoryChanged();
            }
        }
        private System.Nullable<int> _Category_Category;
        
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ApplicationData", "Category_Category", "Category2")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::ApplicationData.Implementation.Category> Categories {
            get {
                // Children of this category, the "Category2" end of the association whose
                // "Category1" end is ParentCategory. A category listed here has this one as its
                // parent. The tree exists only in these links and in Category_Category.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<global::ApplicationData.Implementation.Category>("ApplicationData.Category_Category", "Category2");
            }
            set {
                // A null assignment is ignored and the existing collection stays in place. A
                // non-null one is wired in under the same association and end names as the getter,
                // so the two must stay in step.
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<global::ApplicationData.Implementation.Category>("ApplicationData.Category_Category", "Category2", value);
                }
            }
        }
        
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ApplicationData", "Category_Category", "Category1")]
        public global::ApplicationData.Implementation.Category ParentCategory {
            get {
                // Parent of this category, the "Category1" end of Category_Category. Assigning
                // null removes the link to the parent rather than deleting anything.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::ApplicationData.Implementation.Category>("ApplicationData.Category_Category", "Category1").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::ApplicationData.Implementation.Category>("ApplicationData.Category_Category", "Category1").Value = value;
            }
        }
        
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::ApplicationData.Implementation.Category> ParentCategoryReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::ApplicationData.Implementation.Category>("ApplicationData.Category_Category", "Category1");
            }
            set {
                // Null is ignored here as well; the existing reference object is kept.
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::ApplicationData.Implementation.Category>("ApplicationData.Category_Category", "Category1", value);
                }
            }
        }
        
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ApplicationData", "ManyToMany_Category", "ManyToMany")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::ApplicationData.Implementation.ManyToMany> ManyToManies {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<global::ApplicationData.Implementation.ManyToMany>("ApplicationData.ManyToMany_Category", "ManyToMany");
            }
            set {
                // Links between this category and people. Null is ignored, and a non-null
                // collection is wired to the "ManyToMany" end of ManyToMany_Category.
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<global::ApplicationData.Implementation.ManyToMany>("ApplicationData.ManyToMany_Category", "ManyToMany", value);
                }
            }
        }
        #region IImplementation Members
        System.Collections.IEnumerable LightSwitchApplication.Category.DetailsClass.IImplementation.Categories {
            get {
                return this.Categories;
            }
        }
        /// <summary>
        /// Host-facing view of ParentCategory. The value must be an
        /// ApplicationData.Implementation.Category, or the cast throws. The host is notified by
        /// name here because the assignment goes through the relationship manager, and this setter
        /// reports no property change of its own.
        /// </summary>
        global::Microsoft.LightSwitch.Internal.IEntityImplementation LightSwitchApplication.Category.DetailsClass.IImplementation.ParentCategory {
            get {
                return this.ParentCategory;
            }
            set {
                this.ParentCategory = ((global::ApplicationData.Implementation.Category)(value));
                if ((this.__host != null)) {
                    this.__host.RaisePropertyChanged("ParentCategory");
                }
            }
        }
        /// <summary>
        /// Runs from the Category_Category setter after ReportPropertyChanged. This keeps the
        /// host's view of ParentCategory current even when only the foreign key was assigned.
        /// </summary>
        private void OnCategory_CategoryChanged() {
            if ((this.__host != null)) {
                this.__host.RaisePropertyChanged("ParentCategory");
            }
        }
        System.Collections.IEnumerable LightSwitchApplication.Category.DetailsClass.IImplementation.ManyToManies {
            get {
                return this.ManyToManies;
            }
        }
        #endregion
        #region IEntityImplementation Members
        /// <summary>
        /// Null until Initialize is called. Every notification checks it first, so an entity built
        /// with CreateCategory or loaded by Entity Framework works without a host and raises
        /// nothing to it.
        /// </summary>
        private Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        Microsoft.LightSwitch.Internal.IEntityImplementationHost Microsoft.LightSwitch.Internal.IEntityImplementation.Host {
            get {
                return this.__host;
            }
        }
        /// <summary>
        /// Replaces any previous host; later notifications go only to the newest one.
        /// </summary>
        void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(Microsoft.LightSwitch.Internal.IEntityImplementationHost host) {
            this.__host = host;
        }
        /// <summary>
        /// The base call comes first, so Entity Framework's own listeners see the change before the
        /// host does. The host receives the same property name unchanged.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            if ((this.__host != null)) {
                this.__host.RaisePropertyChanged(propertyName);
            }
        }
        #endregion
        
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        internal class Metadata {
            
            private global::ApplicationData.Implementation.Category _ParentCategory;
            
            /// <summary>
            /// IncludeAttribute makes RIA Services send the parent category with each category
            /// returned to the client. Only the parent is marked, so child categories and links do
            /// not travel along with it.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::ApplicationData.Implementation.Category ParentCategory {
                get {
                    return this._ParentCategory;
                }
                set {
                    this._ParentCategory = value;
                }
            }
        }
    }
    
    /// <summary>
    /// No Documentation Found.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ApplicationData", Name="ManyToMany")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(global::ApplicationData.Implementation.ManyToMany.Metadata))]
    public class ManyToMany : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject, global::LightSwitchApplication.ManyToMany.DetailsClass.IImplementation, global::Microsoft.LightSwitch.Internal.IEntityImplementation {
        
        /// <summary>
        /// Create a new ManyToMany object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="manyToMany_Person">Initial value of the ManyToMany_Person property.</param>
        /// <param name="manyToMany_Category">Initial value of the ManyToMany_Category property.</param>
        public static global::ApplicationData.Implementation.ManyToMany CreateManyToMany(int id, int manyToMany_Person, int manyToMany_Category) {
            // Each link needs both a person key and a category key, since both are non-nullable
            // ints. Nothing here checks whether the pair already exists, so the same person and
            // category can be linked under different Ids.
            global::ApplicationData.Implementation.ManyToMany manyToMany = new global::ApplicationData.Implementation.ManyToMany();
            manyToMany.Id = id;
            manyToMany.ManyToMany_Person = manyToMany_Person;
            manyToMany.ManyToMany_Category = manyToMany_Category;
            return manyToMany;
        }
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._Id;
            }
            set {
                if ((this._Id != value)) {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ManyToMany_Person {
            get {
                return this._ManyToMany_Person;
            }
            // Foreign key to the person end of ManyToMany_Person. After the scalar change is
            // reported, the host is also told that "Person" changed.
            set {
                this.ReportPropertyChanging("ManyToMany_Person");
                this._ManyToMany_Person = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ManyToMany_Person");
                this.OnManyToMany_PersonChanged();
            }
        }
        private int _ManyToMany_Person;
        
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ManyToMany_Category {
            get {
                return this._ManyToMany_Category;
            }
            // Foreign key to the category end of ManyToMany_Category. After the scalar change is
            // reported, the host is also told that "Category" changed.
            set {
                this.ReportPropertyChanging("ManyToMany_Category");
                this._ManyToMany_Category = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ManyToMany_Category");
                this.OnManyToMany_CategoryChanged();
            }
        }
        private int _ManyToMany_Category;
        
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ApplicationData", "ManyToMany_Person", "Person")]
        public global::ApplicationData.Implementation.Person Person {
            // The person this link points at. The matching collection on the other side is
            // Person.ManyToManies.
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::ApplicationData.Implementation.Person>("ApplicationData.ManyToMany_Person", "Person").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::ApplicationData.Implementation.Person>("ApplicationData.ManyToMany_Person", "Person").Value = value;
            }
        }
        
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::ApplicationData.Implementation.Person> PersonReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::ApplicationData.Implementation.Person>("ApplicationData.ManyToMany_Person", "Person");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::ApplicationData.Implementation.Person>("ApplicationData.ManyToMany_Person", "Person", value);
                }
            }
        }
        
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ApplicationData", "ManyToMany_Category", "Category")]
        public global::ApplicationData.Implementation.Category Category {
            // The category this link points at. The matching collection on the other side is
            // Category.ManyToManies.
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::ApplicationData.Implementation.Category>("ApplicationData.ManyToMany_Category", "Category").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::ApplicationData.Implementation.Category>("ApplicationData.ManyToMany_Category", "Category").Value = value;
            }
        }
        
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::ApplicationData.Implementation.Category> CategoryReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::ApplicationData.Implementation.Category>("ApplicationData.ManyToMany_Category", "Category");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::ApplicationData.Implementation.Category>("ApplicationData.ManyToMany_Category", "Category", value);
                }
            }
        }
        #region IImplementation Members
        /// <summary>
        /// Host-facing view of Person. A value that is not an ApplicationData.Implementation.Person
        /// makes the cast throw. The host is notified by name because the reference assignment
        /// reports no "Person" change by itself.
        /// </summary>
        global::Microsoft.LightSwitch.Internal.IEntityImplementation LightSwitchApplication.ManyToMany.DetailsClass.IImplementation.Person {
            get {
                return this.Person;
            }
            set {
                this.Person = ((global::ApplicationData.Implementation.Person)(value));
                if ((this.__host != null)) {
                    this.__host.RaisePropertyChanged("Person");
                }
            }
        }
        private void OnManyToMany_PersonChanged() {
            if ((this.__host != null)) {
                this.__host.RaisePropertyChanged("Person");
            }
        }
        /// <summary>
        /// Host-facing view of Category. The cast and the explicit notification follow the same
        /// rule as Person above.
        /// </summary>
        global::Microsoft.LightSwitch.Internal.IEntityImplementation LightSwitchApplication.ManyToMany.DetailsClass.IImplementation.Category {
            get {
                return this.Category;
            }
            set {
                this.Category = ((global::ApplicationData.Implementation.Category)(value));
                if ((this.__host != null)) {
                    this.__host.RaisePropertyChanged("Category");
                }
            }
        }
        private void OnManyToMany_CategoryChanged() {
            if ((this.__host != null)) {
                this.__host.RaisePropertyChanged("Category");
            }
        }
        #endregion
        #region IEntityImplementation Members
        private Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        Microsoft.LightSwitch.Internal.IEntityImplementationHost Microsoft.LightSwitch.Internal.IEntityImplementation.Host {
            get {
                return this.__host;
            }
        }
        void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(Microsoft.LightSwitch.Internal.IEntityImplementationHost host) {
            this.__host = host;
        }
        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            if ((this.__host != null)) {
                this.__host.RaisePropertyChanged(propertyName);
            }
        }
        #endregion
        
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        internal class Metadata {
            
            private global::ApplicationData.Implementation.Person _Person;
            
            private global::ApplicationData.Implementation.Category _Category;
            
            /// <summary>
            /// Both ends are marked with IncludeAttribute. A client listing links therefore
            /// receives the person and category with each link and needs no separate query.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::ApplicationData.Implementation.Person Person {
                get {
                    return this._Person;
                }
                set {
                    this._Person = value;
                }
            }
            
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::ApplicationData.Implementation.Category Category {
                get {
                    return this._Category;
                }
                set {
                    this._Category = value;
                }
            }
        }
    }
    
    /// <summary>
    /// No Documentation Found.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ApplicationData", Name="Person")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Person : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject, global::LightSwitchApplication.Person.DetailsClass.IImplementation, global::Microsoft.LightSwitch.Internal.IEntityImplementation {
        
        /// <summary>
        /// Create a new Person object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="firstName">Initial value of the FirstName property.</param>
        /// <param name="lastName">Initial value of the LastName property.</param>
        public static global::ApplicationData.Implementation.Person CreatePerson(int id, string firstName, string lastName) {
            // Sets the key and both names; a new person starts with no links.
            global::ApplicationData.Implementation.Person person = new global::ApplicationData.Implementation.Person();
            person.Id = id;
            person.FirstName = firstName;
            person.LastName = lastName;
            return person;
        }
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._Id;
            }
            set {
                if ((this._Id != value)) {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this._FirstName;
            }
            set {
                this.ReportPropertyChanging("FirstName");
                // Both name setters reject null through SetValidValue, so a person always has a
                // first and a last name. Empty strings are accepted.
                this._FirstName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FirstName");
            }
        }
        private string _FirstName;
        
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this._LastName;
            }
            set {
                this.ReportPropertyChanging("LastName");
                this._LastName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LastName");
            }
        }
        private string _LastName;
        
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ApplicationData", "ManyToMany_Person", "ManyToMany")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::ApplicationData.Implementation.ManyToMany> ManyToManies {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<global::ApplicationData.Implementation.ManyToMany>("ApplicationData.ManyToMany_Person", "ManyToMany");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<global::ApplicationData.Implementation.ManyToMany>("ApplicationData.ManyToMany_Person", "ManyToMany", value);
                }
            }
        }
        #region IImplementation Members
        /// <summary>
        /// Person has no metadata type, so its links are not included when people are sent to the
        /// client.
        /// </summary>
        System.Collections.IEnumerable LightSwitchApplication.Person.DetailsClass.IImplementation.ManyToManies {
            get {
                return this.ManyToManies;
            }
        }
        #endregion
        #region IEntityImplementation Members
        private Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        Microsoft.LightSwitch.Internal.IEntityImplementationHost Microsoft.LightSwitch.Internal.IEntityImplementation.Host {
            get {
                return this.__host;
            }
        }
        /// <summary>
        /// Same host rule as on Category: null until set, and replaced on each call.
        /// </summary>
        void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(Microsoft.LightSwitch.Internal.IEntityImplementationHost host) {
            this.__host = host;
        }
        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            if ((this.__host != null)) {
                this.__host.RaisePropertyChanged(propertyName);
            }
        }
        #endregion
    }
    #endregion

    #region Contexts
    
    /// <summary>
    /// No Documentation Found.
    /// </summary>
    public class ApplicationDataObjectContext : global::System.Data.Entity.Core.Objects.ObjectContext {
        /// <summary>
        /// Initializes a new ApplicationDataObjectContext object using the connection string found in the 'ApplicationDataObjectContext' section of the application configuration file.
        /// </summary>
        public ApplicationDataObjectContext() : 
                base("name=ApplicationDataObjectContext", "ApplicationDataObjectContext") {
        }
        /// <summary>
        /// Initialize a new ApplicationDataObjectContext object.
        /// </summary>
        public ApplicationDataObjectContext(string connectionString) : 
                base(connectionString, "ApplicationDataObjectContext") {
        }
        /// <summary>
        /// Initialize a new ApplicationDataObjectContext object.
        /// </summary>
        public ApplicationDataObjectContext(global::System.Data.Entity.Core.EntityClient.EntityConnection connection) : 
                base(connection, "ApplicationDataObjectContext") {
        }
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<global::ApplicationData.Implementation.Category> Categories {
            get {
                // Created on first access and cached for the life of this context, so every caller
                // of this context shares one ObjectSet. The set name must match the entity set
                // name in the model.
                if ((this._Categories == null)) {
                    this._Categories = base.CreateObjectSet<global::ApplicationData.Implementation.Category>("Categories");
                }
                return this._Categories;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<global::ApplicationData.Implementation.Category> _Categories;
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<global::ApplicationData.Implementation.Person> People {
            get {
                // Created lazily and cached like Categories. The name "People" must match the
                // model's entity set.
                if ((this._People == null)) {
                    this._People = base.CreateObjectSet<global::ApplicationData.Implementation.Person>("People");
                }
                return this._People;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<global::ApplicationData.Implementation.Person> _People;
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<global::ApplicationData.Implementation.ManyToMany> ManyToManies {
            get {
                // Created lazily and cached like Categories. The name "ManyToManies" must match
                // the model's entity set.
                if ((this._ManyToManies == null)) {
                    this._ManyToManies = base.CreateObjectSet<global::ApplicationData.Implementation.ManyToMany>("ManyToManies");
                }
                return this._ManyToManies;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<global::ApplicationData.Implementation.ManyToMany> _ManyToManies;
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        public void AddToCategories(global::ApplicationData.Implementation.Category category) {
            // Same effect as calling Categories.AddObject. The entity set is named by string here,
            // so it must match the property above.
            base.AddObject("Categories", category);
        }
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        public void AddToPeople(global::ApplicationData.Implementation.Person person) {
            base.AddObject("People", person);
        }
        /// <summary>
        /// No Documentation Found.
        /// </summary>
        public void AddToManyToManies(global::ApplicationData.Implementation.ManyToMany manyToMany) {
            base.AddObject("ManyToManies", manyToMany);
        }
    }
    #endregion

}

#pragma warning restore 1591

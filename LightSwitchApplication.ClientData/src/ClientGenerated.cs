using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Model;

namespace LightSwitchApplication.Implementation
{
	/// <summary>
	///     This class implements the exported IClientApplicationFactory 
	///     interface and is used to return instances of CLR Types that 
	///     implement IClientApplication
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	[System.ComponentModel.Composition.Export(typeof(Microsoft.LightSwitch.ClientGenerated.IClientApplicationFactory))]
	[System.ComponentModel.Composition.PartCreationPolicy(CreationPolicy.Shared)]
	public sealed class ApplicationFactory : Microsoft.LightSwitch.ClientGenerated.Implementation.ClientApplicationFactory
	{
		protected override IClientApplication CreateApplication(IApplicationDefinition applicationDefinition)
		{
			return new Application(applicationDefinition);
		}
	}//class
}//namespace

namespace LightSwitchApplication.Implementation
{
	/// <summary>Represents an entity that exposes data</summary>
	[System.Diagnostics.DebuggerNonUserCode()]
	[System.Runtime.Serialization.DataContract(Namespace="http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
	public sealed class Category : System.ServiceModel.DomainServices.Client.Entity, LightSwitchApplication.Category.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
	{
		private int _Id;
		private string _CategoryName;
		private bool _IsSelected;
		private bool _IsRootNode;
		private System.ServiceModel.DomainServices.Client.EntityCollection<Category> _Categories;
		private Nullable<int> _Category_Category;
		private System.ServiceModel.DomainServices.Client.EntityRef<Category> _ParentCategory;
		private System.ServiceModel.DomainServices.Client.EntityCollection<ManyToMany> _ManyToManies;
		private Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;

		/// <summary>Returns the identity of the entity, or null while it is newly added</summary>
		public override object GetIdentity()
		{
			if (__host != null && (__host.IsNewlyAdded))
			{
				return null;
			}
			return this._Id;
		}

		/// <summary>Represents the unique identifier associated with an instance of the entity</summary>
		[Key()]
		[Editable(false, AllowInitialValue=true)]
		[RoundtripOriginal()]
		[DataMember()]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.ValidateProperty("Id", value);
					this._Id = value;
					this.RaisePropertyChanged("Id");
				}
			}
		}
		
		/// <summary>Represents the data associated with the CategoryName property of an instance of the Category entity</summary>
		[RoundtripOriginal()]
		[DataMember()]
		public string CategoryName
		{
			get
			{
				return this._CategoryName;
			}
			set
			{
				if (this._CategoryName != value)
				{
					this.RaiseDataMemberChanging("CategoryName");
					this.ValidateProperty("CategoryName", value);
					this._CategoryName = value;
					this.RaiseDataMemberChanged("CategoryName");
				}
			}
		}
		
		/// <summary>Represents the data associated with the IsSelected property of an instance of the Category entity</summary>
		[RoundtripOriginal()]
		[DataMember()]
		public bool IsSelected
		{
			get
			{
				return this._IsSelected;
			}
			set
			{
				if ((this._IsSelected != value))
				{
					this.RaiseDataMemberChanging("IsSelected");
					this.ValidateProperty("IsSelected", value);
					this._IsSelected = value;
					this.RaiseDataMemberChanged("IsSelected");
				}
			}
		}
		
		/// <summary>Represents the data associated with the IsRootNode property of an instance of the Category entity</summary>
		[RoundtripOriginal()]
		[DataMember()]
		public bool IsRootNode
		{
			get
			{
				return this._IsRootNode;
			}
			set
			{
				if ((this._IsRootNode != value))
				{
					this.RaiseDataMemberChanging("IsRootNode");
					this.ValidateProperty("IsRootNode", value);
					this._IsRootNode = value;
					this.RaiseDataMemberChanged("IsRootNode");
				}
			}
		}
		
		/// <summary>Represents the collection of Category instances related to this instance. The foreign key for these instances is part of the data stored in those instances.</summary>
		[System.Xml.Serialization.XmlIgnore()]
		[Association("Category_Category", "Id", "Category_Category")]
		public System.ServiceModel.DomainServices.Client.EntityCollection<Category> Categories
		{
			get
			{
				if ((this._Categories == null))
				{
					this._Categories = new System.ServiceModel.DomainServices.Client.EntityCollection<Category>(this, "Categories", this.FilterCategories, this.AttachCategories, this.DetachCategories);
				}
				return this._Categories;
			}
		}
		
		private void AttachCategories(Category entity)
		{
			entity.ParentCategory = this;
		}
		
		private void DetachCategories(Category entity)
		{
			entity.ParentCategory = null;
		}
		
		private bool FilterCategories(Category entity)
		{
			return object.Equals(entity.Category_Category, this.Id);
		}
		
		System.Collections.IEnumerable LightSwitchApplication.Category.DetailsClass.IImplementation.Categories
		{
			get
			{
				return this.Categories;
			}
		}
		
		/// <summary>Represents the data associated with the Category_Category property of an instance of the Category entity</summary>
		[RoundtripOriginal()]
		[DataMember()]
		public Nullable<int> Category_Category
		{
			get
			{
				return this._Category_Category;
			}
			set
			{
				if (((this._Category_Category.GetValueOrDefault() != value.GetValueOrDefault()) 
							|| (this._Category_Category.HasValue != value.HasValue)))
				{
					this.RaiseDataMemberChanging("Category_Category");
					this.ValidateProperty("Category_Category", value);
					this._Category_Category = value;
					this.RaiseDataMemberChanged("Category_Category");
				}
			}
		}
		
		/// <summary>Represents the single Category instance related to this instance</summary>
		[System.Xml.Serialization.XmlIgnore()]
		[Association("Category_Category", "Category_Category", "Id", IsForeignKey=true)]
		public Category ParentCategory
		{
			get
			{
				if ((this._ParentCategory == null))
				{
					this._ParentCategory = new System.ServiceModel.DomainServices.Client.EntityRef<Category>(this, "ParentCategory", this.FilterParentCategory);
				}
				return this._ParentCategory.Entity;
			}
			set
			{
				if ((this.ParentCategory != value))
				{
					Category previousValue = this.ParentCategory;
					this.ValidateProperty("ParentCategory", value);
					if ((previousValue != null))
					{
						this._ParentCategory.Entity = null;
						previousValue.Categories.Remove(this);
					}
					if ((value != null))
					{
						this.Category_Category = value.Id;
					}
					else
					{
						this.Category_Category = default(Nullable<int>);
					}
					this._ParentCategory.Entity = value;
					if ((value != null))
					{
						value.Categories.Add(this);
					}
					this.RaisePropertyChanged("ParentCategory");
				}
			}
		}
		
		private bool FilterParentCategory(Category entity)
		{
			return object.Equals(entity.Id, this.Category_Category);
		}
		
		Microsoft.LightSwitch.Internal.IEntityImplementation LightSwitchApplication.Category.DetailsClass.IImplementation.ParentCategory
		{
			get
			{
				return this.ParentCategory;
			}
			set
			{
				this.ParentCategory = ((Category)(value));
			}
		}
		
		/// <summary>Represents the collection of ManyToMany instances related to this instance. The foreign key for these instances is part of the data stored in those instances.</summary>
		[Association("ManyToMany_Category", "Id", "ManyToMany_Category")]
		[System.Xml.Serialization.XmlIgnore()]
		public System.ServiceModel.DomainServices.Client.EntityCollection<ManyToMany> ManyToManies
		{
			get
			{
				if ((this._ManyToManies == null))
				{
					this._ManyToManies = new System.ServiceModel.DomainServices.Client.EntityCollection<ManyToMany>(this, "ManyToManies", this.FilterManyToManies, this.AttachManyToManies, this.DetachManyToManies);
				}
				return this._ManyToManies;
			}
		}
		
		private void AttachManyToManies(ManyToMany entity)
		{
			entity.Category = this;
		}
		
		private void DetachManyToManies(ManyToMany entity)
		{
			entity.Category = null;
		}
		
		private bool FilterManyToManies(ManyToMany entity)
		{
			return object.Equals(entity.ManyToMany_Category, this.Id);
		}
		
		System.Collections.IEnumerable LightSwitchApplication.Category.DetailsClass.IImplementation.ManyToManies
		{
			get
			{
				return this.ManyToManies;
			}
		}
		
		Microsoft.LightSwitch.Internal.IEntityImplementationHost Microsoft.LightSwitch.Internal.IEntityImplementation.Host
		{
			get
			{
				return this.__host;
			}
		}
		
		void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
		{
			this.__host = host;
		}
		
		/// <summary>Raises the property change and forwards it to the host</summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			if ((this.__host != null))
			{
				this.__host.RaisePropertyChanged(e.PropertyName);
			}
		}
	} //Category
}//namespace

namespace LightSwitchApplication.Implementation
{
	/// <summary>Represents an entity that exposes data</summary>
	[System.Diagnostics.DebuggerNonUserCode()]
	[System.Runtime.Serialization.DataContract(Namespace="http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
	public sealed class Person : System.ServiceModel.DomainServices.Client.Entity, LightSwitchApplication.Person.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
	{
		private int _Id;
		private string _FirstName;
		private string _LastName;
		private System.ServiceModel.DomainServices.Client.EntityCollection<ManyToMany> _ManyToManies;
		private Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;

		/// <summary>Returns the identity of the entity, or null while it is newly added</summary>
		public override object GetIdentity()
		{
			if (__host != null && (__host.IsNewlyAdded))
			{
				return null;
			}
			return this._Id;
		}

		/// <summary>Represents the unique identifier associated with an instance of the entity</summary>
		[Key()]
		[Editable(false, AllowInitialValue=true)]
		[RoundtripOriginal()]
		[DataMember()]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.ValidateProperty("Id", value);
					this._Id = value;
					this.RaisePropertyChanged("Id");
				}
			}
		}
		
		/// <summary>Represents the data associated with the FirstName property of an instance of the Person entity</summary>
		[RoundtripOriginal()]
		[DataMember()]
		public string FirstName
		{
			get
			{
				return this._FirstName;
			}
			set
			{
				if (this._FirstName != value)
				{
					this.RaiseDataMemberChanging("FirstName");
					this.ValidateProperty("FirstName", value);
					this._FirstName = value;
					this.RaiseDataMemberChanged("FirstName");
				}
			}
		}
		
		/// <summary>Represents the data associated with the LastName property of an instance of the Person entity</summary>
		[RoundtripOriginal()]
		[DataMember()]
		public string LastName
		{
			get
			{
				return this._LastName;
			}
			set
			{
				if (this._LastName != value)
				{
					this.RaiseDataMemberChanging("LastName");
					this.ValidateProperty("LastName", value);
					this._LastName = value;
					this.RaiseDataMemberChanged("LastName");
				}
			}
		}
		
		/// <summary>Represents the collection of ManyToMany instances related to this instance. The foreign key for these instances is part of the data stored in those instances.</summary>
		[System.Xml.Serialization.XmlIgnore()]
		[Association("ManyToMany_Person", "Id", "ManyToMany_Person")]
		public System.ServiceModel.DomainServices.Client.EntityCollection<ManyToMany> ManyToManies
		{
			get
			{
				if ((this._ManyToManies == null))
				{
					this._ManyToManies = new System.ServiceModel.DomainServices.Client.EntityCollection<ManyToMany>(this, "ManyToManies", this.FilterManyToManies, this.AttachManyToManies, this.DetachManyToManies);
				}
				return this._ManyToManies;
			}
		}
		
		private void AttachManyToManies(ManyToMany entity)
		{
			entity.Person = this;
		}
		
		private void DetachManyToManies(ManyToMany entity)
		{
			entity.Person = null;
		}
		
		private bool FilterManyToManies(ManyToMany entity)
		{
			return object.Equals(entity.ManyToMany_Person, this.Id);
		}
		
		System.Collections.IEnumerable LightSwitchApplication.Person.DetailsClass.IImplementation.ManyToManies
		{
			get
			{
				return this.ManyToManies;
			}
		}
		
		Microsoft.LightSwitch.Internal.IEntityImplementationHost Microsoft.LightSwitch.Internal.IEntityImplementation.Host
		{
			get
			{
				return this.__host;
			}
		}
		
		void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
		{
			this.__host = host;
		}
		
		/// <summary>Raises the property change and forwards it to the host</summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			if ((this.__host != null))
			{
				this.__host.RaisePropertyChanged(e.PropertyName);
			}
		}
	} //Person
}//namespace

namespace LightSwitchApplication.Implementation
{
	/// <summary>Represents an entity that exposes data</summary>
	[System.Diagnostics.DebuggerNonUserCode()]
	[System.Runtime.Serialization.DataContract(Namespace="http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
	public sealed class ManyToMany : System.ServiceModel.DomainServices.Client.Entity, LightSwitchApplication.ManyToMany.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
	{
		private int _Id;
		private int _ManyToMany_Person;
		private System.ServiceModel.DomainServices.Client.EntityRef<Person> _Person;
		private int _ManyToMany_Category;
		private System.ServiceModel.DomainServices.Client.EntityRef<Category> _Category;
		private Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;

		/// <summary>Returns the identity of the entity, or null while it is newly added</summary>
		public override object GetIdentity()
		{
			if (__host != null && (__host.IsNewlyAdded))
			{
				return null;
			}
			return this._Id;
		}

		/// <summary>Represents the unique identifier associated with an instance of the entity</summary>
		[Key()]
		[Editable(false, AllowInitialValue=true)]
		[RoundtripOriginal()]
		[DataMember()]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.ValidateProperty("Id", value);
					this._Id = value;
					this.RaisePropertyChanged("Id");
				}
			}
		}
		
		/// <summary>Represents the data associated with the ManyToMany_Person property of an instance of the ManyToMany entity</summary>
		[RoundtripOriginal()]
		[DataMember()]
		public int ManyToMany_Person
		{
			get
			{
				return this._ManyToMany_Person;
			}
			set
			{
				if ((this._ManyToMany_Person != value))
				{
					this.RaiseDataMemberChanging("ManyToMany_Person");
					this.ValidateProperty("ManyToMany_Person", value);
					this._ManyToMany_Person = value;
					this.RaiseDataMemberChanged("ManyToMany_Person");
				}
			}
		}
		
		/// <summary>Represents the single Person instance related to this instance</summary>
		[System.Xml.Serialization.XmlIgnore()]
		[Association("ManyToMany_Person", "ManyToMany_Person", "Id", IsForeignKey=true)]
		public Person Person
		{
			get
			{
				if ((this._Person == null))
				{
					this._Person = new System.ServiceModel.DomainServices.Client.EntityRef<Person>(this, "Person", this.FilterPerson);
				}
				return this._Person.Entity;
			}
			set
			{
				if ((this.Person != value))
				{
					Person previousValue = this.Person;
					this.ValidateProperty("Person", value);
					if ((previousValue != null))
					{
						this._Person.Entity = null;
						previousValue.ManyToManies.Remove(this);
					}
					if ((value != null))
					{
						this.ManyToMany_Person = value.Id;
					}
					else
					{
						this.ManyToMany_Person = 0;
					}
					this._Person.Entity = value;
					if ((value != null))
					{
						value.ManyToManies.Add(this);
					}
					this.RaisePropertyChanged("Person");
				}
			}
		}
		
		private bool FilterPerson(Person entity)
		{
			return object.Equals(entity.Id, this.ManyToMany_Person);
		}
		
		Microsoft.LightSwitch.Internal.IEntityImplementation LightSwitchApplication.ManyToMany.DetailsClass.IImplementation.Person
		{
			get
			{
				return this.Person;
			}
			set
			{
				this.Person = ((Person)(value));
			}
		}
		
		/// <summary>Represents the data associated with the ManyToMany_Category property of an instance of the ManyToMany entity</summary>
		[RoundtripOriginal()]
		[DataMember()]
		public int ManyToMany_Category
		{
			get
			{
				return this._ManyToMany_Category;
			}
			set
			{
				if ((this._ManyToMany_Category != value))
				{
					this.RaiseDataMemberChanging("ManyToMany_Category");
					this.ValidateProperty("ManyToMany_Category", value);
					this._ManyToMany_Category = value;
					this.RaiseDataMemberChanged("ManyToMany_Category");
				}
			}
		}
		
		/// <summary>Represents the single Category instance related to this instance</summary>
		[System.Xml.Serialization.XmlIgnore()]
		[Association("ManyToMany_Category", "ManyToMany_Category", "Id", IsForeignKey=true)]
		public Category Category
		{
			get
			{
				if ((this._Category == null))
				{
					this._Category = new System.ServiceModel.DomainServices.Client.EntityRef<Category>(this, "Category", this.FilterCategory);
				}
				return this._Category.Entity;
			}
			set
			{
				if ((this.Category != value))
				{
					Category previousValue = this.Category;
					this.ValidateProperty("Category", value);
					if ((previousValue != null))
					{
						this._Category.Entity = null;
						previousValue.ManyToManies.Remove(this);
					}
					if ((value != null))
					{
						this.ManyToMany_Category = value.Id;
					}
					else
					{
						this.ManyToMany_Category = 0;
					}
					this._Category.Entity = value;
					if ((value != null))
					{
						value.ManyToManies.Add(this);
					}
					this.RaisePropertyChanged("Category");
				}
			}
		}
		
		private bool FilterCategory(Category entity)
		{
			return object.Equals(entity.Id, this.ManyToMany_Category);
		}
		
		Microsoft.LightSwitch.Internal.IEntityImplementation LightSwitchApplication.ManyToMany.DetailsClass.IImplementation.Category
		{
			get
			{
				return this.Category;
			}
			set
			{
				this.Category = ((Category)(value));
			}
		}
		
		Microsoft.LightSwitch.Internal.IEntityImplementationHost Microsoft.LightSwitch.Internal.IEntityImplementation.Host
		{
			get
			{
				return this.__host;
			}
		}
		
		void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
		{
			this.__host = host;
		}
		
		/// <summary>Raises the property change and forwards it to the host</summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			if ((this.__host != null))
			{
				this.__host.RaisePropertyChanged(e.PropertyName);
			}
		}
	} //ManyToMany
}//namespace

namespace LightSwitchApplication.Implementation
{
	using System;
	using System.Collections.Generic;
	using Microsoft.LightSwitch.Model;
	
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	[System.ComponentModel.Composition.Export(typeof(Microsoft.LightSwitch.IModuleFactory))]
	[System.ComponentModel.Composition.PartCreationPolicy(CreationPolicy.Shared)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
	[System.Diagnostics.DebuggerNonUserCode()]
	[Microsoft.LightSwitch.Framework.Base.ModuleFactoryAttribute("LightSwitchApplication")]
	public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory
	{
		public override Microsoft.LightSwitch.IModule GetModule(IModuleDefinition moduleDefinition)
		{
			return Application.Current;
		}
	}
}

[System.ComponentModel.Composition.Export(typeof(Microsoft.LightSwitch.Model.IApplicationDefinitionLoaderService))]
public class ApplicationDefinitionLoader : Microsoft.LightSwitch.Model.IApplicationDefinitionLoaderService
{
	private const string AppDefinition = "ApplicationDefinition.lsml";

	public IEnumerable<Stream> LoadModelFragments()
	{
		List<Stream> result = new List<Stream>();
		XDocument xdoc = XDocument.Load(AppDefinition);
		var stream = new MemoryStream();
		xdoc.Save(stream);
		stream.Seek(0, SeekOrigin.Begin);
		result.Add(stream);
		return result;
	}
}

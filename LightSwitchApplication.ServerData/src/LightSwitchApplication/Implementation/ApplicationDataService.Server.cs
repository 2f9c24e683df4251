#pragma warning disable 1591

namespace LightSwitchApplication.Implementation
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Server;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Server;

    #region DataServiceImplementation

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class ApplicationDataServiceImplementation : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceImplementation<global::ApplicationData.Implementation.ApplicationDataObjectContext>
    {
        public ApplicationDataServiceImplementation(Microsoft.LightSwitch.IDataService dataService)
            : base(dataService)
        {
        }

        #region Queries

        public System.Linq.IQueryable<global::ApplicationData.Implementation.Category> Categories_Single(Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.Category>("Categories_All").Where(c => (Id.HasValue && (c.Id == Id)));
        }

        public System.Linq.IQueryable<global::ApplicationData.Implementation.Category> Categories_SingleOrDefault(Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.Category>("Categories_All").Where(c => (Id.HasValue && (c.Id == Id)));
        }

        public System.Linq.IQueryable<global::ApplicationData.Implementation.Category> Categories_All()
        {
            return this.CreateQuery<global::ApplicationData.Implementation.Category>("[Categories]").AsQueryable();
        }

        public System.Linq.IQueryable<global::ApplicationData.Implementation.Person> People_Single(Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.Person>("People_All").Where(p => (Id.HasValue && (p.Id == Id)));
        }

        public System.Linq.IQueryable<global::ApplicationData.Implementation.Person> People_SingleOrDefault(Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.Person>("People_All").Where(p => (Id.HasValue && (p.Id == Id)));
        }

        public System.Linq.IQueryable<global::ApplicationData.Implementation.Person> People_All()
        {
            return this.CreateQuery<global::ApplicationData.Implementation.Person>("[People]").AsQueryable();
        }

        public System.Linq.IQueryable<global::ApplicationData.Implementation.ManyToMany> ManyToManies_Single(Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.ManyToMany>("ManyToManies_All").Where(m => (Id.HasValue && (m.Id == Id)));
        }

        public System.Linq.IQueryable<global::ApplicationData.Implementation.ManyToMany> ManyToManies_SingleOrDefault(Nullable<int> Id)
        {
            return this.GetQuery<global::ApplicationData.Implementation.ManyToMany>("ManyToManies_All").Where(m => (Id.HasValue && (m.Id == Id)));
        }

        public System.Linq.IQueryable<global::ApplicationData.Implementation.ManyToMany> ManyToManies_All()
        {
            return this.CreateQuery<global::ApplicationData.Implementation.ManyToMany>("[ManyToManies]").AsQueryable();
        }
        #endregion

        #region implementation
        protected override object CreateObject(System.Type type)
        {
            if ((type == typeof(global::ApplicationData.Implementation.Category)))
            {
                return new global::ApplicationData.Implementation.Category();
            }
            if ((type == typeof(global::ApplicationData.Implementation.Person)))
            {
                return new global::ApplicationData.Implementation.Person();
            }
            if ((type == typeof(global::ApplicationData.Implementation.ManyToMany)))
            {
                return new global::ApplicationData.Implementation.ManyToMany();
            }
            return base.CreateObject(type);
        }
        protected override global::ApplicationData.Implementation.ApplicationDataObjectContext CreateObjectContext()
        {
            return new global::ApplicationData.Implementation.ApplicationDataObjectContext(GetEntityConnectionString("_IntrinsicData", "res://*/ApplicationData.csdl|res://*/ApplicationData.ssdl|res://*/ApplicationData.msl", "System.Data.SqlClient"));
        }
        protected override Microsoft.LightSwitch.Internal.IEntityImplementation CreateEntityImplementation<T>()
        {
            if ((typeof(T) == typeof(Category)))
            {
                return new global::ApplicationData.Implementation.Category();
            }
            if ((typeof(T) == typeof(Person)))
            {
                return new global::ApplicationData.Implementation.Person();
            }
            if ((typeof(T) == typeof(ManyToMany)))
            {
                return new global::ApplicationData.Implementation.ManyToMany();
            }
            return null;
        }
        #endregion
    }
    #endregion
}
#pragma warning restore 1591

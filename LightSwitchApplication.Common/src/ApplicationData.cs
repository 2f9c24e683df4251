using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;


namespace LightSwitchApplication
{
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [DebuggerNonUserCode]
    public partial class ApplicationData : Microsoft.LightSwitch.Framework.Base.DataService<ApplicationData, ApplicationData.DetailsClass>
    {
        public ApplicationData()
        {
        }

        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCode]
        public EntitySet<Category> Categories
        {
            get
            {
                return DataServiceDetails<ApplicationData, DetailsClass>.GetValue<Category>(this, DetailsClass.PropertySetProperties.Categories);
            }
        }

        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCode]
        public EntitySet<Person> People
        {
            get
            {
                return DataServiceDetails<ApplicationData, DetailsClass>.GetValue<Person>(this, DetailsClass.PropertySetProperties.People);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public EntitySet<ManyToMany> ManyToManies
        {
            get
            {
                return DataServiceDetails<ApplicationData, DetailsClass>.GetValue<ManyToMany>(this, DetailsClass.PropertySetProperties.ManyToManies);
            }
        }

        public Category Categories_Single(int? Id)
        {
            return ((MethodInvocation<ApplicationData, DetailsClass, Category>)base.Details.Methods.Categories_Single.CreateInvocation(new object[] { Id })).Execute();
        }

        public Category Categories_SingleOrDefault(int? Id)
        {
            return ((MethodInvocation<ApplicationData, DetailsClass, Category>)base.Details.Methods.Categories_SingleOrDefault.CreateInvocation(new object[] { Id })).Execute();
        }

        public Person People_Single(int? Id)
        {
            return ((MethodInvocation<ApplicationData, DetailsClass, Person>)base.Details.Methods.People_Single.CreateInvocation(new object[] { Id })).Execute();
        }

        public Person People_SingleOrDefault(int? Id)
        {
            return ((MethodInvocation<ApplicationData, DetailsClass, Person>)base.Details.Methods.People_SingleOrDefault.CreateInvocation(new object[] { Id })).Execute();
        }

        public ManyToMany ManyToManies_Single(int? Id)
        {
            return ((MethodInvocation<ApplicationData, DetailsClass, ManyToMany>)base.Details.Methods.ManyToManies_Single.CreateInvocation(new object[] { Id })).Execute();
        }

        public ManyToMany ManyToManies_SingleOrDefault(int? Id)
        {
            return ((MethodInvocation<ApplicationData, DetailsClass, ManyToMany>)base.Details.Methods.ManyToManies_SingleOrDefault.CreateInvocation(new object[] { Id })).Execute();
        }

        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        public sealed class DetailsClass : DataServiceDetails<ApplicationData, DetailsClass, DetailsClass.PropertySet, DetailsClass.MethodSet>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DataServiceEntitySetProperty<ApplicationData, DetailsClass, Category>.Data _Categories;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DataServiceEntitySetProperty<ApplicationData, DetailsClass, Person>.Data _People;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DataServiceEntitySetProperty<ApplicationData, DetailsClass, ManyToMany>.Data _ManyToManies;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>.Data _Categories_Single;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>.Data _Categories_SingleOrDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private CreateScalarQueryMethod<ApplicationData, DetailsClass, Person>.Data _People_Single;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private CreateScalarQueryMethod<ApplicationData, DetailsClass, Person>.Data _People_SingleOrDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private CreateScalarQueryMethod<ApplicationData, DetailsClass, ManyToMany>.Data _ManyToManies_Single;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private CreateScalarQueryMethod<ApplicationData, DetailsClass, ManyToMany>.Data _ManyToManies_SingleOrDefault;

            static DetailsClass()
            {
                CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>.Entry methodEntry = MethodSetProperties.Categories_Single;
                DataServiceEntitySetProperty<ApplicationData, DetailsClass, Category>.Entry propertyEntry = PropertySetProperties.Categories;
            }

            public DetailsClass()
            {
            }

            public new MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }

            public new PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class MethodSet : DataServiceMethodSet<ApplicationData, DetailsClass>
            {
                public MethodSet()
                {
                }

                public CreateScalarQueryMethod<ApplicationData, DetailsClass, Category> Categories_Single
                {
                    get
                    {
                        return base.GetItem(MethodSetProperties.Categories_Single) as CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>;
                    }
                }

                public CreateScalarQueryMethod<ApplicationData, DetailsClass, Category> Categories_SingleOrDefault
                {
                    get
                    {
                        return base.GetItem(MethodSetProperties.Categories_SingleOrDefault) as CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>;
                    }
                }

                public CreateScalarQueryMethod<ApplicationData, DetailsClass, Person> People_Single
                {
                    get
                    {
                        return base.GetItem(MethodSetProperties.People_Single) as CreateScalarQueryMethod<ApplicationData, DetailsClass, Person>;
                    }
                }

                public CreateScalarQueryMethod<ApplicationData, DetailsClass, Person> People_SingleOrDefault
                {
                    get
                    {
                        return base.GetItem(MethodSetProperties.People_SingleOrDefault) as CreateScalarQueryMethod<ApplicationData, DetailsClass, Person>;
                    }
                }

                public CreateScalarQueryMethod<ApplicationData, DetailsClass, ManyToMany> ManyToManies_Single
                {
                    get
                    {
                        return base.GetItem(MethodSetProperties.ManyToManies_Single) as CreateScalarQueryMethod<ApplicationData, DetailsClass, ManyToMany>;
                    }
                }

                public CreateScalarQueryMethod<ApplicationData, DetailsClass, ManyToMany> ManyToManies_SingleOrDefault
                {
                    get
                    {
                        return base.GetItem(MethodSetProperties.ManyToManies_SingleOrDefault) as CreateScalarQueryMethod<ApplicationData, DetailsClass, ManyToMany>;
                    }
                }
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [DebuggerNonUserCode]
            public sealed class PropertySet : DataServicePropertySet<ApplicationData, DetailsClass>
            {
                public PropertySet()
                {
                }

                public DataServiceEntitySetProperty<ApplicationData, DetailsClass, Category> Categories
                {
                    get
                    {
                        return base.GetItem(PropertySetProperties.Categories) as DataServiceEntitySetProperty<ApplicationData, DetailsClass, Category>;
                    }
                }

                public DataServiceEntitySetProperty<ApplicationData, DetailsClass, Person> People
                {
                    get
                    {
                        return base.GetItem(PropertySetProperties.People) as DataServiceEntitySetProperty<ApplicationData, DetailsClass, Person>;
                    }
                }

                public DataServiceEntitySetProperty<ApplicationData, DetailsClass, ManyToMany> ManyToManies
                {
                    get
                    {
                        return base.GetItem(PropertySetProperties.ManyToManies) as DataServiceEntitySetProperty<ApplicationData, DetailsClass, ManyToMany>;
                    }
                }
            }

            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal class MethodSetProperties
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>.Entry Categories_Single;

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>.Entry Categories_SingleOrDefault;

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly CreateScalarQueryMethod<ApplicationData, DetailsClass, Person>.Entry People_Single;

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly CreateScalarQueryMethod<ApplicationData, DetailsClass, Person>.Entry People_SingleOrDefault;

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly CreateScalarQueryMethod<ApplicationData, DetailsClass, ManyToMany>.Entry ManyToManies_Single;

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly CreateScalarQueryMethod<ApplicationData, DetailsClass, ManyToMany>.Entry ManyToManies_SingleOrDefault;

                private static void _Categories_Single_Stub(DetailsCallback<DetailsClass, CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Categories_Single, sf);
                }

                private static void _Categories_SingleOrDefault_Stub(DetailsCallback<DetailsClass, CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Categories_SingleOrDefault, sf);
                }

                private static void _People_Single_Stub(DetailsCallback<DetailsClass, CreateScalarQueryMethod<ApplicationData, DetailsClass, Person>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._People_Single, sf);
                }

                private static void _People_SingleOrDefault_Stub(DetailsCallback<DetailsClass, CreateScalarQueryMethod<ApplicationData, DetailsClass, Person>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._People_SingleOrDefault, sf);
                }

                private static void _ManyToManies_Single_Stub(DetailsCallback<DetailsClass, CreateScalarQueryMethod<ApplicationData, DetailsClass, ManyToMany>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._ManyToManies_Single, sf);
                }

                private static void _ManyToManies_SingleOrDefault_Stub(DetailsCallback<DetailsClass, CreateScalarQueryMethod<ApplicationData, DetailsClass, ManyToMany>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._ManyToManies_SingleOrDefault, sf);
                }

                public MethodSetProperties()
                {
                }

                static MethodSetProperties()
                {
                    Categories_Single = new CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>.Entry("Categories_Single", new DetailsStub<DetailsClass, CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>.Data>(_Categories_Single_Stub));
                    Categories_SingleOrDefault = new CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>.Entry("Categories_SingleOrDefault", new DetailsStub<DetailsClass, CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>.Data>(_Categories_SingleOrDefault_Stub));
                    People_Single = new CreateScalarQueryMethod<ApplicationData, DetailsClass, Person>.Entry("People_Single", new DetailsStub<DetailsClass, CreateScalarQueryMethod<ApplicationData, DetailsClass, Person>.Data>(_People_Single_Stub));
                    People_SingleOrDefault = new CreateScalarQueryMethod<ApplicationData, DetailsClass, Person>.Entry("People_SingleOrDefault", new DetailsStub<DetailsClass, CreateScalarQueryMethod<ApplicationData, DetailsClass, Person>.Data>(_People_SingleOrDefault_Stub));
                    ManyToManies_Single = new CreateScalarQueryMethod<ApplicationData, DetailsClass, ManyToMany>.Entry("ManyToManies_Single", new DetailsStub<DetailsClass, CreateScalarQueryMethod<ApplicationData, DetailsClass, ManyToMany>.Data>(_ManyToManies_Single_Stub));
                    ManyToManies_SingleOrDefault = new CreateScalarQueryMethod<ApplicationData, DetailsClass, ManyToMany>.Entry("ManyToManies_SingleOrDefault", new DetailsStub<DetailsClass, CreateScalarQueryMethod<ApplicationData, DetailsClass, ManyToMany>.Data>(_ManyToManies_SingleOrDefault_Stub));
                }
            }

            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal class PropertySetProperties
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly DataServiceEntitySetProperty<ApplicationData, DetailsClass, Category>.Entry Categories;

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly DataServiceEntitySetProperty<ApplicationData, DetailsClass, Person>.Entry People;

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly DataServiceEntitySetProperty<ApplicationData, DetailsClass, ManyToMany>.Entry ManyToManies;

                private static void _Categories_Stub(DetailsCallback<DetailsClass, DataServiceEntitySetProperty<ApplicationData, DetailsClass, Category>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Categories, sf);
                }

                private static void _People_Stub(DetailsCallback<DetailsClass, DataServiceEntitySetProperty<ApplicationData, DetailsClass, Person>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._People, sf);
                }

                private static void _ManyToManies_Stub(DetailsCallback<DetailsClass, DataServiceEntitySetProperty<ApplicationData, DetailsClass, ManyToMany>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._ManyToManies, sf);
                }

                public PropertySetProperties()
                {
                }

                static PropertySetProperties()
                {
                    Categories = new DataServiceEntitySetProperty<ApplicationData, DetailsClass, Category>.Entry("Categories", new DetailsStub<DetailsClass, DataServiceEntitySetProperty<ApplicationData, DetailsClass, Category>.Data>(_Categories_Stub));
                    People = new DataServiceEntitySetProperty<ApplicationData, DetailsClass, Person>.Entry("People", new DetailsStub<DetailsClass, DataServiceEntitySetProperty<ApplicationData, DetailsClass, Person>.Data>(_People_Stub));
                    ManyToManies = new DataServiceEntitySetProperty<ApplicationData, DetailsClass, ManyToMany>.Entry("ManyToManies", new DetailsStub<DetailsClass, DataServiceEntitySetProperty<ApplicationData, DetailsClass, ManyToMany>.Data>(_ManyToManies_Stub));
                }
            }
        }
    }
}

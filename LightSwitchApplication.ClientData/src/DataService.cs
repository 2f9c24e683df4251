namespace LightSwitchApplication.Implementation
{
    using Microsoft.LightSwitch.ClientGenerated.Implementation;

    /// <summary>
    /// ApplicationData provides client access to the ApplicationData data service.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public class ApplicationData : Microsoft.LightSwitch.ClientGenerated.Implementation.DomainContext
    {
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IApplicationDataContract
        {

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Categories_SingleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Categories_Single", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Categories_SingleResponse")]
            System.IAsyncResult BeginCategories_Single(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<Category> EndCategories_Single(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Categories_SingleOrDefaultDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Categories_SingleOrDefault", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Categories_SingleOrDefaultResponse")]
            System.IAsyncResult BeginCategories_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<Category> EndCategories_SingleOrDefault(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Categories_AllDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Categories_All", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Categories_AllResponse")]
            System.IAsyncResult BeginCategories_All(string frameworkOperators, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<Category> EndCategories_All(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/People_SingleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/People_Single", ReplyAction="http://tempuri.org/ApplicationDataDomainService/People_SingleResponse")]
            System.IAsyncResult BeginPeople_Single(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<Person> EndPeople_Single(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/People_SingleOrDefaultDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/People_SingleOrDefault", ReplyAction="http://tempuri.org/ApplicationDataDomainService/People_SingleOrDefaultResponse")]
            System.IAsyncResult BeginPeople_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<Person> EndPeople_SingleOrDefault(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/People_AllDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/People_All", ReplyAction="http://tempuri.org/ApplicationDataDomainService/People_AllResponse")]
            System.IAsyncResult BeginPeople_All(string frameworkOperators, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<Person> EndPeople_All(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/ManyToManies_SingleDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/ManyToManies_Single", ReplyAction="http://tempuri.org/ApplicationDataDomainService/ManyToManies_SingleResponse")]
            System.IAsyncResult BeginManyToManies_Single(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<ManyToMany> EndManyToManies_Single(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/ManyToManies_SingleOrDefaultDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/ManyToManies_SingleOrDefault", ReplyAction="http://tempuri.org/ApplicationDataDomainService/ManyToManies_SingleOrDefaultResponse")]
            System.IAsyncResult BeginManyToManies_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<ManyToMany> EndManyToManies_SingleOrDefault(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/ManyToManies_AllDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/ManyToManies_All", ReplyAction="http://tempuri.org/ApplicationDataDomainService/ManyToManies_AllResponse")]
            System.IAsyncResult BeginManyToManies_All(string frameworkOperators, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<ManyToMany> EndManyToManies_All(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/SubmitChangesDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ApplicationDataDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/__GetEntitySetCanInformationDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/__GetEntitySetCanInformation", ReplyAction="http://tempuri.org/ApplicationDataDomainService/__GetEntitySetCanInformationResponse")]
            System.IAsyncResult Begin__GetEntitySetCanInformation(string entitySetName, System.AsyncCallback callback, object asyncState);

            int End__GetEntitySetCanInformation(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/__CanExecuteOperationDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/__CanExecuteOperation", ReplyAction="http://tempuri.org/ApplicationDataDomainService/__CanExecuteOperationResponse")]
            System.IAsyncResult Begin__CanExecuteOperation(string operationName, System.AsyncCallback callback, object asyncState);

            bool End__CanExecuteOperation(System.IAsyncResult result);
        }

        /// <summary>
        /// Constructs an instance of the ApplicationData domain context.
        /// </summary>
        /// <param name="dataService">The ApplicationData data service.</param>
        public ApplicationData(Microsoft.LightSwitch.IDataService dataService) : 
                base(dataService, Microsoft.LightSwitch.ClientGenerated.Implementation.DomainContext.CreateWcfDomainClient<IApplicationDataContract>(new System.Uri("LightSwitchApplication-Implementation-ApplicationDataDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// An EntitySet representing Categories.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Category> Categories
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Category>();
            }
        }

        /// <summary>
        /// An EntitySet representing People.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Person> People
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Person>();
            }
        }

        /// <summary>
        /// An EntitySet representing ManyToManies.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ManyToMany> ManyToManies
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ManyToMany>();
            }
        }

        /// <summary>
        /// Creates a new instance of the underlying EntityContainer.
        /// </summary>
        /// <returns>The new EntityContainer instance.</returns>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer()
        {
            return new ApplicationDataEntityContainer();
        }

        /// <summary>
        /// Creates a new concrete IEntityImplementation instance for the specified entity type.
        /// </summary>
        /// <typeparam name="TEntityType">The type of entity to create.</typeparam>
        /// <returns>An IEntityImplementation for the specified definition type.</returns>
        protected override Microsoft.LightSwitch.Internal.IEntityImplementation CreateEntityImplementation<TEntityType>()
        {
            if ((typeof(TEntityType) == typeof(LightSwitchApplication.Category)))
            {
                return new Category();
            }
            if ((typeof(TEntityType) == typeof(LightSwitchApplication.Person)))
            {
                return new Person();
            }
            if ((typeof(TEntityType) == typeof(LightSwitchApplication.ManyToMany)))
            {
                return new ManyToMany();
            }
            return null;
        }

        /// <summary>
        /// Contains the logic for constructing and configuring the ApplicationData EntityContainer.
        /// </summary>
        internal sealed class ApplicationDataEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer
        {

            public ApplicationDataEntityContainer()
            {
                this.CreateEntitySet<Category>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<Person>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<ManyToMany>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
            }
        }
    }

    /// <summary>
    /// This class defines the various IDataService implementations.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.Internal.IDataServiceFactory))]
    [System.ComponentModel.Composition.PartCreationPolicyAttribute(System.ComponentModel.Composition.CreationPolicy.Shared)]
    public class DataServiceFactory : Microsoft.LightSwitch.ClientGenerated.Implementation.DataServiceFactory
    {
        /// <summary>
        ///  Creates the IDataService instance for the requested service type.
        /// </summary>
        /// <param name="dataServiceType">The requested data service type.</param>
        /// <returns>The IDataService instance.</returns>
        protected override Microsoft.LightSwitch.IDataService CreateDataService(System.Type dataServiceType)
        {
            if ((dataServiceType == typeof(LightSwitchApplication.ApplicationData)))
            {
                return new LightSwitchApplication.ApplicationData();
            }
            return base.CreateDataService(dataServiceType);
        }

        /// <summary>
        ///  Creates an IDataServiceImplementation instance for the given IDataService instance.
        /// </summary>
        /// <typeparam name="TDataService">The data service type.</typeparam>
        /// <param name="dataService">The requesting data service.</param>
        /// <returns>An IDataServiceImplementation instance.</returns>
        protected override Microsoft.LightSwitch.Internal.IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            if ((typeof(TDataService) == typeof(LightSwitchApplication.ApplicationData)))
            {
                return new LightSwitchApplication.Implementation.ApplicationData(dataService);
            }
            return base.CreateDataServiceImplementation<TDataService>(dataService);
        }
    }

    /// <summary>
    /// This class provides a means for obtaining the RIA generated entity type associated with
    /// a developer defined type.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.Internal.ITypeMappingProvider))]
    [System.ComponentModel.Composition.PartCreationPolicyAttribute(System.ComponentModel.Composition.CreationPolicy.Shared)]
    public class __TypeMapping : Microsoft.LightSwitch.Internal.ITypeMappingProvider
    {
        System.Type Microsoft.LightSwitch.Internal.ITypeMappingProvider.GetImplementationType(System.Type definitionType)
        {
            if ((typeof(LightSwitchApplication.Category) == definitionType))
            {
                return typeof(Category);
            }
            if ((typeof(LightSwitchApplication.Person) == definitionType))
            {
                return typeof(Person);
            }
            if ((typeof(LightSwitchApplication.ManyToMany) == definitionType))
            {
                return typeof(ManyToMany);
            }
            return null;
        }
    }
}

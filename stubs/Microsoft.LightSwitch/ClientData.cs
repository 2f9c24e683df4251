// Stand-in for the data-application framework's client data access: the client data service
// factory and the domain context base that a client data service runs on.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.ClientGenerated.Implementation
{
    public abstract class DataServiceFactory : DataServiceFactoryBase { }

    /// <summary>A domain context as a data service implementation: queries load through the domain client, saves submit the changes.</summary>
    public abstract class DomainContext : System.ServiceModel.DomainServices.Client.DomainContext, IDataServiceImplementation
    {
        protected DomainContext(IDataService dataService, DomainClient domainClient) : base(domainClient)
        {
            this.DataService = dataService;
        }

        public IDataService DataService { get; private set; }

        public static DomainClient CreateWcfDomainClient<TContract>(Uri serviceUri) where TContract : class
        {
            return new WebDomainClient<TContract>(serviceUri);
        }

        protected abstract IEntityImplementation CreateEntityImplementation<TEntityType>() where TEntityType : class;

        /// <summary>Runs the named query of the domain service; it takes no framework operators from here.</summary>
        public IEnumerable<IEntityImplementation> ExecuteQuery(string queryName, object[] parameters)
        {
            return this.Load(queryName, new object[] { null }.Concat(parameters).ToArray()).Cast<IEntityImplementation>().ToList();
        }

        public IEntityImplementation CreateEntity<TEntity>() where TEntity : class
        {
            IEntityImplementation entity = this.CreateEntityImplementation<TEntity>();
            this.AddNew((Entity)entity);
            return entity;
        }

        public void Discard(IEntityImplementation entity)
        {
            this.EntityContainer.Remove((Entity)entity);
        }

        public void SaveChanges(IEnumerable<IEntityImplementation> added, IEnumerable<IEntityImplementation> modified, IEnumerable<IEntityImplementation> deleted)
        {
            this.SubmitChanges(added.Cast<Entity>(), modified.Cast<Entity>(), deleted.Cast<Entity>());
        }
    }
}

/*
 * Maps LightSwitch data-service requests to concrete types for this application. A request for the
 * ApplicationData service type builds an ApplicationDataService, and a request for its
 * implementation wraps the given service in an ApplicationDataServiceImplementation. Any other
 * type falls through to the base factory.
 */
using System;
using System.ComponentModel.Composition;
using System.Diagnostics;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Server;

namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// MEF exports this as the data service factory, and the Shared policy makes one instance serve
    /// every importer in a container.
    /// </summary>
    [Export(typeof(Microsoft.LightSwitch.Internal.IDataServiceFactory)), PartCreationPolicy(CreationPolicy.Shared)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class DataServiceFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceFactory
    {
        protected override Microsoft.LightSwitch.IDataService CreateDataService(Type dataServiceType)
        {
            if (dataServiceType == typeof(LightSwitchApplication.ApplicationData))
            {
                return new LightSwitchApplication.ApplicationDataService();
            }
            return base.CreateDataService(dataServiceType);
        }
        
        protected override Microsoft.LightSwitch.Internal.IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            // This matches on the generic type argument, not on the runtime type of dataService.
            if (typeof(TDataService) == typeof(LightSwitchApplication.ApplicationData))
            {
                return new LightSwitchApplication.Implementation.ApplicationDataServiceImplementation((Microsoft.LightSwitch.IDataService)(dataService));
            }
            return base.CreateDataServiceImplementation<TDataService>(dataService);
        }
    }
}

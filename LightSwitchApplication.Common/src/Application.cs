namespace LightSwitchApplication
{
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Base;
    
    /// <summary>
    /// Gets the typed application object.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static class Application
    {
        /// <summary>
        /// Gets the current application instance.
        /// </summary>
        public static new Microsoft.LightSwitch.IApplication<LightSwitchApplication.DataWorkspace> Current
        {
            get
            {
                // The cast throws InvalidCastException if the current application is not typed to
                // this DataWorkspace, and returns null when no application is current.
                return ((Microsoft.LightSwitch.IApplication<LightSwitchApplication.DataWorkspace>)(Microsoft.LightSwitch.Framework.Base.ApplicationProvider.Current));
            }
        }
    }
}

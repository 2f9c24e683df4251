using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;


namespace LightSwitchApplication
{
    public partial class ApplicationData
    {
    }
}

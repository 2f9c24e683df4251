namespace LightSwitchApplication
{
    public partial class DataWorkspace
    {
    }
}

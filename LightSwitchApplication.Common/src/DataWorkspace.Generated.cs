using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;


namespace LightSwitchApplication
{
    [DebuggerNonUserCode]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed partial class DataWorkspace : Microsoft.LightSwitch.Framework.Base.DataWorkspace<DataWorkspace, DataWorkspace.DetailsClass>
    {
        public DataWorkspace()
        {
        }

        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCode]
        public ApplicationData ApplicationData
        {
            get
            {
                return DataWorkspaceDetails<DataWorkspace, DetailsClass>.GetValue<ApplicationData>(this, DetailsClass.PropertySetProperties.ApplicationData);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCode]
        public sealed class DetailsClass : DataWorkspaceDetails<DataWorkspace, DetailsClass, DetailsClass.PropertySet>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationData>.Data _ApplicationData;

            static DetailsClass()
            {
                DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationData>.Entry applicationDataEntry = PropertySetProperties.ApplicationData;
            }

            public DetailsClass()
            {
            }

            public new PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class PropertySet : DataWorkspacePropertySet<DataWorkspace, DetailsClass>
            {
                public PropertySet()
                {
                }

                public DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationData> ApplicationData
                {
                    get
                    {
                        return base.GetItem(PropertySetProperties.ApplicationData) as DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationData>;
                    }
                }
            }

            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal class PropertySetProperties
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationData>.Entry ApplicationData;

                private static void _ApplicationData_Stub(DetailsCallback<DetailsClass, DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationData>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._ApplicationData, sf);
                }

                public PropertySetProperties()
                {
                }

                static PropertySetProperties()
                {
                    ApplicationData = new DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationData>.Entry("ApplicationData", new DetailsStub<DetailsClass, DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationData>.Data>(_ApplicationData_Stub));
                }
            }
        }
    }
}

#pragma warning disable 1591

namespace LightSwitchApplication.Implementation
{
    
    #region TypeMapping

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.ComponentModel.Composition.PartCreationPolicyAttribute(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.Internal.ITypeMappingProvider))]
    public class __TypeMapping : Microsoft.LightSwitch.Internal.ITypeMappingProvider
    {
        System.Type Microsoft.LightSwitch.Internal.ITypeMappingProvider.GetImplementationType(System.Type definitionType)
        {
            if ((typeof(Category) == definitionType))
            {
                return typeof(global::ApplicationData.Implementation.Category);
            }
            if ((typeof(Person) == definitionType))
            {
                return typeof(global::ApplicationData.Implementation.Person);
            }
            if ((typeof(ManyToMany) == definitionType))
            {
                return typeof(global::ApplicationData.Implementation.ManyToMany);
            }
            return null;
        }
    }
    #endregion
}
#pragma warning restore 1591

namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>Shows whether the step is enabled or disabled.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "5.0.9690.3739")]
    [DataContract()]
    public enum SdkMessageProcessingStepState
    {
        
        [EnumMember()]
        Enabled = 0,
        
        [EnumMember()]
        Disabled = 1,
    }
}

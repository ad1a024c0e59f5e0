namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>Whether the state is inactive or active.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "5.0.9690.3739")]
    [DataContract()]
    public enum DuplicateRuleState
    {
        
        [EnumMember()]
        Inactive = 0,
        
        [EnumMember()]
        Active = 1,
    }
}

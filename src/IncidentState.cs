namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>Information about whether the case is active, resolved or canceled.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "5.0.9690.3739")]
    [DataContract()]
    public enum IncidentState
    {
        
        [EnumMember()]
        Active = 0,
        
        [EnumMember()]
        Resolved = 1,
        
        [EnumMember()]
        Canceled = 2,
    }
}

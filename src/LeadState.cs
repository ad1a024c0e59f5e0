namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>Status of the lead.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "5.0.9690.3739")]
    [DataContract()]
    public enum LeadState
    {
        
        [EnumMember()]
        Open = 0,
        
        [EnumMember()]
        Qualified = 1,
        
        [EnumMember()]
        Disqualified = 2,
    }
}

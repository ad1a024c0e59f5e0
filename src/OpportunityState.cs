namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>Status of the opportunity.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "5.0.9690.3739")]
    [DataContract()]
    public enum OpportunityState
    {
        
        [EnumMember()]
        Open = 0,
        
        [EnumMember()]
        Won = 1,
        
        [EnumMember()]
        Lost = 2,
    }
}

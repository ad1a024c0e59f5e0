namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>Status of the contract line.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "5.0.9690.3739")]
    [DataContract()]
    public enum ContractDetailState
    {
        
        [EnumMember()]
        Existing = 0,
        
        [EnumMember()]
        Renewed = 1,
        
        [EnumMember()]
        Canceled = 2,
        
        [EnumMember()]
        Expired = 3,
    }
}

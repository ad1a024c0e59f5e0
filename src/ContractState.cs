namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>Status of the contract.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "5.0.9690.3739")]
    [DataContract()]
    public enum ContractState
    {
        
        [EnumMember()]
        Draft = 0,
        
        [EnumMember()]
        Invoiced = 1,
        
        [EnumMember()]
        Active = 2,
        
        [EnumMember()]
        OnHold = 3,
        
        [EnumMember()]
        Canceled = 4,
        
        [EnumMember()]
        Expired = 5,
    }
}

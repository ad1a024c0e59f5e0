namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>Status of the order.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "5.0.9690.3739")]
    [DataContract()]
    public enum SalesOrderState
    {
        
        [EnumMember()]
        Active = 0,
        
        [EnumMember()]
        Submitted = 1,
        
        [EnumMember()]
        Canceled = 2,
        
        [EnumMember()]
        Fulfilled = 3,
        
        [EnumMember()]
        Invoiced = 4,
    }
}

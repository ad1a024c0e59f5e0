namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>Status of the invoice.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "5.0.9690.3739")]
    [DataContract()]
    public enum InvoiceState
    {
        
        [EnumMember()]
        Active = 0,
        
        [EnumMember()]
        Closed = 1,
        
        [EnumMember()]
        Paid = 2,
        
        [EnumMember()]
        Canceled = 3,
    }
}

namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>Status of the quote.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "5.0.9690.3739")]
    [DataContract()]
    public enum QuoteState
    {
        
        [EnumMember()]
        Draft = 0,
        
        [EnumMember()]
        Active = 1,
        
        [EnumMember()]
        Won = 2,
        
        [EnumMember()]
        Closed = 3,
    }
}

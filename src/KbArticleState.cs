namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>Status of the article.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "5.0.9690.3739")]
    [DataContract()]
    public enum KbArticleState
    {
        
        [EnumMember()]
        Draft = 1,
        
        [EnumMember()]
        Unapproved = 2,
        
        [EnumMember()]
        Published = 3,
    }
}

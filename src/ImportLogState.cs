namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>For internal use only.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "5.0.9690.3739")]
    [DataContract()]
    public enum ImportLogState
    {
        
        [EnumMember()]
        Active = 0,
    }
}

namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>Shows whether the session is ready for execution, suspended, paused, locked,
    /// or completed.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "5.0.9690.3739")]
    [DataContract()]
    public enum ProcessSessionState
    {
        
        [EnumMember()]
        Incomplete = 0,
        
        [EnumMember()]
        Complete = 1,
    }
}

namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>Shows whether the asynchronous process is ready for execution, suspended,
    /// locked, or completed.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "5.0.9690.3739")]
    [DataContract()]
    public enum BulkDeleteOperationState
    {
        
        [EnumMember()]
        Ready = 0,
        
        [EnumMember()]
        Suspended = 1,
        
        [EnumMember()]
        Locked = 2,
        
        [EnumMember()]
        Completed = 3,
    }
}

namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>Information about whether the service appointment is open, closed, canceled,
    /// or scheduled.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "5.0.9690.3739")]
    [DataContract()]
    public enum ServiceAppointmentState
    {
        
        [EnumMember()]
        Open = 0,
        
        [EnumMember()]
        Closed = 1,
        
        [EnumMember()]
        Canceled = 2,
        
        [EnumMember()]
        Scheduled = 3,
    }
}

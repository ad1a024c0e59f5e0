namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>Level of a scheduled task job log entry, numbered by severity: Debug lowest, Off highest.</para>
    /// </summary>
    [DataContract()]
    public enum crm7_scheduledtaskjoblog_crm7_LogLevel
    {
        [EnumMember()]
        Debug = 100000000,
        
        [EnumMember()]
        Info = 100000001,
        
        [EnumMember()]
        Warn = 100000002,
        
        [EnumMember()]
        Error = 100000003,
        
        [EnumMember()]
        Fatal = 100000004,
        
        [EnumMember()]
        Off = 100000005,
    }
}

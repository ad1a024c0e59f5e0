/*
 * Names the six run frequencies a scheduled task can have, as option-set values numbered upward by
 * one from 100000000 (Once) to 100000005 (Monthly). Code that reads the raw option value can cast
 * it to this enum.
 */
namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>How often a scheduled task runs.</para>
    /// </summary>
    [DataContract()]
    public enum crm7_scheduledtask_crm7_SITF_crm7_Trigger
    {
        [EnumMember()]
        Once = 100000000,
        
        [EnumMember()]
        Minute = 100000001,
        
        [EnumMember()]
        Hour = 100000002,
        
        [EnumMember()]
        Daily = 100000003,
        
        [EnumMember()]
        Weekly = 100000004,
        
        [EnumMember()]
        Monthly = 100000005,
    }
}

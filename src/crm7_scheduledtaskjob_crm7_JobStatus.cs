/*
 * Lists the states of a scheduled task job as option-set values, numbered upward by one from
 * 100000000 (Pending) to 100000004 (CompletewithErrors).
 */
namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>Status of a scheduled task job.</para>
    /// </summary>
    [DataContract()]
    public enum crm7_scheduledtaskjob_crm7_JobStatus
    {
        [EnumMember()]
        Pending = 100000000,
        
        [EnumMember()]
        InWork = 100000001,
        
        [EnumMember()]
        Cancel = 100000002,
        
        [EnumMember()]
        Complete = 100000003,
        
        /// <summary>
        /// With no Value on EnumMember, the member name is what gets serialized, so renaming it
        /// changes the serialized form.
        /// </summary>
        [EnumMember()]
        CompletewithErrors = 100000004,
    }
}

namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>Whether a monthly task runs on days of the month or on weekdays of chosen weeks.</para>
    /// </summary>
    [DataContract()]
    public enum crm7_scheduledtask_crm7_MonthTrigger
    {
        [EnumMember()]
        Day = 100000000,
        
        [EnumMember()]
        Week = 100000001,
    }
}

namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>Shows whether the campaign activity is open, closed, or canceled.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "5.0.9690.3739")]
    [DataContract()]
    public enum CampaignActivityState
    {
        
        [EnumMember()]
        Open = 0,
        
        [EnumMember()]
        Closed = 1,
        
        [EnumMember()]
        Canceled = 2,
    }
}

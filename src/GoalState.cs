namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para>State of the Goal (Case Create, Resolve Case, Revenue, etc).</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "5.0.9690.3739")]
    [DataContract()]
    public enum GoalState
    {
        
        [EnumMember()]
        Active = 0,
        
        [EnumMember()]
        Inactive = 1,
    }
}

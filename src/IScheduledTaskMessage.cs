namespace RENVADEX.CRM.SDK.Core
{
    using System;
    using Microsoft.Xrm.Sdk;

    /// <summary>
    /// Used in the logging of plugin scheduled tasks.
    /// </summary>
    public interface IScheduledTaskMessage
    {
        /// <summary>
        /// The job id lets log entries be tied to a particular scheduled-task run.
        /// </summary>
        void Execute(IOrganizationService organizationService, ILogger logger, Guid scheduledTaskJobId);
    }
}

namespace RENVADEX.CRM.SDK.Core.Example
{
    /// <summary>
    /// Plays the CRM host's part for the library's jobs and prints what they changed.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            PluginJobs.Run();
            MessageBus.Run();
            FilterSync.Run();
            SchedulerJobs.Run();
        }
    }
}

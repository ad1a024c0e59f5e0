/*
 * Plugin entry point that hands each execution to a new ScheduledTaskPluginRunner.
 */
using System;
using Microsoft.Xrm.Sdk;

namespace RENVADEX.CRM.SDK.Core {
    public class ScheduledTaskPlugin : IPlugin {
        public void Execute(IServiceProvider serviceProvider) {
            var runner = new ScheduledTaskPluginRunner();
            runner.Execute(serviceProvider);
        }
    }
}

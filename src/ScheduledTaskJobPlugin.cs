/*
 * Plugin entry point that runs a fresh ScheduledTaskJobPluginRunner per execution, so cached
 * entities never carry over between calls.
 */
using System;
using Microsoft.Xrm.Sdk;

namespace RENVADEX.CRM.SDK.Core {
    public class ScheduledTaskJobPlugin : IPlugin {
        public void Execute(IServiceProvider serviceProvider) {
            var runner = new ScheduledTaskJobPluginRunner();
            runner.Execute(serviceProvider);
        }
    }
}

/*
 * Checks a crm7_pluginnamespace record and throws when its name holds a character that a file name
 * cannot contain. Calls nested deeper than the first level are skipped.
 */
using System;
using System.IO;
using RENVADEX.CRM.SDK.Core.CrmProxy;
using Microsoft.Xrm.Sdk;

namespace RENVADEX.CRM.SDK.Core
{
    public class PluginNamespacePrePlugin : IPlugin
    {
        public void Execute(IServiceProvider serviceProvider)
        {
            var pluginRunner = new PluginNamespacePrePluginRunner();
            pluginRunner.Execute(serviceProvider);
        }
    }

    public class PluginNamespacePrePluginRunner : PluginRunner
    {
        internal override void InternalExecute()
        {
            if (PluginExecutionContext.Depth > 1)
                return;
            ValidateName();
        }

        private void ValidateName()
        {
            if (CombinedEntity == null)
                return;
            var pluginNamespace = CombinedEntity.ToEntity<crm7_pluginnamespace>();
            // For example, a name such as "a/b" is refused, because '/' is in the invalid file
            // name set.
            if (pluginNamespace.crm7_name.IndexOfAny(Path.GetInvalidFileNameChars()) != -1)
                throw new InvalidPluginExecutionException("The name of the plugin assembly contains invalid characters");
        }
    }
}

using System.Linq;
using System.Security.Principal;
using Microsoft.Xrm.Sdk;

namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    /// Looks up its own registration records lazily through the shared context. Each lookup is
    /// cached after its first call.
    /// </summary>
    public class PluginRouter : PluginRunner
    {
        private evvatra_pluginassembly _PluginAssembly;
        private evvatra_pluginstep _PluginStep;
        private evvatra_credential _Credential;
        private byte[] _SerializedPluginExecutionContext;

        /// <summary>
        /// Does nothing, so executing the router only stores the service provider.
        /// </summary>
        internal override void InternalExecute()
        {
        }

        internal byte[] SerializedPluginExecutionContext
        {
            get
            {
                // Entity is passed as a known type so entities held in parameter collections can
                // be written.
                return _SerializedPluginExecutionContext ?? (_SerializedPluginExecutionContext = 
                    PluginExecutionContext.ToByteArray(new[] { typeof(Entity) }));
            }
        }

        internal evvatra_credential Credential
        {
            get
            {
                // Created empty on first access; no lookup is made.
                return _Credential ?? (_Credential = new evvatra_credential());
            }
        }

        internal evvatra_pluginassembly PluginAssembly
        {
            get
            {
                // Depends on PluginStep. If no step matches, PluginStep is null and this throws.
                return _PluginAssembly ?? (_PluginAssembly = Context.evvatra_pluginassemblySet
                    .Where(c => c.Id == PluginStep.evvatra_PluginAssembly.Id)
                    .FirstOrDefault());
            }
        }

        internal evvatra_pluginstep PluginStep
        {
            get
            {
                // A null result is not cached, so a missing step is queried again on every access.
                if (_PluginStep != null) return _PluginStep;
                // The step id is compared as a string, because the stored field is text.
                var sdkMessageProcessingStepId = PluginExecutionContext.OwningExtension.Id.ToString();
                
                _PluginStep = Context.evvatra_pluginstepSet
                    .Where(c => c.evvatra_SdkMessageProcessingStepId == sdkMessageProcessingStepId)
                    .FirstOrDefault();

                return _PluginStep;

            }
        }
    }
}

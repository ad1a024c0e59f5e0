/*
 * Extends the plug-in runner with lazily fetched records for the step that is running. The step
 * record is matched by the owning extension Id, the assembly record is found through the step's
 * assembly reference, and the execution context is serialized to JSON once and kept.
 * InternalExecute is empty, so Execute only stores the service provider.
 */
using System.Linq;
using System.Security.Principal;
using Microsoft.Xrm.Sdk;

namespace RENVADEX.CRM.SDK.Core
{
    public class PluginRouter : PluginRunner
    {
        private crm7_pluginassembly _PluginAssembly;
        private crm7_pluginstep _PluginStep;
        private crm7_credential _Credential;
        private byte[] _SerializedPluginExecutionContext;

        internal override void InternalExecute()
        {
        }

        internal byte[] SerializedPluginExecutionContext
        {
            get
            {
                // Entity is passed as a known type so that Entity values held in the context's
                // object-typed members can be written.
                return _SerializedPluginExecutionContext ?? (_SerializedPluginExecutionContext = 
                    PluginExecutionContext.ToByteArray(new[] { typeof(Entity) }));
            }
        }

        internal crm7_credential Credential
        {
            get
            {
                // Creates an empty credential on first access; nothing is loaded from the
                // organization.
                return _Credential ?? (_Credential = new crm7_credential());
            }
        }

        internal crm7_pluginassembly PluginAssembly
        {
            get
            {
                // This depends on PluginStep. When no step record matches, PluginStep is null and
                // reading its crm7_PluginAssembly throws.
                return _PluginAssembly ?? (_PluginAssembly = Context.crm7_pluginassemblySet
                    .Where(c => c.Id == PluginStep.crm7_PluginAssembly.Id)
                    .FirstOrDefault());
            }
        }

        internal crm7_pluginstep PluginStep
        {
            get
            {
                if (_PluginStep != null) return _PluginStep;
                // The step Id is compared as a string because crm7_SdkMessageProcessingStepId
                // holds text.
                var sdkMessageProcessingStepId = PluginExecutionContext.OwningExtension.Id.ToString();
                
                // A null result is not cached, so each later access repeats the query until a
                // record is found.
                _PluginStep = Context.crm7_pluginstepSet
                    .Where(c => c.crm7_SdkMessageProcessingStepId == sdkMessageProcessingStepId)
                    .FirstOrDefault();

                return _PluginStep;

            }
        }
    }
}

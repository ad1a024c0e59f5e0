/*
 * Serves a stored execution context to code that asks an IServiceProvider for
 * IPluginExecutionContext. Any other service type gets null.
 */
using System;
using Microsoft.Xrm.Sdk;

namespace RENVADEX.CRM.SDK.Core.PluginFramework.PluginHub
{
    public class SerializedServiceProvider : IServiceProvider
    {
        public SerializedServiceProvider(SerializedPluginExecutionContext context)
        {
            Context = context;
        }

        internal SerializedPluginExecutionContext Context { get; set; }

        public object GetService(Type serviceType)
        {
            if (serviceType == typeof(IPluginExecutionContext))
                return Context;
            return null;
        }
    }
}

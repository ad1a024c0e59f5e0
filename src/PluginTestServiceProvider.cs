/*
 * Stands in for the CRM runtime when plugin code runs under test. GetService returns the
 * serialized execution context given to the constructor, a tracer that writes to debug output, or
 * the organization service factory property, and null for any other type.
 */
using System;
using Microsoft.Xrm.Sdk;

namespace RENVADEX.CRM.SDK.Core
{
    public class PluginTestServiceProvider : IServiceProvider
    {
        private ITracingService _TracingService;
        private IOrganizationServiceFactory _IOrganizationServiceFactory;
        private CrmConnectionParms _CrmConnectionParms;
        private SerializedPluginExecutionContext _Context;

        public PluginTestServiceProvider(CrmConnectionParms crmConnectionParms, SerializedPluginExecutionContext context)
        {
            CrmConnectionParms = crmConnectionParms;
            Context = context;
        }

        internal CrmConnectionParms CrmConnectionParms
        {
            get
            {
                return _CrmConnectionParms;
            }

            set
            {
                _CrmConnectionParms = value;
            }
        }

        internal SerializedPluginExecutionContext Context
        {
            get
            {
                return _Context;
            }

            set
            {
                _Context = value;
            }
        }

        internal IOrganizationServiceFactory OrganizationServiceFactory
        {
            get
            {
                return _IOrganizationServiceFactory ?? (_IOrganizationServiceFactory = null);
            }
        }

        internal ITracingService TracingService
        {
            get
            {
                // Created on first request and reused afterwards, so every trace from one provider
                // goes to the same PluginTestTracer.
                return _TracingService ?? (_TracingService = new Core.TestHarness.PluginTestTracer());
            }
        }

        public object GetService(Type serviceType)
        {
            // Types are matched exactly, so a request for a base interface such as
            // IExecutionContext falls through to null.
            if (serviceType == typeof(IPluginExecutionContext))
                return Context;

            if (serviceType == typeof(IOrganizationServiceFactory))
                return OrganizationServiceFactory;

            if (serviceType == typeof(ITracingService))
                return TracingService;

            return null;
        }
    }
}

/*
 * Gives plug-ins lazy access to the platform services and to the Target, pre-image and post-image
 * of the current message. Execute must run first, because every accessor resolves through the
 * stored service provider, and then it hands control to the subclass's InternalExecute. Values
 * that can legitimately be null use a separate checked flag, so a null answer is also cached. The
 * service and query getters use ?? and ask again whenever the earlier answer was null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xrm.Sdk;

namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    /// Base for plugins. Each service and image is resolved on first use and then cached for the
    /// rest of the instance's life. The platform reuses the plug-in instance, but each plug-in
    /// creates a new runner for every call, so the cache lasts one call.
    /// </summary>
    public abstract class PluginRunner : IPluginRunner
    {
        private IPluginExecutionContext _PluginExecutionContext;
        private IOrganizationServiceFactory _OrganizationServiceFactory;
        private IOrganizationService _OrganizationService;
        private ITracingService _TracingService;
        private Entity _TargetEntity;
        /// <summary>
        /// Each _HasChecked flag records that its lookup has already run, so a missing Target or
        /// image is not looked up again.
        /// </summary>
        private bool _HasCheckedTargetEntity;
        private Entity _PreEntity;
        private bool _HasCheckedPreEntity;
        private Entity _PostEntity;
        private bool _HasCheckedPostEntity;
        private Entity _CombinedEntity;
        private bool _HasCheckedCombinedEntity;
        private XrmContext _Context;
        private SdkMessageProcessingStep _SdkMessageProcessingStep;
        private bool _HasCheckedTargetEntityReference;
        private EntityReference _TargetEntityReference;
        
        internal abstract void InternalExecute();

        public void Execute(IServiceProvider serviceProvider)
        {
            ServiceProvider = serviceProvider;
            // The provider must be stored before InternalExecute, because every lazy getter reads
            // through it. Storing it does not clear values cached earlier, so a runner reused
            // across calls would keep the earlier context.
            InternalExecute();
        }

        internal IServiceProvider ServiceProvider { get; set; }

        internal IPluginExecutionContext PluginExecutionContext
        {
            get { return _PluginExecutionContext ?? (_PluginExecutionContext = (IPluginExecutionContext)ServiceProvider.GetService(typeof(IPluginExecutionContext))); }
        }

        internal IOrganizationServiceFactory OrganizationServiceFactory
        {
            get { return _OrganizationServiceFactory ?? (_OrganizationServiceFactory = (IOrganizationServiceFactory)ServiceProvider.GetService(typeof(IOrganizationServiceFactory))); }
        }

        internal IOrganizationService OrganizationService
        {
            get
            {
                if (_OrganizationService != null) return _OrganizationService;
                var proxyTypesAssemblyProvider = OrganizationServiceFactory as IProxyTypesAssemblyProvider;
                // Setting ProxyTypesAssembly to the assembly containing Account lets the service
                // return early-bound types such as crm7_pluginstep instead of plain Entity. It
                // must happen before CreateOrganizationService.
                if (proxyTypesAssemblyProvider != null) proxyTypesAssemblyProvider.ProxyTypesAssembly = typeof(Account).Assembly;
                // InitiatingUserId is the user who triggered the operation, not the impersonated
                // UserId, so every query and update made through this service runs as that user.
                _OrganizationService = OrganizationServiceFactory.CreateOrganizationService(PluginExecutionContext.InitiatingUserId);
                return _OrganizationService;
            }
        }

        internal ITracingService TracingService
        {
            get { return _TracingService ?? (_TracingService = (ITracingService)ServiceProvider.GetService(typeof(ITracingService))); }
        }

        internal XrmContext Context
        {
            // Built on OrganizationService, so its queries share the same user and the same
            // early-bound types.
            get { return _Context ?? (_Context = new XrmContext(OrganizationService)); }
        }
        
        internal SdkMessageProcessingStep SdkMessageProcessingStep
        {
            get
            {
                // FirstOrDefault yields null when no step matches, and that null is not cached.
                return _SdkMessageProcessingStep ?? (_SdkMessageProcessingStep = Context.SdkMessageProcessingStepSet
                    .Where(c => c.Id == PluginExecutionContext.OwningExtension.Id)
                    .FirstOrDefault());
            }
        }

        internal Entity TargetEntity
        {
            get
            {
                if (_HasCheckedTargetEntity) return _TargetEntity;
                _HasCheckedTargetEntity = true;

                if (PluginExecutionContext.InputParameters.Contains("Target"))
                {
                    var target = PluginExecutionContext.InputParameters["Target"];
                    Console.WriteLine(target.GetType().ToString());
                }

                // Target is kept only when it is an Entity. Messages whose Target is an
                // EntityReference, such as Delete, leave this null and fill TargetEntityReference
                // instead.
                if (PluginExecutionContext.InputParameters.Contains("Target")
                    && PluginExecutionContext.InputParameters["Target"] is Entity)
                    _TargetEntity = (Entity)PluginExecutionContext.InputParameters["Target"];
                
                return _TargetEntity;
            }
        }

        internal EntityReference TargetEntityReference
        {
            get
            {
                if (_HasCheckedTargetEntityReference) return _TargetEntityReference;
                _HasCheckedTargetEntityReference = true;

                if (PluginExecutionContext.InputParameters.Contains("Target")
                    && PluginExecutionContext.InputParameters["Target"] is EntityReference)
                    _TargetEntityReference = (EntityReference)PluginExecutionContext.InputParameters["Target"];

                return _TargetEntityReference;
            }
        }

        internal Entity PreEntity
        {
            get
            {
                if (_HasCheckedPreEntity) return _PreEntity;

                _HasCheckedPreEntity = true;

                // Only an image registered under the alias "Pre" is used; other aliases are
                // ignored.
                if (PluginExecutionContext.PreEntityImages.Contains("Pre"))
                    _PreEntity = PluginExecutionContext.PreEntityImages["Pre"];

                return _PreEntity;
            }
        }

        internal Entity CombinedEntity
        {
            get
            {
                if (_HasCheckedCombinedEntity) return _CombinedEntity;

                _HasCheckedCombinedEntity = true;

                // When either side is missing, the result is just the Target, which may itself be
                // null, and no pre-image values are merged.
                if (PreEntity == null || TargetEntity == null)
                {
                    _CombinedEntity = TargetEntity;
                }
                else
                {
                    // A fresh Entity is built, so merging does not change the pre-image or the
                    // Target. Only LogicalName is copied, and Id stays unset.
                    _CombinedEntity = new Entity { LogicalName = TargetEntity.LogicalName };

                    foreach (var attribute in PreEntity.Attributes)
                        _CombinedEntity.Attributes.Add(new KeyValuePair<string, object>(attribute.Key, attribute.Value));

                    // Target values replace pre-image values key by key. For example, pre {name
                    // "A", city "X"} with target {name "B"} gives {name "B", city "X"}.
                    foreach (var attribute in TargetEntity.Attributes)
                        if (_CombinedEntity.Contains(attribute.Key))
                            _CombinedEntity[attribute.Key] = attribute.Value;
                        else
                            _CombinedEntity.Attributes.Add(new KeyValuePair<string, object>(attribute.Key, attribute.Value));
                }

                return _CombinedEntity;
            }
        }

        internal Entity PostEntity
        {
            get
            {
                if (_HasCheckedPostEntity) return _PostEntity;

                _HasCheckedPostEntity = true;

                // Only an image registered under the alias "Post" is used.
                if (PluginExecutionContext.PostEntityImages.Contains("Post"))
                    _PostEntity = PluginExecutionContext.PostEntityImages["Post"];

                return _PostEntity;
            }
        }
    }
}

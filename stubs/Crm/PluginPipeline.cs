// Stand-in for the CRM server's plug-in pipeline, which calls IPlugin.Execute. It builds the
// execution context the server would pass, hands the plug-in a service provider with that
// context, the organization service factory and a tracer, does the core operation before or
// after the plug-in as its stage says, and saves a context as captured for an offline run. For
// the example and the tests it also seeds plug-in and message-filter records and prints what a
// run changed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Ionic.Zip;
using Microsoft.Xrm.Sdk;
using RENVADEX.CRM.SDK.Core.TestHarness;

namespace RENVADEX.CRM.SDK.Core.Stubs
{
    public class PluginServiceProvider : IServiceProvider
    {
        private readonly IPluginExecutionContext _Context;
        private readonly IOrganizationServiceFactory _OrganizationServiceFactory;
        private readonly ITracingService _TracingService = new PluginTestTracer();

        public PluginServiceProvider(IPluginExecutionContext context, IOrganizationServiceFactory organizationServiceFactory)
        {
            _Context = context;
            _OrganizationServiceFactory = organizationServiceFactory;
        }

        public object GetService(Type serviceType)
        {
            if (serviceType == typeof(IPluginExecutionContext))
                return _Context;
            if (serviceType == typeof(IOrganizationServiceFactory))
                return _OrganizationServiceFactory;
            return serviceType == typeof(ITracingService) ? _TracingService : null;
        }
    }

    public static class PluginPipeline
    {
        public const int PreOperation = 20;
        public const int PostOperation = 40;

        private static readonly Guid _UserId = Guid.NewGuid();

        /// <summary>
        /// The context of a synchronous step at depth 1. An entity target is passed late-bound,
        /// with its id given out before the step runs; an image is passed under the alias "Pre".
        /// </summary>
        public static SerializedPluginExecutionContext Context(string messageName, int stage, object target, Entity preImage = null)
        {
            if (target is Entity entity)
            {
                target = entity = entity.ToEntity<Entity>();
                if (entity.Id == Guid.Empty)
                    entity.Id = Guid.NewGuid();
                entity[entity.LogicalName + "id"] = entity.Id;
            }
            var reference = target as EntityReference ?? ((Entity)target).ToEntityReference();
            var context = new SerializedPluginExecutionContext
            {
                MessageName = messageName,
                Stage = stage,
                Depth = 1,
                PrimaryEntityName = reference.LogicalName,
                PrimaryEntityId = reference.Id,
                UserId = _UserId,
                InitiatingUserId = _UserId,
                CorrelationId = Guid.NewGuid(),
                OperationCreatedOn = DateTime.UtcNow,
                InputParameters = new ParameterCollection { { "Target", target } },
                OutputParameters = new ParameterCollection(),
                SharedVariables = new ParameterCollection(),
                PreEntityImages = new EntityImageCollection(),
                PostEntityImages = new EntityImageCollection()
            };
            if (preImage != null)
                context.PreEntityImages.Add("Pre", preImage.ToEntity<Entity>());
            return context;
        }

        /// <summary>
        /// Saves the context as it is captured on the server for an offline run: written as JSON
        /// by ToByteArray, with Entity known, as PluginRouter writes it.
        /// </summary>
        public static void Save(this SerializedPluginExecutionContext context, string path)
        {
            File.WriteAllBytes(path, context.ToByteArray(new[] { typeof(Entity) }));
        }

        /// <summary>
        /// A pre-operation step runs before the core operation (Create, Update or Delete of the
        /// target), a post-operation step after it. An exception from a pre-operation step stops
        /// the operation; after a post-operation step's exception the operation stays done here,
        /// where the server would roll it back.
        /// </summary>
        public static void Run(this IPlugin plugin, SerializedPluginExecutionContext context, OrganizationService service)
        {
            if (context.Stage == PostOperation)
                CoreOperation(context, service);
            plugin.Execute(new PluginServiceProvider(context, new OrganizationServiceFactory(service)));
            if (context.Stage != PostOperation)
                CoreOperation(context, service);
        }

        private static void CoreOperation(IExecutionContext context, OrganizationService service)
        {
            var target = context.InputParameters["Target"];
            switch (context.MessageName)
            {
                case "Create":
                    service.Create((Entity)target);
                    break;
                case "Update":
                    service.Update((Entity)target);
                    break;
                case "Delete":
                    service.Delete(((EntityReference)target).LogicalName, ((EntityReference)target).Id);
                    break;
            }
        }

        /// <summary>
        /// Prints the writes since the last call, each with the attributes it wrote, and forgets them.
        /// </summary>
        public static void PrintChanges(this OrganizationService service)
        {
            if (service.Changes.Count == 0)
                Console.WriteLine("  no record changed");
            foreach (var change in service.Changes)
                Console.WriteLine("  {0} {1} {2} {3}", change.Key, change.Value.LogicalName, change.Value.Id,
                    string.Join(", ", change.Value.Attributes.Where(a => a.Key != change.Value.LogicalName + "id").Select(a => a.Key + "=" + Format(a.Value))));
            service.Changes.Clear();
        }

        private static string Format(object value)
        {
            var text = value is EntityReference reference ? reference.LogicalName + " " + reference.Id
                : value is OptionSetValue option ? option.Value.ToString(CultureInfo.InvariantCulture)
                : Convert.ToString(value, CultureInfo.InvariantCulture);
            return text.Length > 40 ? text.Substring(0, 37) + "..." : text;
        }

        /// <summary>
        /// A plug-in namespace and a plug-in assembly in it.
        /// </summary>
        public static crm7_pluginassembly SeedPluginAssembly(this OrganizationService service, string namespaceName)
        {
            var pluginNamespace = new crm7_pluginnamespace { crm7_name = namespaceName };
            pluginNamespace.Id = service.Create(pluginNamespace);
            var pluginAssembly = new crm7_pluginassembly { crm7_PluginNamespace = pluginNamespace.ToEntityReference() };
            pluginAssembly.Id = service.Create(pluginAssembly);
            return pluginAssembly;
        }

        /// <summary>
        /// A message filter for each "message/entity" pair, and the messages they name; returns
        /// the filters' ids in order.
        /// </summary>
        public static Guid[] SeedMessageFilters(this OrganizationService service, params string[] filters)
        {
            var messages = new Dictionary<string, EntityReference>();
            return filters.Select(f => f.Split('/')).Select(pair =>
            {
                if (!messages.TryGetValue(pair[0], out var message))
                    messages.Add(pair[0], message = new EntityReference(SdkMessage.EntityLogicalName, service.Create(new SdkMessage { Name = pair[0] })));
                return service.Create(new SdkMessageFilter { SdkMessageId = message, PrimaryObjectTypeCode = pair[1] });
            }).ToArray();
        }

        /// <summary>
        /// A note on the record carrying the file.
        /// </summary>
        public static Annotation Note(Entity regarding, string fileName, byte[] body)
        {
            return new Annotation
            {
                ObjectId = regarding.ToEntityReference(),
                ObjectTypeCode = regarding.LogicalName,
                FileName = fileName,
                DocumentBody = Convert.ToBase64String(body)
            };
        }

        /// <summary>
        /// A zip holding one small text entry under each name.
        /// </summary>
        public static byte[] Zip(params string[] entryNames)
        {
            using (var zip = new ZipFile())
            using (var stream = new MemoryStream())
            {
                foreach (var entryName in entryNames)
                    zip.AddEntry(entryName, "entry " + entryName);
                zip.Save(stream);
                return stream.ToArray();
            }
        }
    }
}

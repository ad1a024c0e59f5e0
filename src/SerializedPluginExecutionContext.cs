/*
 * Captures a live plugin execution context as a data-contract object, so it can be written out and
 * later handed back to plugin code as an IPluginExecutionContext. Copy walks the parent chain
 * recursively and builds one instance per level. Each member is a public read-write property
 * marked DataMember, so the serializer can both write and rebuild it. The interface's read-only
 * ParentContext is met by an explicit member that returns the concrete parent.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.Xrm.Sdk;

namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    /// A plugin execution context that can be written and read with the data contract
    /// serializers, so a call can be saved from the server and run again offline.
    /// </summary>
    [DataContract]
    public class SerializedPluginExecutionContext : IPluginExecutionContext
    {
        /// <summary>
        /// Copies every member, the parent context included, into a serializable instance.
        /// </summary>
        public static SerializedPluginExecutionContext Copy(IPluginExecutionContext context)
        {
            // Ends the recursion at the top of the parent chain, so a top-level context gets a
            // null ParentContext; a null argument also returns null.
            if (context == null)
                return null;
            // Reference-typed members, such as the parameter and image collections, are assigned
            // rather than cloned, so until serialization the copy shares them with the source
            // context.
            return new SerializedPluginExecutionContext
            {
                Stage = context.Stage,
                ParentContext = Copy(context.ParentContext),
                Mode = context.Mode,
                IsolationMode = context.IsolationMode,
                Depth = context.Depth,
                MessageName = context.MessageName,
                PrimaryEntityName = context.PrimaryEntityName,
                RequestId = context.RequestId,
                SecondaryEntityName = context.SecondaryEntityName,
                InputParameters = context.InputParameters,
                OutputParameters = context.OutputParameters,
                SharedVariables = context.SharedVariables,
                UserId = context.UserId,
                InitiatingUserId = context.InitiatingUserId,
                BusinessUnitId = context.BusinessUnitId,
                OrganizationId = context.OrganizationId,
                OrganizationName = context.OrganizationName,
                PrimaryEntityId = context.PrimaryEntityId,
                PreEntityImages = context.PreEntityImages,
                PostEntityImages = context.PostEntityImages,
                OwningExtension = context.OwningExtension,
                CorrelationId = context.CorrelationId,
                IsExecutingOffline = context.IsExecutingOffline,
                IsOfflinePlayback = context.IsOfflinePlayback,
                IsInTransaction = context.IsInTransaction,
                OperationId = context.OperationId,
                OperationCreatedOn = context.OperationCreatedOn
            };
        }

        /// <summary>
        /// Public setters let Copy and the deserializer fill each member; the interface itself
        /// exposes these members as read-only.
        /// </summary>
        [DataMember]
        public int Stage { get; set; }

        /// <summary>
        /// Held as the concrete type, since the serializer cannot write an interface-typed member.
        /// </summary>
        [DataMember]
        public SerializedPluginExecutionContext ParentContext { get; set; }

        /// <summary>
        /// Explicit implementation, so callers going through the interface get the stored parent,
        /// typed as the interface, without a second stored member.
        /// </summary>
        IPluginExecutionContext IPluginExecutionContext.ParentContext
        {
            get { return ParentContext; }
        }

        [DataMember]
        public int Mode { get; set; }

        [DataMember]
        public int IsolationMode { get; set; }

        /// <summary>
        /// Copied as is, so a replayed call sees the same depth and takes the same early exits,
        /// such as the Depth &gt; 1 return in ScheduledTaskPluginRunner.
        /// </summary>
        [DataMember]
        public int Depth { get; set; }

        [DataMember]
        public string MessageName { get; set; }

        [DataMember]
        public string PrimaryEntityName { get; set; }

        /// <summary>
        /// Nullable: a context with no request id copies and round-trips as null.
        /// </summary>
        [DataMember]
        public Guid? RequestId { get; set; }

        [DataMember]
        public string SecondaryEntityName { get; set; }

        /// <summary>
        /// Parameter values are held as object, so what the serializer writes depends on the
        /// runtime types stored in them.
        /// </summary>
        [DataMember]
        public ParameterCollection InputParameters { get; set; }

        [DataMember]
        public ParameterCollection OutputParameters { get; set; }

        [DataMember]
        public ParameterCollection SharedVariables { get; set; }

        [DataMember]
        public Guid UserId { get; set; }

        [DataMember]
        public Guid InitiatingUserId { get; set; }

        [DataMember]
        public Guid BusinessUnitId { get; set; }

        [DataMember]
        public Guid OrganizationId { get; set; }

        [DataMember]
        public string OrganizationName { get; set; }

        [DataMember]
        public Guid PrimaryEntityId { get; set; }

        [DataMember]
        public EntityImageCollection PreEntityImages { get; set; }

        [DataMember]
        public EntityImageCollection PostEntityImages { get; set; }

        [DataMember]
        public EntityReference OwningExtension { get; set; }

        [DataMember]
        public Guid CorrelationId { get; set; }

        [DataMember]
        public bool IsExecutingOffline { get; set; }

        [DataMember]
        public bool IsOfflinePlayback { get; set; }

        [DataMember]
        public bool IsInTransaction { get; set; }

        [DataMember]
        public Guid OperationId { get; set; }

        [DataMember]
        public DateTime OperationCreatedOn { get; set; }
    }
}

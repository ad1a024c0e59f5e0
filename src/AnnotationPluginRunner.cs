/*
 * Reacts to notes created on or deleted from crm7_pluginassembly records. AnnotationPlugin is the
 * registered entry point and hands each call to a fresh AnnotationPluginRunner, which routes by
 * message name. On Create, the note must be a zip file. Its id is written to the assembly's
 * crm7_AttachmentId, the assembly is reflected and saved, and every other note on that assembly is
 * deleted, so one attachment remains. On Delete, the recorded id is cleared only when it names the
 * deleted note.
 */
using System;
using System.Linq;
using RENVADEX.CRM.SDK.Core.CrmProxy;
using RENVADEX.CRM.SDK.Core.PluginHost;
using Microsoft.Xrm.Sdk;

namespace RENVADEX.CRM.SDK.Core
{
    public class AnnotationPlugin : IPlugin
    {
        public void Execute(IServiceProvider serviceProvider)
        {
            // A new runner is built for each call, so no runner state carries over from one
            // execution to the next.
            var pluginRunner = new AnnotationPluginRunner();
            pluginRunner.Execute(serviceProvider);
        }
    }

    public class AnnotationPluginRunner : PluginRunner
    {
        internal override void InternalExecute()
        {
            // Calls nested inside another operation are skipped. The note deletions made by
            // DeleteOtherAttachments run as such nested calls, so they do not re-enter
            // ClearAttachmentId.
            if (PluginExecutionContext.Depth > 1)
                return;
            // Messages other than Create and Delete fall through and do nothing.
            switch (PluginExecutionContext.MessageName)
            {
                case "Create":
                    UpdateAttachmentId();
                    break;
                case "Delete":
                    ClearAttachmentId();
                    break;
            }
        }

        private void UpdateAttachmentId()
        {
            if (CombinedEntity == null)
                return;
            var annotation = CombinedEntity.ToEntity<Annotation>();
            if (annotation.ObjectTypeCode != "crm7_pluginassembly")
                return;
            // The extension check ignores case, so "a.Zip" is accepted. A note without a file is
            // refused too.
            if (annotation.FileName == null || !annotation.FileName.ToUpperInvariant().EndsWith(".ZIP"))
                throw new InvalidPluginExecutionException("Only Zip Files are allowed as attachments to Plugin Assemblies.");
            var pluginAssembly = GetPluginAssembly(annotation.ObjectId.Id);
            // The id is stored as text, and ClearAttachmentId later compares against the same
            // string form of the note id.
            pluginAssembly.crm7_AttachmentId = annotation.AnnotationId.ToString();
            // Reflection runs before UpdateObject and SaveChanges, so anything it sets on
            // pluginAssembly goes out in that same save.
            ReflectPluginAssembly(pluginAssembly, annotation);
            Context.UpdateObject(pluginAssembly);
            Context.SaveChanges();
            // This runs after the save, so the assembly already points at the new note. The query
            // excludes that note by id, so only older notes on the assembly are removed.
            DeleteOtherAttachments(pluginAssembly.crm7_pluginassemblyId.GetValueOrDefault(), annotation.AnnotationId.GetValueOrDefault());
        }

        private void ReflectPluginAssembly(crm7_pluginassembly pluginAssembly, Annotation annotation)
        {
            var reflector = new PluginAssemblyReflector(pluginAssembly, annotation, Context);
            reflector.Execute();
        }

        private void DeleteOtherAttachments(Guid pluginAssemblyId, Guid annotationId)
        {
            var otherAnnotationIds = (from c in Context.CreateQuery<Annotation>()
                                      where c.ObjectId.Id == pluginAssemblyId && c.AnnotationId != annotationId
                                      select c.AnnotationId)
                                     .ToList();
            foreach (var otherAnnotationId in otherAnnotationIds)
                OrganizationService.Delete("annotation", otherAnnotationId.GetValueOrDefault());
        }

        private void ClearAttachmentId()
        {
            if (PreEntity == null)
                return;
            var annotation = PreEntity.ToEntity<Annotation>();
            if (annotation.ObjectTypeCode != "crm7_pluginassembly")
                return;
            var pluginAssembly = GetPluginAssembly(annotation.ObjectId.Id);
            // Deleting a note that is not the recorded one, such as an older attachment, leaves
            // the assembly's id untouched.
            if (pluginAssembly.crm7_AttachmentId != annotation.AnnotationId.ToString())
                return;
            pluginAssembly.crm7_AttachmentId = string.Empty;
            Context.UpdateObject(pluginAssembly);
            Context.SaveChanges();
        }

        public crm7_pluginassembly GetPluginAssembly(Guid id)
        {
            // FirstOrDefault yields null when no assembly has this id.
            return Context.CreateQuery<crm7_pluginassembly>()
                          .Where(c => c.crm7_pluginassemblyId == id)
                          .FirstOrDefault();
        }
    }
}

/*
 * Drives the plug-ins against one shared OrganizationService, so each step sees the records left
 * by the steps before it. The run seeds the assembly "Sample.Plugins" and its note v1.zip.
 * AnnotationPlugin then runs on Creates of a two-entry zip, a plain text note, a zip whose entry
 * path climbs upward, and a note on an account, and then on two Deletes. After that,
 * PluginNamespacePrePlugin checks two namespace names, and once more from a context saved to a
 * file and read back. Step prints a title, runs the action, reports any exception without
 * stopping, and prints the service's recorded changes.
 */
using System;
using System.IO;
using System.Text;
using Microsoft.Xrm.Sdk;
using RENVADEX.CRM.SDK.Core.Stubs;

namespace RENVADEX.CRM.SDK.Core.Example
{
    /// <summary>
    /// Calls the plug-ins as the CRM server would: the note plug-in on Create and Delete of notes,
    /// the namespace check, and the namespace check again offline from a saved context.
    /// </summary>
    internal static class PluginJobs
    {
        public static void Run()
        {
            var service = new OrganizationService();
            var pluginAssembly = service.SeedPluginAssembly("Sample.Plugins");
            var olderNote = PluginPipeline.Note(pluginAssembly, "v1.zip", PluginPipeline.Zip("Sample.Plugins.dll"));
            // Create returns the stored id, which is set on the entity so it matches the stored
            // record.
            olderNote.Id = service.Create(olderNote);
            Console.WriteLine("Seeded: plug-in namespace Sample.Plugins, a plug-in assembly in it and its note v1.zip");
            service.PrintChanges();

            var note = PluginPipeline.Note(pluginAssembly, "v2.zip", PluginPipeline.Zip("Sample.Plugins.dll", "lib/Sample.Helpers.dll"));
            // The context is kept because a later Delete step reuses its Target.
            var create = PluginPipeline.Context("Create", PluginPipeline.PreOperation, note);
            Step("AnnotationPlugin, Create of the zip note v2.zip (unpacked in the Reflector folder, becomes the attachment, v1.zip goes)", service, () => new AnnotationPlugin().Run(create, service));
            // The folder is looked up beside the assembly that defines the configuration, and the
            // two checks below print whether it exists.
            var namespaceFolder = Path.Combine(Path.GetDirectoryName(ConfigurationLocation.ConfigDefiningAssemblyPath), "Sample.Plugins");
            Console.WriteLine("  namespace folder beside the library: {0}, its Reflector folder left behind: {1}",
                Directory.Exists(namespaceFolder), Directory.Exists(Path.Combine(namespaceFolder, "Reflector")));

            var text = PluginPipeline.Note(pluginAssembly, "readme.txt", Encoding.UTF8.GetBytes("not a zip"));
            Step("AnnotationPlugin, Create of a note that is not a zip", service,
                () => new AnnotationPlugin().Run(PluginPipeline.Context("Create", PluginPipeline.PreOperation, text), service));
            var escaping = PluginPipeline.Note(pluginAssembly, "v3.zip", PluginPipeline.Zip("../escaped.dll"));
            Step("AnnotationPlugin, Create of a zip whose entry would land outside the Reflector folder", service,
                () => new AnnotationPlugin().Run(PluginPipeline.Context("Create", PluginPipeline.PreOperation, escaping), service));
            var account = new Entity("account", Guid.NewGuid());
            var accountNote = PluginPipeline.Note(account, "terms.txt", Encoding.UTF8.GetBytes("terms"));
            Step("AnnotationPlugin, Create of a note on an account (left alone)", service,
                () => new AnnotationPlugin().Run(PluginPipeline.Context("Create", PluginPipeline.PreOperation, accountNote), service));

            // This reads the Target of the Create context back out: the note as the Create step
            // left it.
            var current = (Entity)create.InputParameters["Target"];
            var otherNote = PluginPipeline.Note(pluginAssembly, "v1.zip", PluginPipeline.Zip("Sample.Plugins.dll"));
            otherNote.Id = service.Create(otherNote);
            // Clears the record of seeding otherNote, so only the Delete step's own changes are
            // printed under its title.
            service.Changes.Clear();
            // The Delete context carries both a reference to the note and the note entity itself.
            Step("AnnotationPlugin, Delete of another note v1.zip of the assembly, seeded beside the attachment (leaves it)", service,
                () => new AnnotationPlugin().Run(PluginPipeline.Context("Delete", PluginPipeline.PreOperation, otherNote.ToEntityReference(), otherNote), service));
            Step("AnnotationPlugin, Delete of the current attachment v2.zip (clears crm7_attachmentid)", service,
                () => new AnnotationPlugin().Run(PluginPipeline.Context("Delete", PluginPipeline.PreOperation, current.ToEntityReference(), current), service));

            var badNamespace = new crm7_pluginnamespace { crm7_name = "Sample/Plugins" };
            Step("PluginNamespacePrePlugin, Create of the namespace Sample/Plugins", service,
                () => new PluginNamespacePrePlugin().Run(PluginPipeline.Context("Create", PluginPipeline.PreOperation, badNamespace), service));
            var goodNamespace = new crm7_pluginnamespace { crm7_name = "Sample.Jobs" };
            Step("PluginNamespacePrePlugin, Create of the namespace Sample.Jobs", service,
                () => new PluginNamespacePrePlugin().Run(PluginPipeline.Context("Create", PluginPipeline.PreOperation, goodNamespace), service));

            // GetTempFileName creates an empty file. Save fills it, and FileToObject reads it back
            // as a SerializedPluginExecutionContext.
            var contextFile = Path.GetTempFileName();
            PluginPipeline.Context("Update", PluginPipeline.PreOperation, badNamespace).Save(contextFile);
            var saved = PluginContextExtensions.FileToObject<SerializedPluginExecutionContext>(contextFile, null);
            // The file can be deleted at once because the context is now held in memory.
            File.Delete(contextFile);
            Step("PluginNamespacePrePlugin offline, from a saved Update context of Sample/Plugins", service,
                () => new PluginNamespacePrePlugin().Execute(new PluginTestServiceProvider(null, saved)));
        }

        /// <summary>
        /// FilterSync and SchedulerJobs also use this method. Catching the exception lets the run
        /// go on to the next step.
        /// </summary>
        internal static void Step(string title, OrganizationService service, Action run)
        {
            Console.WriteLine(title + ":");
            try
            {
                run();
            }
            catch (Exception ex)
            {
                Console.WriteLine("  refused, {0}: {1}", ex.GetType().Name, ex.Message);
            }
            // Changes are printed even after an exception, so writes made before the throw still
            // show.
            service.PrintChanges();
        }
    }
}

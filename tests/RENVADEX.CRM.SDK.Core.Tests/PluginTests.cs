/*
 * Runs the CRM plug-ins AnnotationPlugin and PluginNamespacePrePlugin against the in-memory
 * OrganizationService, using contexts built by PluginPipeline. Each test checks the records
 * changed, through service.Changes, and the folders written beside the library. A zip note on a
 * plug-in assembly becomes its attachment and is unpacked into a folder named after the assembly,
 * and the assembly's other notes are deleted. Notes that are not zips, or zips with entries that
 * unpack outside the folder, are refused. Other tests run a plug-in offline from a saved context
 * and exercise the PluginExtensions helpers.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Query;
using RENVADEX.CRM.SDK.Core.Extensions;
using RENVADEX.CRM.SDK.Core.Stubs;
using Xunit;

namespace RENVADEX.CRM.SDK.Core.Tests
{
    public class PluginTests
    {
        /// <summary>
        /// The folder of the assembly that defines the configuration; plug-in assembly folders are
        /// created under it.
        /// </summary>
        private static readonly string LibraryFolder = Path.GetDirectoryName(ConfigurationLocation.ConfigDefiningAssemblyPath);

        /// <summary>
        /// A plug-in assembly whose current attachment is a zip note, made through the plug-in.
        /// </summary>
        private static SerializedPluginExecutionContext CreateZipNote(OrganizationService service, crm7_pluginassembly pluginAssembly, string fileName)
        {
            // A PreOperation Create of a note whose zip holds Plugin.dll and lib/Helper.dll.
            var context = PluginPipeline.Context("Create", PluginPipeline.PreOperation, PluginPipeline.Note(pluginAssembly, fileName, PluginPipeline.Zip("Plugin.dll", "lib/Helper.dll")));
            new AnnotationPlugin().Run(context, service);
            return context;
        }

        private static string AttachmentId(OrganizationService service, Entity pluginAssembly)
        {
            // Reads all columns; the attachment is stored as the note id in string form.
            return ((crm7_pluginassembly)service.Retrieve(pluginAssembly.LogicalName, pluginAssembly.Id, new ColumnSet(true))).crm7_AttachmentId;
        }

        private static string[] Changes(OrganizationService service)
        {
            // Each change as "<message> <logical name> <id>", in the order recorded.
            return service.Changes.Select(c => c.Key + " " + c.Value.LogicalName + " " + c.Value.Id).ToArray();
        }

        [Fact]
        public void ZipNoteBecomesTheAssemblysAttachmentAndItsOtherNotesAreDeleted()
        {
            var service = new OrganizationService();
            var pluginAssembly = service.SeedPluginAssembly("Tests.ZipNote");
            var olderNote = PluginPipeline.Note(pluginAssembly, "v1.zip", PluginPipeline.Zip("Plugin.dll"));
            olderNote.Id = service.Create(olderNote);
            // The older note is created before Changes is cleared, so only the plug-in run is
            // counted.
            service.Changes.Clear();

            var context = CreateZipNote(service, pluginAssembly, "v2.zip");

            Assert.Equal(context.PrimaryEntityId.ToString(), AttachmentId(service, pluginAssembly));
            // The note's own Create is recorded last, after the plug-in has updated the assembly
            // and deleted the older note.
            Assert.Equal(new[]
            {
                "Update crm7_pluginassembly " + pluginAssembly.Id, "Delete annotation " + olderNote.Id, "Create annotation " + context.PrimaryEntityId
            }, Changes(service));
            Assert.True(Directory.Exists(Path.Combine(LibraryFolder, "Tests.ZipNote")));
            // The assembly folder exists, and no "Reflector" folder is left inside it.
            Assert.False(Directory.Exists(Path.Combine(LibraryFolder, "Tests.ZipNote", "Reflector")));
        }

        [Theory]
        [InlineData("readme.txt", null, typeof(InvalidPluginExecutionException))]
        [InlineData("v3.zip", "../escaped.dll", typeof(InvalidDataException))]
        public void NoteThatIsNoZipOrUnpacksOutsideTheFolderIsRefusedAndChangesNothing(string fileName, string zipEntry, Type refusal)
        {
            var service = new OrganizationService();
            var pluginAssembly = service.SeedPluginAssembly("Tests.Refused");
            service.Changes.Clear();
            // A null entry gives bytes that are not a zip; otherwise the zip's single entry points
            // one folder up.
            var body = zipEntry == null ? Encoding.UTF8.GetBytes("not a zip") : PluginPipeline.Zip(zipEntry);
            var context = PluginPipeline.Context("Create", PluginPipeline.PreOperation, PluginPipeline.Note(pluginAssembly, fileName, body));

            Assert.Throws(refusal, () => new AnnotationPlugin().Run(context, service));

            // Nothing is recorded, not even the note's Create, and no file is written outside the
            // folder.
            Assert.Empty(service.Changes);
            Assert.False(File.Exists(Path.Combine(LibraryFolder, "Tests.Refused", "escaped.dll")));
        }

        [Fact]
        public void NoteOnAnotherRecordTypeIsLeftAlone()
        {
            var service = new OrganizationService();
            var context = PluginPipeline.Context("Create", PluginPipeline.PreOperation, PluginPipeline.Note(new Entity("account", Guid.NewGuid()), "terms.txt", Encoding.UTF8.GetBytes("terms")));

            new AnnotationPlugin().Run(context, service);

            // For a note on an account, only the note's own Create is recorded.
            Assert.Equal(new[] { "Create annotation " + context.PrimaryEntityId }, Changes(service));
        }

        [Fact]
        public void DeletingTheCurrentAttachmentClearsItAndDeletingAnotherNoteLeavesIt()
        {
            var service = new OrganizationService();
            var pluginAssembly = service.SeedPluginAssembly("Tests.Delete");
            var current = (Entity)CreateZipNote(service, pluginAssembly, "v2.zip").InputParameters["Target"];
            var otherNote = PluginPipeline.Note(pluginAssembly, "v1.zip", PluginPipeline.Zip("Plugin.dll"));
            otherNote.Id = service.Create(otherNote);

            // Deleting a note that is not the current attachment, with its record as the
            // pre-image, leaves the attachment id unchanged.
            new AnnotationPlugin().Run(PluginPipeline.Context("Delete", PluginPipeline.PreOperation, otherNote.ToEntityReference(), otherNote), service);
            Assert.Equal(current.Id.ToString(), AttachmentId(service, pluginAssembly));

            new AnnotationPlugin().Run(PluginPipeline.Context("Delete", PluginPipeline.PreOperation, current.ToEntityReference(), current), service);
            // Deleting the current attachment note sets the id to an empty string.
            Assert.Equal(string.Empty, AttachmentId(service, pluginAssembly));
        }

        [Theory]
        [InlineData("Sample/Plugins", true)]
        [InlineData("Sample.Plugins", false)]
        public void NamespaceNameWithACharacterThatFileNamesCantHoldIsRefused(string name, bool refused)
        {
            var service = new OrganizationService();
            var context = PluginPipeline.Context("Create", PluginPipeline.PreOperation, new crm7_pluginnamespace { crm7_name = name });

            var exception = Record.Exception(() => new PluginNamespacePrePlugin().Run(context, service));

            // A name with "/" throws and records nothing; "." passes and records the one Create.
            Assert.Equal(refused, exception is InvalidPluginExecutionException);
            Assert.Equal(refused ? 0 : 1, service.Changes.Count);
        }

        [Fact]
        public void PluginRunsOfflineFromASavedContext()
        {
            var path = Path.GetTempFileName();
            // Saved with a "/" name, so the loaded context should be refused on Update as well.
            PluginPipeline.Context("Update", PluginPipeline.PreOperation, new crm7_pluginnamespace { Id = Guid.NewGuid(), crm7_name = "Sample/Plugins" }).Save(path);

            var context = PluginContextExtensions.FileToObject<SerializedPluginExecutionContext>(path, null);
            File.Delete(path);

            Assert.Equal("Update", context.MessageName);
            // Execute reads the loaded context through the IServiceProvider, as the platform would
            // supply it.
            Assert.Throws<InvalidPluginExecutionException>(() => new PluginNamespacePrePlugin().Execute(new PluginTestServiceProvider(null, context)));
        }

        [Fact]
        public void FieldChangedToEntityAndUpdateValueBranches()
        {
            var pre = new Entity("account") { ["name"] = "a", ["code"] = 1 };
            var post = new Entity("account") { ["name"] = "b", ["code"] = 1 };
            // A null pre-image, an attribute missing from both, and an equal value all count as
            // unchanged; only "name", a to b, has changed.
            Assert.False(PluginExtensions.FieldChanged(null, post, "name"));
            Assert.False(PluginExtensions.FieldChanged(pre, post, "city"));
            Assert.False(PluginExtensions.FieldChanged(pre, post, "code"));
            Assert.True(PluginExtensions.FieldChanged(pre, post, "name"));

            // UpdateValue adds a missing attribute and replaces an existing one.
            post.UpdateValue("city", "x");
            post.UpdateValue("name", "c");
            Assert.Equal("x", post["city"]);
            Assert.Equal("c", post["name"]);

            var service = new OrganizationService();
            var pluginAssembly = service.SeedPluginAssembly("Tests.Helpers");
            var context = new XrmContext(service);
            Assert.Equal(pluginAssembly.Id, pluginAssembly.ToEntityReference().ToEntity<crm7_pluginassembly>(context).Id);
            // A reference to an id with no record gives null, while a known one retrieves the
            // record.
            Assert.Null(new EntityReference(crm7_pluginassembly.EntityLogicalName, Guid.NewGuid()).ToEntity<crm7_pluginassembly>(context));
        }
    }
}

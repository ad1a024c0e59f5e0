/*
 * Finds plugin records through an OrganizationServiceContext and maps a plugin namespace to a
 * folder beside the assembly at ConfigurationLocation.ConfigDefiningAssemblyPath. Built from a
 * service, it creates the context on first use; built from a context, it uses that one, and
 * OrganizationService stays null. The folder name is the namespace's crm7_name, which is checked
 * to stay under the root, and the folder is created if absent.
 */
using System;
using System.Linq;
using System.IO;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Client;
using ObjectivityContainer;

namespace RENVADEX.CRM.SDK.Core.PluginHost
{
    public class PluginNamespaceProvider
    {
        #region Public Access
        public DirectoryInfo GetPluginNamespaceDirectoryInfo(crm7_pluginnamespace pluginNamespace)
        {
            try
            {
                var configPath = new FileInfo(ConfigurationLocation.ConfigDefiningAssemblyPath);
                var basePath = configPath.DirectoryName;
                if (basePath == null)
                    throw new Exception("Directory was not found");
                var rootPath = Path.GetFullPath(basePath);
                if (!rootPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    rootPath += Path.DirectorySeparatorChar;
                var dirPath = Path.GetFullPath(Path.Combine(rootPath, pluginNamespace.crm7_name));
                // Same prefix test as the reflector's path check: a name like ..\x resolves
                // outside rootPath and is rejected.
                if (!dirPath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase))
                    throw new Exception("The Plugin Namespace name is not a valid directory name");

                return !Directory.Exists(dirPath) ?
                    Directory.CreateDirectory(dirPath) :
                     new DirectoryInfo(dirPath);
            }
            catch(Exception ex)
            {
                // Every failure above, including the two thrown here, is rewrapped with the
                // namespace name, and the original is kept as the inner exception.
                throw new Exception(String.Format("An Error occurred creating a Plugin Code Path for Plugin [{0}]. {1}",
                    pluginNamespace.crm7_name, ex.Message), ex);
            }
        }
        #endregion

        #region Privates
        private readonly IOrganizationService _OrganizationService;
        private OrganizationServiceContext _Context;

        public PluginNamespaceProvider(IOrganizationService organizationService)
        {
            _OrganizationService = organizationService;
        }
        public PluginNamespaceProvider(OrganizationServiceContext context)
        {
            _Context = context;
        }

        public AttachmentDto GetLatestPluginAssemblyAttachmentDto(crm7_pluginassembly pluginAssembly)
        {
            // Notes attached to the assembly record, newest first; the first note's file name and
            // body become the DTO, or the result is null when there are none.
            var notes = Context.CreateQuery<Annotation>()
                         .Where(note => note.ObjectId.Id == pluginAssembly.crm7_pluginassemblyId)
                         .OrderByDescending(note => note.CreatedOn);

            return notes.Select(note => new AttachmentDto(note.FileName, note.DocumentBody)).FirstOrDefault();
        }

        public crm7_pluginassembly GetPluginAssembly(Guid id)
        {
            // Returns null when no record has that id.
            return Context.CreateQuery<crm7_pluginassembly>()
                .Where(c => c.crm7_pluginassemblyId == id)
                .FirstOrDefault();
        }

        public OrganizationServiceContext Context
        {
            get
            {
                // Created once and reused; the service passed to the other constructor is what
                // backs it.
                if (_Context != null)
                    return _Context;
                _Context = new OrganizationServiceContext(OrganizationService);
                return _Context;
            }
        }

        public IOrganizationService OrganizationService
        {
            get
            {
                return _OrganizationService;
            }
        }
        #endregion
    }
}

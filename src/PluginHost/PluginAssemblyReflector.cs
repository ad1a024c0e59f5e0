/*
 * Takes a plugin assembly record and a note holding its file. Execute writes the base64 note body
 * into a Reflector folder under the namespace's directory, checking that the path stays inside it,
 * calls Unzip on the written file and then deletes that file. The folder and anything left in it
 * are deleted afterwards, whether or not these steps succeed. The namespace record is read lazily
 * through the given context, using the assembly's crm7_PluginNamespace reference.
 */
using System;
using System.Linq;
using System.IO;
using Microsoft.Xrm.Sdk.Client;
using Microsoft.Xrm.Sdk;

namespace RENVADEX.CRM.SDK.Core.PluginHost
{
    public class PluginAssemblyReflector
    {

        private crm7_pluginnamespace _PluginNamespace;
        public crm7_pluginnamespace PluginNamespace
        {
            get
            {
                // A null query result is not cached, so a missing namespace is queried again on
                // each read.
                if (_PluginNamespace != null) return _PluginNamespace;
                // Requires PluginAssembly.crm7_PluginNamespace to be set.
                _PluginNamespace = Context.CreateQuery<crm7_pluginnamespace>()
                                          .Where(c => c.crm7_pluginnamespaceId == this.PluginAssembly.crm7_PluginNamespace.Id)
                                          .FirstOrDefault();
                return _PluginNamespace;
            }
        }

        private crm7_pluginassembly _PluginAssembly;
        public crm7_pluginassembly PluginAssembly
        {
            get { return _PluginAssembly; }
            private set { _PluginAssembly = value; }
        }

        private Annotation _Annotation;
        public Annotation Annotation
        {
            get { return _Annotation; }
            private set { _Annotation = value; }
        }

        private OrganizationServiceContext _Context;
        public OrganizationServiceContext Context
        {
            get { return _Context; }
            private set { _Context = value; }
        }

        public PluginAssemblyReflector(crm7_pluginassembly pluginAssembly, Annotation annotation, OrganizationServiceContext context)
        {
            PluginAssembly = pluginAssembly;
            Annotation = annotation;
            Context = context;
        }

        public void Execute()
        {
            // Kept outside the try: if finding or creating the folder fails, there is nothing to
            // delete.
            var reflectionDirectory = GetReflectionDirectory();
            try
            {
                var fileInfo = DownloadPlugin(reflectionDirectory);
                fileInfo.Unzip();
                fileInfo.Delete();

                Console.WriteLine(fileInfo.Name);
            }
            finally
            {
                // The recursive delete removes the downloaded file and whatever Unzip left in the
                // folder, on success as well as on failure.
                reflectionDirectory.Delete(true);
            }
        }
        /// <summary>
        /// Downloads the plugin and returns an FileInfo object containing the downloaded file
        /// </summary>
        private FileInfo DownloadPlugin(FileSystemInfo reflectionDirectory)
        {
            // Throws if the note body is not valid base64; File.WriteAllBytes overwrites any file
            // of the same name.
            var bytes = Convert.FromBase64String(Annotation.DocumentBody);
            var fPath = GetPathInsideDirectory(reflectionDirectory.FullName, Annotation.FileName);
            File.WriteAllBytes(fPath, bytes);

            return new FileInfo(fPath);
        }

        /// <summary>
        /// Combines a directory and a file name and makes sure the result lies within that directory.
        /// </summary>
        private static string GetPathInsideDirectory(string directory, string name)
        {
            var basePath = Path.GetFullPath(directory);
            // The trailing separator keeps a sibling such as C:\data\Reflector2 from passing the
            // prefix test for C:\data\Reflector.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;

            var fullPath = Path.GetFullPath(Path.Combine(basePath, name));
            // Example: the name ..\a.dll resolves to C:\data\a.dll, which lacks the prefix
            // C:\data\Reflector\ and so throws; a rooted name replaces the base in Path.Combine
            // and fails the same way.
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new InvalidOperationException(String.Format("The file name [{0}] is not valid.", name));

            return fullPath;
        }

        /// <summary>
        /// Returns the folder reference for an Plugin Namespace where the reflected DLLs can be deposited.
        /// </summary>
        private DirectoryInfo GetReflectionDirectory()
        {

            var provider = new PluginNamespaceProvider(Context);
            var nameSpaceDirInfo = provider.GetPluginNamespaceDirectoryInfo(PluginNamespace);
            var dirPath = Path.Combine(nameSpaceDirInfo.FullName, "Reflector");

            return !Directory.Exists(dirPath) ? 
                Directory.CreateDirectory(dirPath) : 
                new DirectoryInfo(dirPath);
        }


    }
}

/*
 * Static helpers for files, folders and assemblies: MD5 checksums as lower-case hex, assembly name
 * details, zip extraction, and a scan for classes that carry both MEF Export and ExportMetadata
 * attributes. In the scan, GetExportTypeMetadata unpacks a zip into a throwaway subfolder through
 * Unzip. It then collects each .dll and .exe with GetFilesRecursive and inspects them one by one
 * in GetExportTypeMetadataForAssembly. Both checksum overloads share ToHex, so a stored checksum
 * and a recomputed one compare as plain strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Ionic.Zip;

namespace RENVADEX.CRM.SDK.Core
{
    public static class FileHelpers
    {
        /// <summary>
        /// Hashes the whole file with MD5 by streaming it rather than loading it at once;
        /// FileShare.Read lets other readers keep the file open meanwhile. The result is 32 hex
        /// characters.
        /// </summary>
        public static string GetFileCheckSum(this FileInfo fileInfo)
        {
            using (var stream = new FileStream(fileInfo.FullName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (var md5 = new MD5CryptoServiceProvider())
                {
                    var hashBytes = md5.ComputeHash(stream);
                    stream.Close();
                    return ToHex(hashBytes);
                }
            }
        }

        /// <summary>
        /// Gives the same MD5 hex result as the FileInfo overload, for content already in memory,
        /// so the two can be compared directly.
        /// </summary>
        public static string GetFileCheckSum(byte[] fileBytes)
        {
            using (var md5 = new MD5CryptoServiceProvider())
            {
                var hashBytes = md5.ComputeHash(fileBytes);
                return ToHex(hashBytes);
            }
        }

        /// <summary>
        /// Lower-case hex, two characters a byte.
        /// </summary>
        private static string ToHex(byte[] bytes)
        {
            var sb = new StringBuilder();

            foreach (var c in bytes)
                sb.Append(c.ToString("x2"));

            return sb.ToString();
        }



        /// <summary>
        /// Joins the simple names of the referenced assemblies with semicolons, with none at the
        /// ends, such as "mscorlib;System;System.Core"; version and key are dropped.
        /// </summary>
        public static string GetDependentAssemblies(this Assembly assembly)
        {
            var dependantAssemblies = assembly.GetReferencedAssemblies();
            var stringBuilder = new StringBuilder();

            for (var i = 0; i < dependantAssemblies.Length; i++)
            {
                if (i > 0) stringBuilder.Append(";");
                stringBuilder.Append(dependantAssemblies[i].Name);
            }
            return stringBuilder.ToString();
        }

        public static string GetPublicKeyToken(this Assembly assembly)
        {
            return ToHex(assembly.GetName().GetPublicKeyToken());
        }

        public static string GetCulture(this Assembly assembly)
        {
            return assembly.GetName().CultureInfo.ToString();
        }

        /// <summary>
        /// Compares with the hex form that GetFileCheckSum produces, ignoring case.
        /// </summary>
        public static bool CheckSumsEqual(this FileInfo fileInfo, string checkSum)
        {
            // Recomputes the file's hash on every call; checkSum must not be null because Equals
            // is called on it.
            var fileInfoCheckSum = fileInfo.GetFileCheckSum();
            return checkSum.Equals(fileInfoCheckSum, StringComparison.OrdinalIgnoreCase);
        }

        public static FileInfo GetFileInfo(this DirectoryInfo directoryInfo, string fileName)
        {
            // fileName is used as a search pattern, so wildcards match; of several matches the
            // first returned wins, and no match gives null rather than an exception.
            var fileInfos = directoryInfo.GetFiles(fileName);
            return fileInfos.Length == 0 ? null : fileInfos[0];
        }

        public static DirectoryInfo GetDirectoryInfoForPath(string directoryPath)
        {
            var directoryInfo = new DirectoryInfo(directoryPath);
            if (!directoryInfo.Exists)
                throw new DirectoryNotFoundException(directoryInfo.FullName);

            return directoryInfo;
        }

        public static string GetVersion(this FileInfo fileInfo)
        {
            var fileVersionInfo = FileVersionInfo.GetVersionInfo(fileInfo.FullName);

            if (string.IsNullOrEmpty(fileVersionInfo.FileVersion))
                throw new Exception(string.Format("FileVersion not found for '{0}'", fileInfo.Name));

            return fileVersionInfo.FileVersion;
        }

        /// <summary>
        /// Extracts every entry beside the archive and overwrites existing files without asking.
        /// Each entry is checked just before it is written, so one entry resolving outside the
        /// folder stops the extraction, while entries already written stay on disk.
        /// </summary>
        public static void Unzip(this FileInfo fileInfo)
        {
            using (var zipFile = ZipFile.Read(fileInfo.FullName))
            {
                foreach (var zipEntry in zipFile)
                {
                    if (!IsWithinDirectory(fileInfo.DirectoryName, zipEntry.FileName))
                        throw new InvalidDataException(string.Format("Zip entry '{0}' in '{1}' resolves outside the extraction folder", zipEntry.FileName, fileInfo.Name));
                    zipEntry.Extract(fileInfo.DirectoryName, ExtractExistingFileAction.OverwriteSilently);
                }
            }
        }

        /// <summary>
        /// Resolves the entry against the base folder and accepts it only if the result still
        /// starts with that folder. For base C:\work, "lib\a.dll" becomes C:\work\lib\a.dll and
        /// passes, while "..\a.dll" becomes C:\a.dll and fails.
        /// </summary>
        private static bool IsWithinDirectory(string baseDirectory, string entryName)
        {
            var basePath = Path.GetFullPath(baseDirectory);
            // The trailing separator stops a sibling such as C:\work2 from passing the prefix test
            // for C:\work.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            var entryPath = Path.GetFullPath(Path.Combine(basePath, entryName));
            return entryPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        public static void Unzip(this FileInfo fileInfo, string path)
        {
            var directoryInfo = CreateDirectory(path);
            Unzip(fileInfo, directoryInfo);
        }

        public static void Unzip(this FileInfo fileInfo, DirectoryInfo directoryInfo)
        {
            // The archive is copied into the target because Unzip(FileInfo) extracts next to the
            // archive; CopyTo throws if a file of that name is already there. The copy is deleted
            // only when extraction succeeds.
            var zipInfo = fileInfo.CopyTo(Path.Combine(directoryInfo.FullName, fileInfo.Name));
            Unzip(zipInfo);
            zipInfo.Delete();
        }

        public static DirectoryInfo CreateDirectory(this string path)
        {
            return Directory.Exists(path) ? new DirectoryInfo(path) : Directory.CreateDirectory(path);
        }

        /// <summary>
        /// Loads the assembly through the reflection manager under a new GUID-based id and returns
        /// an empty array, not an exception, when loading fails.
        /// </summary>
        private static ExportTypeMetadata[] GetExportTypeMetadataForAssembly(this FileInfo assemblyFileInfo)
        {
            var exportTypeMetadatas = new List<ExportTypeMetadata>();
            using (var reflectionManager = new AssemblyReflectionManager())
            {
                var appDomainId = Guid.NewGuid().ToString();
                if (!reflectionManager.LoadAssembly(assemblyFileInfo.FullName, appDomainId))
                    return exportTypeMetadatas.ToArray();
                try
                {
                    var exportTypes = reflectionManager.Reflect(assemblyFileInfo.FullName,
                        a => a.GetTypes());

                    // Keeps public classes carrying both an ExportAttribute and an
                    // ExportMetadataAttribute, inherited ones included; when several of one kind
                    // are present, the first is stored.
                    exportTypeMetadatas.AddRange(
                        exportTypes
                            .Where(type =>
                                type.IsClass
                                && type.IsPublic
                                && type.GetCustomAttributes(typeof(ExportAttribute), true).Any()
                                && type.GetCustomAttributes(typeof(ExportMetadataAttribute), true).Any())
                            .Select(type => new ExportTypeMetadata
                            {
                                Type = type,
                                ExportAttribute =
                                    (ExportAttribute)
                                        type.GetCustomAttributes(typeof(ExportAttribute), true).FirstOrDefault(),
                                ExportMetadataAttribute =
                                    (ExportMetadataAttribute)
                                        type.GetCustomAttributes(typeof(ExportMetadataAttribute), true).FirstOrDefault()
                            }));
                }
                finally
                {
                    // Unloading in finally releases the assembly even when GetTypes or the
                    // attribute reads throw.
                    reflectionManager.UnloadAssembly(assemblyFileInfo.FullName);
                }
            }
            return exportTypeMetadatas.ToArray();
        }

        public static ExportTypeMetadata[] GetExportTypeMetadata(this FileInfo fileInfo)
        {
            // Anything that is not a .zip, or that has no parent folder, is read as a single
            // assembly.
            if (!fileInfo.IsZipFile() || fileInfo.DirectoryName == null)
                return GetExportTypeMetadataForAssembly(fileInfo);

            // extract zip
            var directoryInfo = CreateDirectory(Path.Combine(fileInfo.DirectoryName, Guid.NewGuid().ToString()));
            // A GUID-named subfolder beside the archive keeps separate scans apart, and finally
            // deletes it with all its contents even if extraction or reading fails.
            try
            {
                fileInfo.Unzip(directoryInfo);
                // The array is complete before the folder is deleted, because ToArray in the
                // folder overload reads every assembly first.
                return GetExportTypeMetadata(directoryInfo);
            }
            finally
            {
                directoryInfo.Delete(true);
            }
        }

        public static ExportTypeMetadata[] GetExportTypeMetadata(this DirectoryInfo directoryInfo)
        {
            var files = GetFilesRecursive(directoryInfo, new[] {"*.dll", "*.exe"});
            return files.SelectMany(GetExportTypeMetadataForAssembly).ToArray();
        }

        public static bool IsZipFile(this FileInfo fileInfo)
        {
            // The check ignores case, so .zip and .ZIP both count; a file with no extension never
            // matches.
            return fileInfo.Extension.ToUpperInvariant() == ".ZIP";
        }

        public static IEnumerable<FileInfo> GetFilesRecursive(this DirectoryInfo dirInfo)
        {
            return GetFilesRecursive(dirInfo, new[] {"*.*"});
        }

        public static IEnumerable<FileInfo> GetFilesRecursive(this DirectoryInfo dirInfo, string[] searchPatterns)
        {
            // Files matched by more than one pattern are listed once.
            return searchPatterns.SelectMany(i => dirInfo.GetFiles(i, SearchOption.AllDirectories))
                .GroupBy(i => i.FullName).Select(g => g.First()).ToArray();
        }
    }
}

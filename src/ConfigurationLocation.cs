/*
 * Locates the configuration file by taking the folder of the assembly that contains this code and
 * appending a fixed file name.
 */
namespace RENVADEX.CRM.SDK.Core
{
    using System.IO;
    using System.Reflection;

    public static class ConfigurationLocation
    {
        public static string StripFileNameFromPath(string path)
        {
            // Returns only the directory part of the path; a null path gives null back.
            return Path.GetDirectoryName(path);
        }

        public static string ConfigFilePath
        {
            get
            {
                // The config file sits beside this assembly: "app/bin/Core.dll" gives
                // "app/bin/VIMT.Config", with the platform's own separator.
                string configDefiner = StripFileNameFromPath(ConfigDefiningAssemblyPath);
                return Path.Combine(configDefiner, "VIMT.Config");
            }
        }

        public static string ConfigDefiningAssemblyPath
        {
            // This is the location of the assembly holding this code, which is not necessarily the
            // entry program.
            get { return Assembly.GetExecutingAssembly().Location; }
        }
    }
}

namespace RENVADEX.CRM.SDK.Core
{
    using System.Reflection;

    public static class ConfigurationLocation
    {
        public static string StripFileNameFromPath(string path)
        {
            // LastIndexOf returns -1 when the path has no backslash, and Substring then throws
            // ArgumentOutOfRangeException.
            return path.Substring(0, path.LastIndexOf("\\", System.StringComparison.Ordinal));
        }

        public static string ConfigFilePath
        {
            get
            {
                // The config file sits beside this assembly: "C:\app\bin\Core.dll" gives
                // "C:\app\bin\VIMT.Config".
                string configDefiner = StripFileNameFromPath(ConfigDefiningAssemblyPath);
                return string.Format(@"{0}\VIMT.Config", configDefiner);
            }
        }

        public static string ConfigDefiningAssemblyPath
        {
            get { return Assembly.GetExecutingAssembly().Location; }
        }
    }
}

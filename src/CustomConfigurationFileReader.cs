namespace RENVADEX.CRM.SDK.Core {
    using System.Configuration;
    using System.Reflection;

    // This is used to read the custom config file that stores all of the Xrm connection parameters.
    public class CustomConfigurationFileReader {
        private Assembly _ConfigurationDefiningAssembly;

        /// <summary>
        /// Answers every failed resolve with the config-defining assembly, whatever name was
        /// requested.
        /// </summary>
        protected Assembly ConfigResolveEventHandler(object sender, System.ResolveEventArgs args) {
            return _ConfigurationDefiningAssembly;
        }

        public T GetCustomConfig<T>(string configDefiningAssemblyPath, string configFilePath, string sectionName) where T : IConfigurationSectionHandler {
            // Handler types loaded via LoadFrom are not visible to Type.GetType by name. This hook
            // lets GetAs find them while the section is parsed.
            System.AppDomain.CurrentDomain.AssemblyResolve += ConfigResolveEventHandler;

            try
            {
                _ConfigurationDefiningAssembly = Assembly.LoadFrom(configDefiningAssemblyPath);

                // Open the config file through Microsoft's API, telling it where to map
                ExeConfigurationFileMap configFileMap = new ExeConfigurationFileMap {ExeConfigFilename = configFilePath};
                // GetSection returns null for an unknown sectionName, which makes the GetAs call
                // below throw.
                Configuration config = ConfigurationManager.OpenMappedExeConfiguration(configFileMap, ConfigurationUserLevel.None);
                // Parse the config file, deserializing all XML fields found under the specified section name.
                return config.GetSection(sectionName).GetAs<T>(config, sectionName);
            }
            finally
            {
                // Unhooked in finally so the catch-all resolver never outlives this call, even
                // when parsing throws.
                System.AppDomain.CurrentDomain.AssemblyResolve -= ConfigResolveEventHandler;
            }
        }
    }
}

using System;
using System.ComponentModel.DataAnnotations;
using System.Configuration;

namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    /// Customconfiguration for CoreConfiguration used for Servicebus
    /// </summary>
    [Serializable]
    public class CoreConfiguration : ObjectConfigHandler
    {
        /// <summary>
        /// Property to return the instance of the custom configuration manager
        /// </summary>       
        public static CoreConfiguration Current
        {

            get
            {
                // A new reader is built on every access, so each read of Current loads the section
                // again and nothing is cached.
                var configManager = new CustomConfigurationFileReader();

                var config = configManager.GetCustomConfig<CoreConfiguration>(ConfigurationLocation.ConfigDefiningAssemblyPath,ConfigurationLocation.ConfigFilePath,"CoreConfiguration");

                // A missing section is an error rather than null, so callers never need a null
                // check.
                if (config == null)
                    throw new Exception("The VA Security configuration section has not been specified");
                return config;
            }
        }

        /// <summary>
        /// Servicebus connection url stored for the assembly
        /// </summary>
        public string ServicebusUrl { get; set; }
    }
}

/*
 * Loads named CRM connection parameter sets from the "CrmConnectionParmsConfiguration" section of
 * a custom configuration file and looks one up by name. Each lookup reads the file again through
 * Current, which throws when the section is absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Configuration;
using System.Linq;

namespace RENVADEX.CRM.SDK.Core
{

    [Serializable]
    public class CrmParmsConfiguration : ObjectConfigHandler
    {
        /// <summary>
        /// Returns the connections read from the "CrmConnectionParmsConfiguration" section, loaded
        /// again on every access.
        /// </summary>
        public static CrmParmsConfiguration Current
        {

            get
            {
                var configManager = new CustomConfigurationFileReader();
                var config = configManager.GetCustomConfig<CrmParmsConfiguration>(ConfigurationLocation.ConfigDefiningAssemblyPath, ConfigurationLocation.ConfigFilePath, "CrmConnectionParmsConfiguration");

                if (config == null)
                    throw new Exception("The VA Security configuration section has not been specified");
                return config;
            }
        }

        public List<CrmConnectionParms> ConnectionParms { get; set; }

        public static CrmConnectionParms GetCrmConnectionParmsByName(string name)
        {
            // Names are compared ordinally and case-sensitively, and the result is null when
            // nothing matches. If ConnectionParms is null, FirstOrDefault throws.
            return Current.ConnectionParms.FirstOrDefault(crmConnectionParms => string.Equals(crmConnectionParms.Name, name));
        }

    }
}

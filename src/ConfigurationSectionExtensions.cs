/*
 * Builds a typed object from a configuration section by creating the section's declared handler
 * type and passing it the section's raw XML. The handler type and the XML come from
 * SectionInformation when it has them, otherwise from the configuration file read directly.
 */
namespace RENVADEX.CRM.SDK.Core {
    using System;
    using System.Configuration;
    using System.Xml;

    public static class ConfigurationSectionExtensions {
        public static T GetAs<T>(this ConfigurationSection section, Configuration configuration, string sectionName) {
            SectionInformation sectionInformation = section.SectionInformation;
            // Mono leaves the declared type and the raw XML unset; both are then read from the
            // configuration's file.
            XmlDocument file = new XmlDocument();
            // The file is loaded only when the type is missing; otherwise the document stays empty
            // and the raw-XML fallback below finds nothing.
            if (sectionInformation.Type == null)
                file.Load(configuration.FilePath);
            string sectionType = sectionInformation.Type ?? file.SelectSingleNode(string.Format("/configuration/configSections/section[@name='{0}']/@type", sectionName)).Value;
            // Type.GetType returns null rather than throwing when the name cannot be resolved,
            // hence the check.
            Type sectionHandlerType = Type.GetType(sectionType);
            if (sectionHandlerType == null)
                throw new InvalidOperationException(string.Format("Unable to find section handler type '{0}'.", sectionType));
            IConfigurationSectionHandler sectionHandler;
            try {
                sectionHandler = (IConfigurationSectionHandler)Activator.CreateInstance(sectionHandlerType);
            }
            catch (InvalidCastException ex) {
                throw new InvalidOperationException(string.Format("Section handler type '{0}' does not implement IConfigurationSectionHandler.", sectionType), ex);
            }
            // For sectionName "crm" the fallback path is "/configuration/crm"; with no match there
            // is no XML and the default of T is returned.
            string rawXml = sectionInformation.GetRawXml() ?? file.SelectSingleNode("/configuration/" + sectionName)?.OuterXml;
            if (rawXml == null)
                return default(T);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(rawXml);
            return (T)sectionHandler.Create(null, null, doc.DocumentElement);
        }
    }
}

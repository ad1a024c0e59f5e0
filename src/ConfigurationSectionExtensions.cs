namespace RENVADEX.CRM.SDK.Core {
    using System;
    using System.Configuration;
    using System.Xml;

    public static class ConfigurationSectionExtensions {
        public static T GetAs<T>(this ConfigurationSection section) {
            SectionInformation sectionInformation = section.SectionInformation;
            // Without an assembly-qualified name, Type.GetType only searches the calling assembly
            // and mscorlib and returns null otherwise.
            Type sectionHandlerType = Type.GetType(sectionInformation.Type);
            if (sectionHandlerType == null)
                throw new InvalidOperationException(string.Format("Unable to find section handler type '{0}'.", sectionInformation.Type));
            IConfigurationSectionHandler sectionHandler;
            try {
                // A handler type of the wrong kind fails at this cast. The error is rethrown with
                // the type name so the config entry can be found.
                sectionHandler = (IConfigurationSectionHandler)Activator.CreateInstance(sectionHandlerType);
            }
            catch (InvalidCastException ex) {
                throw new InvalidOperationException(string.Format("Section handler type '{0}' does not implement IConfigurationSectionHandler.", sectionInformation.Type), ex);
            }
            string rawXml = sectionInformation.GetRawXml();
            // A declared section with no XML body yields default(T) instead of an error.
            if (rawXml == null)
                return default(T);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(rawXml);
            // The handler gets no parent or context object. A result not assignable to T throws
            // InvalidCastException.
            return (T)sectionHandler.Create(null, null, doc.DocumentElement);
        }
    }
}

using System;
using System.Configuration;
using System.Xml;
using System.Xml.Serialization;

namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    /// Section handler that reads its section into an instance of the derived class, element by
    /// element: &lt;ServicebusUrl&gt; fills ServicebusUrl.
    /// </summary>
    [Serializable]
    public abstract class ObjectConfigHandler : IConfigurationSectionHandler
    {
        public object Create(object parent, object configContext, XmlNode section)
        {
            // The section's element name is the root, whatever the class is called.
            var serializer = new System.Xml.Serialization.XmlSerializer(GetType(), new XmlRootAttribute(section.Name));
            using (var reader = new XmlNodeReader(section))
            {
                return serializer.Deserialize(reader);
            }
        }
    }
}

/*
 * Bundles four related entity values into one object; it has no logic, and each property starts
 * out null.
 */
namespace RENVADEX.CRM.SDK.Core
{
  public  class MessageDto
    {
        public crm7_pluginnamespace PluginNamespace { get; set; }


        public crm7_pluginassembly PluginAssembly { get; set; }


        public crm7_message Message { get; set; }

        public crm7_messagehandler MessageHandler { get; set; }
    }
}

/*
 * Names the wire formats; Invalid is the zero default value.
 */
namespace RENVADEX.CRM.SDK.Core
{
    public enum SerializationFormat
    {
        Invalid,
        Json,
        Xml
    }
}

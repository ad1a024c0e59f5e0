/*
 * Reads an object of a given CLR type from a stream, or writes one to it.
 */
namespace RENVADEX.CRM.SDK.Core
{
    using System;
    using System.IO;

    public interface ISerializer
    {
        object Deserialize(Stream stream, Type clrType);

        void Serialize(Stream stream, object message);
    }
}

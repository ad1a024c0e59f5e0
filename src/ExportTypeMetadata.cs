using System;
using System.ComponentModel.Composition;

namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    /// A public class of a plugin assembly that is exported through MEF, with its Export and
    /// ExportMetadata attributes.
    /// </summary>
    public class ExportTypeMetadata
    {
        public Type Type { get; set; }

        public ExportAttribute ExportAttribute { get; set; }

        public ExportMetadataAttribute ExportMetadataAttribute { get; set; }
    }
}

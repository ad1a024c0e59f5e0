namespace RENVADEX.CRM.SDK.Core
{
    using System.ComponentModel.Composition.Hosting;

    /// <summary>
    /// A factory for creating <see cref="DirectoryCatalog" />objects or derivative of.
    /// </summary>
    public interface IDirectoryCatalogFactory
    {
        /// <summary>
        /// Adds the created directory catalog to the given aggregate catalog instead of returning
        /// it.
        /// </summary>
        void CreateDirectoryCatalog(AggregateCatalog aggregateCatalog);
    }
}

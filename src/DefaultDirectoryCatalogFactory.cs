using System;
using System.ComponentModel.Composition.Hosting;

namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    /// Adds the assemblies in the application's base directory.
    /// </summary>
    public class DefaultDirectoryCatalogFactory : IDirectoryCatalogFactory
    {
        public void CreateDirectoryCatalog(AggregateCatalog aggregateCatalog)
        {
            var directoryCatalog = new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory, "*.dll");
            aggregateCatalog.Catalogs.Add(directoryCatalog);
        }
    }
}

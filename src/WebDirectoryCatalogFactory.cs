/*
 * Adds a MEF catalog of every *.dll in this assembly's folder to the given aggregate catalog.
 */
using System.ComponentModel.Composition.Hosting;

namespace RENVADEX.CRM.SDK.Core
{
    public class WebDirectoryCatalogFactory : IDirectoryCatalogFactory
    {
        public void CreateDirectoryCatalog(AggregateCatalog aggregateCatalog)
        {
            try
            {
                string directoryLocation = GetType().Assembly.Location;
                // Keeps the folder of this assembly.
                directoryLocation = System.IO.Path.GetDirectoryName(directoryLocation);
                // Any failure, such as an unreadable folder, is swallowed, and no catalog is added
                // for this folder.
                var directoryCatalog = new DirectoryCatalog(directoryLocation, "*.dll");
                aggregateCatalog.Catalogs.Add(directoryCatalog);
            }
            catch (System.Exception)
            {
                // ignore
            }
        }
    }
}

/*
 * Holds one MEF AggregateCatalog shared by every provider subclass, built on first use with
 * double-checked locking over a volatile field. The catalog combines the assembly of the first
 * instance's class with whatever catalogs the web and default directory catalog factories add to
 * it.
 */
using System.ComponentModel.Composition.Hosting;

namespace RENVADEX.CRM.SDK.Core
{
    public class MefProvider
    {
        private static readonly object _Lock = new object();

        private static volatile AggregateCatalog _AggregateCatalog;

        private static AggregateCatalog GetAggregateCatalog(object baseObject)
        {
            var aggregateCatalog = new AggregateCatalog();

            // load the assembly of the base object's type
            aggregateCatalog.Catalogs.Add(new AssemblyCatalog(baseObject.GetType().Assembly));

            // load web directory
            new WebDirectoryCatalogFactory().CreateDirectoryCatalog(aggregateCatalog);

            // load directory catalog
            new DefaultDirectoryCatalogFactory().CreateDirectoryCatalog(aggregateCatalog);

            return aggregateCatalog;
        }

        public AggregateCatalog AggregateCatalog
        {
            get
            {
                if (_AggregateCatalog != null)
                    return _AggregateCatalog;

                lock (_Lock)
                {
                    // The first instance to arrive decides the catalog; later instances reuse it,
                    // whatever their own class or assembly.
                    if (_AggregateCatalog == null)
                        return _AggregateCatalog = GetAggregateCatalog(this);
                }
                return _AggregateCatalog;
            }
        }
    }
}

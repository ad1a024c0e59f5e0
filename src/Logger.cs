using log4net;
using log4net.Config;

namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    ///     Logger class that helps. all logging should be done throw this interface
    /// </summary>
    public class Logger
    {
        #region Static Variables

        private static readonly object _Lock = new object();

        private static volatile ILog _Log;

        #endregion


        #region Static Properties

        /// <summary>
        ///     gets the static instance of the log
        /// </summary>
        public static ILog Instance
        {
            get 
            {
                // Double-checked lock: log4net is configured only once, on first use, and volatile
                // keeps other threads from seeing a half-set field.
                if (_Log != null) return _Log;
                lock (_Lock)
                {
                    if (_Log != null)
                    {
                        return _Log;
                    }
                    XmlConfigurator.Configure();
                    return _Log = LogManager.GetLogger(typeof(Logger));
                }
            }
        }

        #endregion
    }
}

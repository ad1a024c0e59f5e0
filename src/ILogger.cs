namespace RENVADEX.CRM.SDK.Core
{
    using System.ComponentModel.Composition;

    /// <summary>
    /// Provides abstraction method for logging information for debugging, troubleshooting and monitoring.
    /// </summary>
    /// <remarks>Arbitrary logger abstraction because multiple implementation need to exist based on
    /// targeted infrastructure. A CRM custom entity might be sufficient for some. While others
    /// may prefer a J-Boss based distribution.
    /// </remarks>
    public interface ILogger
    {
        /// <summary>
        /// Callers can check this before building costly log text.
        /// </summary>
        bool IsEnabledFor(LoggerLevel loggerLevel);

        void Log(LoggerLevel loggerLevel, string message);
    }

    /// <summary>
    /// Levels run from Off to All in rising verbosity, so ordinal comparisons give a threshold.
    /// </summary>
    public enum LoggerLevel
    {
        Off,
        Fatal,
        Error,
        Warn,
        Info,
        Debug,
        All
    }
}

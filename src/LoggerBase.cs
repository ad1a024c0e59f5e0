/*
 * Abstract ILogger base whose level check and write are left entirely to subclasses such as
 * ScheduledTaskLogger.
 */
namespace RENVADEX.CRM.SDK.Core {
    public abstract class LoggerBase : ILogger {
        public abstract bool IsEnabledFor(LoggerLevel loggerLevel);

        public abstract void Log(LoggerLevel loggerLevel, string message);
    }
}

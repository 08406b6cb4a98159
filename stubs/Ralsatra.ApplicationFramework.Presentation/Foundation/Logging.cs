// Stand-in for the maker's application framework, Ralsatra.ApplicationFramework.Foundation.Logging.
namespace Ralsatra.ApplicationFramework.Foundation.Logging
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// The categories of log entries.
    /// </summary>
    public enum RalsatraLogCategory
    {
        /// <summary>An exception.</summary>
        Exception,

        /// <summary>A trace entry.</summary>
        Trace
    }

    /// <summary>
    /// Writes log entries.
    /// </summary>
    public interface IRalsatraLoggerFacade
    {
        /// <summary>
        /// Logs an exception.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <param name="exception">The exception.</param>
        void Log(RalsatraLogCategory category, Exception exception);
    }

    /// <summary>
    /// Writes log entries to the trace listeners.
    /// </summary>
    public class TraceLogger : IRalsatraLoggerFacade
    {
        /// <inheritdoc/>
        public void Log(RalsatraLogCategory category, Exception exception)
        {
            Trace.WriteLine(exception, category.ToString());
        }
    }
}

// Stand-in for the host application's Ident.Infrastructure assembly, Ident.Infrastructure.Events.ReportViewer: the
// outcome of generating an audit trail report.
namespace Ident.Infrastructure.Events.ReportViewer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

    /// <summary>
    /// The outcome of generating an audit trail report: its data sources and its report definition.
    /// </summary>
    public class AuditTrailReportGenerationCompletedArgs : AsyncServiceCompletedArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailReportGenerationCompletedArgs"/> class.
        /// </summary>
        /// <param name="error">The error, or null.</param>
        /// <param name="canceled">Whether the generation was cancelled.</param>
        /// <param name="handle">The call's handle.</param>
        /// <param name="dataSources">The report's data sources by name.</param>
        /// <param name="reportStream">The report definition.</param>
        public AuditTrailReportGenerationCompletedArgs(Exception error, bool canceled, ServiceHandle handle, IDictionary<string, object> dataSources, Stream reportStream)
            : base(error, canceled, handle)
        {
            this.DataSources = dataSources;
            this.ReportStream = reportStream;
        }

        /// <summary>Gets the report's data sources by name.</summary>
        public IDictionary<string, object> DataSources { get; }

        /// <summary>Gets the report definition.</summary>
        public Stream ReportStream { get; }
    }

    /// <summary>
    /// Published when an audit trail report was generated.
    /// </summary>
    public class AuditTrailReportGenerationCompletedEvent : AsyncServiceCompletedEvent<AuditTrailReportGenerationCompletedArgs>
    {
    }
}

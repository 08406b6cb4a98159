// Stand-in for the host application's Ident.Infrastructure assembly, Ident.Infrastructure.Interfaces.ReportGenerator:
// generating the audit trail report, rendering it to a PDF, saving and previewing it.
namespace Ident.Infrastructure.Interfaces.ReportGenerator
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using Ident.Infrastructure.Events.ReportViewer;
    using Ident.Infrastructure.TransferObjects;
    using Ident.ObjectModel.AuditTrail;
    using Microsoft.Practices.Composite.Events;
    using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
    using Ralsatra.ApplicationFramework.Foundation.Utility.Wrappers;

    /// <summary>
    /// Generates audit trail reports in the background.
    /// </summary>
    public interface IAuditTrailReportGenerationService
    {
        /// <summary>
        /// Starts generating an audit trail report; <see cref="AuditTrailReportGenerationCompletedEvent"/> tells the outcome.
        /// </summary>
        /// <param name="handle">The call's handle.</param>
        /// <param name="messages">The messages to report.</param>
        /// <param name="filter">The filter the messages were retrieved with.</param>
        /// <param name="allContextsSelected">Whether the filter selected every context.</param>
        /// <param name="fileName">The report's file name.</param>
        void GenerateAuditTrailReportAsync(ServiceHandle handle, IList<AuditTrailMessage> messages, AuditTrailFilterTO filter, bool allContextsSelected, string fileName);
    }

    /// <summary>
    /// Renders reports.
    /// </summary>
    public interface IReportRenderer
    {
        /// <summary>
        /// Renders a report to a PDF document.
        /// </summary>
        /// <param name="dataSources">The report's data sources by name.</param>
        /// <param name="reportStream">The report definition.</param>
        /// <returns>The PDF document's bytes.</returns>
        byte[] RefreshReport(IDictionary<string, object> dataSources, Stream reportStream);
    }

    /// <summary>
    /// Saves and shows reports.
    /// </summary>
    public interface IReportHelperService
    {
        /// <summary>
        /// Saves a PDF document.
        /// </summary>
        /// <param name="bytes">The document's bytes.</param>
        /// <param name="fileName">The file path.</param>
        /// <param name="userPassword">The password to open the document.</param>
        /// <param name="ownerPassword">The password to change the document.</param>
        void SavePdf(byte[] bytes, string fileName, string userPassword, string ownerPassword);

        /// <summary>
        /// Opens a saved report for the user.
        /// </summary>
        /// <param name="fileName">The file path.</param>
        void PreviewReport(string fileName);
    }

    /// <summary>
    /// Builds the audit trail report's data sources and definition on a background thread.
    /// </summary>
    public class AuditTrailReportGenerationService : IAuditTrailReportGenerationService
    {
        #region Constants and Fields

        /// <summary>The name of the data source holding the messages.</summary>
        public const string MessagesDataSource = "AuditTrailMessages";

        /// <summary>The name of the data source holding the filter.</summary>
        public const string FilterDataSource = "Filter";

        /// <summary>The name of the data source telling whether every context was selected.</summary>
        public const string AllContextsSelectedDataSource = "AllContextsSelected";

        /// <summary>The name of the data source holding the report's file name.</summary>
        public const string FileNameDataSource = "FileName";

        /// <summary>The event aggregator.</summary>
        private readonly IEventAggregator eventAggregator;

        /// <summary>The UI dispatcher.</summary>
        private readonly IDispatcher dispatcher;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailReportGenerationService"/> class.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="dispatcher">The UI dispatcher.</param>
        public AuditTrailReportGenerationService(IEventAggregator eventAggregator, IDispatcher dispatcher)
        {
            this.eventAggregator = eventAggregator;
            this.dispatcher = dispatcher;
        }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public void GenerateAuditTrailReportAsync(ServiceHandle handle, IList<AuditTrailMessage> messages, AuditTrailFilterTO filter, bool allContextsSelected, string fileName)
        {
            var thread = new Thread(() =>
            {
                AuditTrailReportGenerationCompletedArgs args;
                try
                {
                    var dataSources = new Dictionary<string, object>
                    {
                        { MessagesDataSource, messages.ToList() },
                        { FilterDataSource, filter },
                        { AllContextsSelectedDataSource, allContextsSelected },
                        { FileNameDataSource, fileName },
                    };
                    var reportStream = new MemoryStream(Encoding.UTF8.GetBytes("Audit Trail Report " + fileName));
                    args = new AuditTrailReportGenerationCompletedArgs(null, false, handle, dataSources, reportStream);
                }
                catch (Exception ex)
                {
                    args = new AuditTrailReportGenerationCompletedArgs(ex, false, handle, null, null);
                }

                this.dispatcher.BeginInvoke((Action)(() => this.eventAggregator.GetEvent<AuditTrailReportGenerationCompletedEvent>().Publish(args)));
            });
            thread.Name = "Audit Trail Report Generation";
            thread.IsBackground = true;
            thread.Start();
        }

        #endregion
    }

    /// <summary>
    /// Renders the audit trail report as a plain PDF 1.4 document in Helvetica: the title, then one line per message.
    /// </summary>
    public class ReportRenderer : IReportRenderer
    {
        /// <summary>The number of text lines on one page.</summary>
        private const int LinesPerPage = 45;

        /// <inheritdoc/>
        public byte[] RefreshReport(IDictionary<string, object> dataSources, Stream reportStream)
        {
            if (reportStream.CanSeek)
            {
                reportStream.Position = 0;
            }

            var lines = new List<string> { new StreamReader(reportStream, Encoding.UTF8).ReadToEnd().Trim(), string.Empty };
            var rows = (IEnumerable<AuditTrailMessage>)dataSources[AuditTrailReportGenerationService.MessagesDataSource];
            lines.AddRange(rows.Select(m => string.Join("   ", m.LogTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), m.UserId, m.Context, m.MessageId.ToString(CultureInfo.InvariantCulture), m.ExperimentName, m.MessageInSystemLanguage)));

            var pageCount = (lines.Count + LinesPerPage - 1) / LinesPerPage;
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", Enumerable.Range(0, pageCount).Select(i => (4 + (2 * i)) + " 0 R")) + "] /Count " + pageCount + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
            };
            for (var page = 0; page < pageCount; page++)
            {
                var text = new StringBuilder("BT /F1 9 Tf 12 TL 40 555 Td\n");
                foreach (var line in lines.Skip(page * LinesPerPage).Take(LinesPerPage))
                {
                    text.Append('(').Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
                }

                text.Append("ET");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 842 595] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + (2 * page)) + " 0 R >>");
                objects.Add("<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream");
            }

            // Every character is written as one byte, so lengths and offsets count characters.
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (var i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }

            var xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            offsets.ForEach(offset => pdf.Append(offset.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n"));
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return pdf.ToString().Select(c => c < 256 ? (byte)c : (byte)'?').ToArray();
        }
    }

    /// <summary>
    /// Saves reports to files and opens them with the shell.
    /// </summary>
    public class ReportHelperService : IReportHelperService
    {
        /// <summary>
        /// Saves a PDF document; this stand-in writes it unencrypted.
        /// </summary>
        /// <param name="bytes">The document's bytes.</param>
        /// <param name="fileName">The file path.</param>
        /// <param name="userPassword">The password to open the document.</param>
        /// <param name="ownerPassword">The password to change the document.</param>
        public void SavePdf(byte[] bytes, string fileName, string userPassword, string ownerPassword)
        {
            File.WriteAllBytes(fileName, bytes);
        }

        /// <inheritdoc/>
        public void PreviewReport(string fileName)
        {
            using (Process.Start(new ProcessStartInfo(fileName) { UseShellExecute = true }))
            {
            }
        }
    }
}

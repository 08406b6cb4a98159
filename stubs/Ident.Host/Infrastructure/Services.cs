// Stand-in for the host application's Ident.Infrastructure assembly, Ident.Infrastructure.Services: the system
// constants and the language resources.
namespace Ident.Infrastructure.Services
{
    using System.Collections.Generic;

    /// <summary>
    /// Gives the system's constants.
    /// </summary>
    public interface ISystemConstantsService
    {
        /// <summary>Gets the maximum length of an experiment name.</summary>
        int MaxExperimentNameLength { get; }

        /// <summary>Gets the maximum number of audit trail messages one filter query gives.</summary>
        int AuditTrailByFilterMaxQuerySize { get; }
    }

    /// <summary>
    /// Keeps the system's constants.
    /// </summary>
    public class SystemConstantsService : ISystemConstantsService
    {
        /// <summary>Gets the user password of the PDF reports: empty, as the stand-in report writer does not encrypt.</summary>
        public static string PdfUserPassword { get; } = string.Empty;

        /// <summary>Gets the owner password of the PDF reports: empty, as the stand-in report writer does not encrypt.</summary>
        public static string PdfOwnerPassword { get; } = string.Empty;

        /// <summary>Gets or sets the maximum length of an experiment name (40 by default).</summary>
        public int MaxExperimentNameLength { get; set; } = 40;

        /// <summary>Gets or sets the maximum number of audit trail messages one filter query gives (10000 by default).</summary>
        public int AuditTrailByFilterMaxQuerySize { get; set; } = 10000;
    }

    /// <summary>
    /// The keys of the language resources.
    /// </summary>
    public static class LanguageResourceKeys
    {
        /// <summary>The title of the audit trail filter.</summary>
        public const string AUDITTRAIL_FilterresultTitle_msg = "AUDITTRAIL_FilterresultTitle_msg";
    }

    /// <summary>
    /// Looks up the language resources.
    /// </summary>
    public static class LanguageResourceHelper
    {
        /// <summary>The English texts by key.</summary>
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { LanguageResourceKeys.AUDITTRAIL_FilterresultTitle_msg, "Audit Trail Filter" },
        };

        /// <summary>
        /// Gets the text of a key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>The text, or the key itself if it has none.</returns>
        public static string Get(string key)
        {
            return key != null && Texts.TryGetValue(key, out var text) ? text : key;
        }
    }
}

// Stand-in for the host application's Ident.ObjectModel assembly, Ident.ObjectModel.AuditTrail: the audit trail
// messages and their contexts.
namespace Ident.ObjectModel.AuditTrail
{
    using System;

    /// <summary>
    /// The part of the application an audit trail message was written by.
    /// </summary>
    public enum AuditTrailContext
    {
        /// <summary>The application as a whole.</summary>
        Application,

        /// <summary>An experiment.</summary>
        Experiment,

        /// <summary>An assay profile.</summary>
        AssayProfile,

        /// <summary>The user management.</summary>
        UserManagement,

        /// <summary>The configuration.</summary>
        Configuration
    }

    /// <summary>
    /// One message of the audit trail.
    /// </summary>
    public class AuditTrailMessage
    {
        /// <summary>Gets or sets the context the message was written in.</summary>
        public AuditTrailContext Context { get; set; }

        /// <summary>Gets or sets the time the message was written.</summary>
        public DateTime LogTime { get; set; }

        /// <summary>Gets or sets the user name of the user who caused the message.</summary>
        public string UserId { get; set; }

        /// <summary>Gets or sets the name of the experiment the message is about, if any.</summary>
        public string ExperimentName { get; set; }

        /// <summary>Gets or sets the message id.</summary>
        public int MessageId { get; set; }

        /// <summary>Gets or sets the message text in the system language.</summary>
        public string MessageInSystemLanguage { get; set; }

        /// <summary>Gets or sets the message text in the default language (English).</summary>
        public string MessageInDefaultLanguage { get; set; }
    }
}

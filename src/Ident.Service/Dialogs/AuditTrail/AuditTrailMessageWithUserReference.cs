using Ident.ObjectModel.AuditTrail;

namespace Ident.Service.Dialogs.AuditTrail
{
    /// <summary>
    /// An audit trail message as the table shows it: its user shown by display name.
    /// </summary>
    public class AuditTrailMessageWithUserReference : AuditTrailMessage
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailMessageWithUserReference"/> class.
        /// </summary>
        /// <param name="message">The audit trail message.</param>
        /// <param name="userDisplayName">The display name of the message's user.</param>
        public AuditTrailMessageWithUserReference(AuditTrailMessage message, string userDisplayName)
        {
            this.Context = message.Context;
            this.LogTime = message.LogTime;
            this.UserId = userDisplayName;
            this.ExperimentName = message.ExperimentName;
            this.MessageId = message.MessageId;
            this.MessageInSystemLanguage = message.MessageInSystemLanguage;
            this.MessageInDefaultLanguage = message.MessageInDefaultLanguage;
        }

        #endregion
    }
}

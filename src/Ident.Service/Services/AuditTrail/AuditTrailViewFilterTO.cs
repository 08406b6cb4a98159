#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

using Ident.Infrastructure.TransferObjects;

using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Ralsatra.Theme.Utility;

#endregion

namespace Ident.Service.Services.AuditTrail
{
    /// <summary>
    /// Filter for retrieval of AuditTrail messages. (The precisely defined filter).
    /// </summary>
    [Serializable]
    public class AuditTrailViewFilterTO : AuditTrailFilterTO
    {
        #region Fields

        /// <summary>Backing field indicating whether the system language is selected.</summary>
        private bool isSystemLanguageSelected = false;

        /// <summary>Backing field for messages.</summary>
        private readonly RalsatraObservableList<MessageItem> messages;

        #endregion;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailViewFilterTO"/> class.
        /// </summary>
        public AuditTrailViewFilterTO()
        {
            // The list is created once and is readonly; InitializeDefaultValues leaves it
            // untouched, so resetting the filter keeps the shown messages.
            messages = new RalsatraObservableList<MessageItem>();
            InitializeDefaultValues();
        }

        #endregion;

        #region Method (Initialize)

        /// <summary>
        /// Initializes the default values.
        /// </summary>
        public void InitializeDefaultValues()
        {
            //Init filter with DateStartValue
            DateFrom = DateTime.Today;
            // DateTime.Today carries a time of midnight, so both dates start as the same day.
            DateTo = DateTime.Today;
            // Parsed with the invariant culture against a fixed format from the string table, so
            // the default time does not depend on the user's culture. ParseExact throws
            // FormatException if the text does not match the format.
            TimeFrom = DateTime.ParseExact(StringTable.GetString(112), StringTable.GetString(132), CultureInfo.InvariantCulture);
            TimeTo = DateTime.ParseExact(StringTable.GetString(152), StringTable.GetString(132), CultureInfo.InvariantCulture);

            IsAllUsersSelected = true;
            IsThisComputerSelected = false;
            this.IsAllSignedActionsSelected = true;
            this.IsAllMessageIdSelected = true;
            this.IsAllExperimentSelected = true;
            // The field starts false, so this default always raises one change notification during
            // construction.
            this.IsSystemLanguageSelected = true;

            this.UserName = string.Empty;
            // Null together with IsAllMessageIdSelected leaves the message id unset.
            this.MessageId = null;
            this.ExperimentName = string.Empty;
        }
        #endregion

        #region Properties (Messages)

        /// <summary>
        /// Gets or sets a value indicating whether the system language is selected.
        /// </summary>
        public bool IsSystemLanguageSelected
        {
            get
            {
                return isSystemLanguageSelected;
            }
            set
            {
                // The notification is raised only on a real change; setting the same value is
                // silent.
                if (isSystemLanguageSelected != value)
                {
                    isSystemLanguageSelected = value;
                    OnPropertyChanged(StringTable.GetString(60));
                }
            }
        }

        /// <summary>
        /// Gets a list of messages, which are currently shown in AuditTrail window.
        /// </summary>
        public IRalsatraObservableList<MessageItem> Messages
        {
            get
            {
                return messages;
            }
        }
        #endregion

        /// <summary>
        /// Creates a deep clone of the concrete instance.
        /// </summary>
        /// <typeparam name="T">Any type derived from AuditTrailViewFilterTO.</typeparam>
        /// <returns>Returns a deep copy.</returns>
        public T DeepClone<T>()
        {
            // The cast goes through object because T has no constraint; a T that does not match
            // the clone's type throws InvalidCastException.
            return (T)(Object)Clone();
        }
    }
}

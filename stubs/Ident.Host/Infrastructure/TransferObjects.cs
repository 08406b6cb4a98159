// Stand-in for the host application's Ident.Infrastructure assembly, Ident.Infrastructure.TransferObjects: the
// audit trail filter and its context choices.
namespace Ident.Infrastructure.TransferObjects
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using Ident.ObjectModel.AuditTrail;
    using Microsoft.Practices.EnterpriseLibrary.Validation;

    /// <summary>
    /// The filter for retrieving audit trail messages.
    /// </summary>
    [Serializable]
    public class AuditTrailFilterTO : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>Backing field of <see cref="DateFrom"/>.</summary>
        private DateTime? dateFrom;

        /// <summary>Backing field of <see cref="DateTo"/>.</summary>
        private DateTime? dateTo;

        /// <summary>Backing field of <see cref="TimeFrom"/>.</summary>
        private DateTime? timeFrom;

        /// <summary>Backing field of <see cref="TimeTo"/>.</summary>
        private DateTime? timeTo;

        /// <summary>Backing field of <see cref="IsAllUsersSelected"/>.</summary>
        private bool isAllUsersSelected;

        /// <summary>Backing field of <see cref="IsSpecificUserSelected"/>.</summary>
        private bool isSpecificUserSelected;

        /// <summary>Backing field of <see cref="IsThisComputerSelected"/>.</summary>
        private bool isThisComputerSelected;

        /// <summary>Backing field of <see cref="IsAllSignedActionsSelected"/>.</summary>
        private bool isAllSignedActionsSelected;

        /// <summary>Backing field of <see cref="IsAllMessageIdSelected"/>.</summary>
        private bool isAllMessageIdSelected;

        /// <summary>Backing field of <see cref="IsAllExperimentSelected"/>.</summary>
        private bool isAllExperimentSelected;

        /// <summary>Backing field of <see cref="UserName"/>.</summary>
        private string userName;

        /// <summary>Backing field of <see cref="ExperimentName"/>.</summary>
        private string experimentName;

        /// <summary>Backing field of <see cref="MessageId"/>.</summary>
        private int? messageId;

        /// <summary>Backing field of <see cref="ContextInformation"/>: one item per context.</summary>
        private List<AuditTrailContextInformation> contextInformation;

        /// <summary>The validation results set from outside, by their source.</summary>
        [NonSerialized]
        private Dictionary<object, ValidationResults> externalValidationResults = new Dictionary<object, ValidationResults>();

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailFilterTO"/> class, with every context selected.
        /// </summary>
        public AuditTrailFilterTO()
        {
            this.contextInformation = Enum.GetValues(typeof(AuditTrailContext))
                .Cast<AuditTrailContext>()
                .Select(context => new AuditTrailContextInformation(context) { IsContextSelected = true })
                .ToList();
        }

        #endregion

        #region Events

        /// <inheritdoc/>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Properties (Date and Time)

        /// <summary>Gets or sets the first day of the range.</summary>
        public DateTime? DateFrom
        {
            get { return this.dateFrom; }
            set { this.SetValue(ref this.dateFrom, value, nameof(this.DateFrom)); }
        }

        /// <summary>Gets or sets the last day of the range.</summary>
        public DateTime? DateTo
        {
            get { return this.dateTo; }
            set { this.SetValue(ref this.dateTo, value, nameof(this.DateTo)); }
        }

        /// <summary>Gets or sets the time of day the range starts at on <see cref="DateFrom"/>.</summary>
        public DateTime? TimeFrom
        {
            get { return this.timeFrom; }
            set { this.SetValue(ref this.timeFrom, value, nameof(this.TimeFrom)); }
        }

        /// <summary>Gets or sets the time of day the range ends at on <see cref="DateTo"/>.</summary>
        public DateTime? TimeTo
        {
            get { return this.timeTo; }
            set { this.SetValue(ref this.timeTo, value, nameof(this.TimeTo)); }
        }

        #endregion

        #region Properties (Choices)

        /// <summary>Gets or sets a value indicating whether the messages of all users are wanted; setting it clears <see cref="IsSpecificUserSelected"/>.</summary>
        public bool IsAllUsersSelected
        {
            get
            {
                return this.isAllUsersSelected;
            }

            set
            {
                this.SetValue(ref this.isAllUsersSelected, value, nameof(this.IsAllUsersSelected));
                if (value)
                {
                    this.IsSpecificUserSelected = false;
                }
            }
        }

        /// <summary>Gets or sets a value indicating whether only the messages of <see cref="UserName"/> are wanted; setting it clears <see cref="IsAllUsersSelected"/>.</summary>
        public bool IsSpecificUserSelected
        {
            get
            {
                return this.isSpecificUserSelected;
            }

            set
            {
                this.SetValue(ref this.isSpecificUserSelected, value, nameof(this.IsSpecificUserSelected));
                if (value)
                {
                    this.IsAllUsersSelected = false;
                }
            }
        }

        /// <summary>Gets or sets a value indicating whether only the messages of this computer are wanted.</summary>
        public bool IsThisComputerSelected
        {
            get { return this.isThisComputerSelected; }
            set { this.SetValue(ref this.isThisComputerSelected, value, nameof(this.IsThisComputerSelected)); }
        }

        /// <summary>Gets or sets a value indicating whether all signed actions are wanted.</summary>
        public bool IsAllSignedActionsSelected
        {
            get { return this.isAllSignedActionsSelected; }
            set { this.SetValue(ref this.isAllSignedActionsSelected, value, nameof(this.IsAllSignedActionsSelected)); }
        }

        /// <summary>Gets or sets a value indicating whether messages of every id are wanted, rather than of <see cref="MessageId"/>.</summary>
        public bool IsAllMessageIdSelected
        {
            get { return this.isAllMessageIdSelected; }
            set { this.SetValue(ref this.isAllMessageIdSelected, value, nameof(this.IsAllMessageIdSelected)); }
        }

        /// <summary>Gets or sets a value indicating whether messages of every experiment are wanted, rather than of <see cref="ExperimentName"/>.</summary>
        public bool IsAllExperimentSelected
        {
            get { return this.isAllExperimentSelected; }
            set { this.SetValue(ref this.isAllExperimentSelected, value, nameof(this.IsAllExperimentSelected)); }
        }

        /// <summary>Gets or sets the user name wanted when <see cref="IsSpecificUserSelected"/>.</summary>
        public string UserName
        {
            get { return this.userName; }
            set { this.SetValue(ref this.userName, value, nameof(this.UserName)); }
        }

        /// <summary>Gets or sets the experiment name wanted unless <see cref="IsAllExperimentSelected"/>.</summary>
        public string ExperimentName
        {
            get { return this.experimentName; }
            set { this.SetValue(ref this.experimentName, value, nameof(this.ExperimentName)); }
        }

        /// <summary>Gets or sets the message id wanted unless <see cref="IsAllMessageIdSelected"/>.</summary>
        public int? MessageId
        {
            get { return this.messageId; }
            set { this.SetValue(ref this.messageId, value, nameof(this.MessageId)); }
        }

        /// <summary>Gets the contexts, one item per context, each telling whether its messages are wanted.</summary>
        public IList<AuditTrailContextInformation> ContextInformation
        {
            get { return this.contextInformation; }
        }

        #endregion

        #region Properties (Validation)

        /// <summary>Gets every validation result set through <see cref="SetExternalValidationResult"/>.</summary>
        public IEnumerable<ValidationResult> ExternalValidationResults
        {
            get { return this.externalValidationResults.Values.SelectMany(results => results).ToList(); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Selects every context.
        /// </summary>
        public void SelectAllContext()
        {
            foreach (var item in this.contextInformation)
            {
                item.IsContextSelected = true;
            }
        }

        /// <summary>
        /// Keeps the validation results of a source, replacing those it set before.
        /// </summary>
        /// <param name="source">The source of the results.</param>
        /// <param name="results">The results, or null to remove the source's results.</param>
        public void SetExternalValidationResult(object source, ValidationResults results)
        {
            bool changed;
            if (results == null)
            {
                changed = this.externalValidationResults.Remove(source);
            }
            else
            {
                this.externalValidationResults[source] = results;
                changed = true;
            }

            if (changed)
            {
                this.OnPropertyChanged(nameof(this.ExternalValidationResults));
            }
        }

        /// <summary>
        /// Copies this filter: the copy has the same runtime type and values, its own context items and
        /// validation results, and no change handlers.
        /// </summary>
        /// <returns>The copy.</returns>
        public AuditTrailFilterTO Clone()
        {
            var clone = (AuditTrailFilterTO)this.MemberwiseClone();
            clone.PropertyChanged = null;
            clone.contextInformation = this.contextInformation
                .Select(item => new AuditTrailContextInformation(item.Context) { IsContextSelected = item.IsContextSelected })
                .ToList();
            clone.externalValidationResults = new Dictionary<object, ValidationResults>(this.externalValidationResults);
            return clone;
        }

        /// <summary>
        /// Copies this filter deeply; the same as <see cref="Clone"/>, which already copies every mutable part.
        /// </summary>
        /// <returns>The copy.</returns>
        public AuditTrailFilterTO DeepClone()
        {
            return this.Clone();
        }

        /// <summary>
        /// Raises <see cref="PropertyChanged"/>.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        protected void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Sets a backing field and raises <see cref="PropertyChanged"/> if the value changed.
        /// </summary>
        /// <typeparam name="T">The value type.</typeparam>
        /// <param name="field">The backing field.</param>
        /// <param name="value">The new value.</param>
        /// <param name="propertyName">The property name.</param>
        private void SetValue<T>(ref T field, T value, string propertyName)
        {
            if (!EqualityComparer<T>.Default.Equals(field, value))
            {
                field = value;
                this.OnPropertyChanged(propertyName);
            }
        }

        #endregion
    }

    /// <summary>
    /// One context of the filter and whether its messages are wanted.
    /// </summary>
    [Serializable]
    public class AuditTrailContextInformation : INotifyPropertyChanged
    {
        /// <summary>Backing field of <see cref="IsContextSelected"/>.</summary>
        private bool isContextSelected;

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailContextInformation"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public AuditTrailContextInformation(AuditTrailContext context)
        {
            this.Context = context;
        }

        /// <inheritdoc/>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Gets the context.</summary>
        public AuditTrailContext Context { get; }

        /// <summary>Gets or sets a value indicating whether the messages of this context are wanted.</summary>
        public bool IsContextSelected
        {
            get
            {
                return this.isContextSelected;
            }

            set
            {
                if (this.isContextSelected != value)
                {
                    this.isContextSelected = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.IsContextSelected)));
                }
            }
        }
    }
}

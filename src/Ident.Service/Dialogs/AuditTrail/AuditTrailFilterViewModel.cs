/*
 * Edits an audit trail filter, keeps its validation messages current, and broadcasts filter
 * changes through the event aggregator. Every property change on the filter object or on one of
 * its context entries reruns the same handler. That handler rebuilds the validation results and
 * the Messages list, announces system-language toggles, and refreshes both commands. Apply
 * publishes the current filter object for subscribers to act on. Reset restores defaults and
 * selects every context.
 */
namespace Ident.Service.Dialogs.AuditTrail
{
    using System;
    using System.Linq;
    using System.Windows;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Unity;
    using Ralsatra.ApplicationFramework.Foundation.Model;
    using Ralsatra.ApplicationFramework.Internationalization;
    using Ralsatra.ApplicationFramework.Presentation.Commands;
    using Ralsatra.ApplicationFramework.Presentation.MVVM;
    using Ralsatra.Theme.Utility;
    using ResourceKeys = Ident.Service.Resources.ErrorMessages.MessageKeys;
    using Ident.Infrastructure.Services;
    using MessageKeys = Ident.Service.Resources.Messages.MessageKeys;
    using Ident.Service.Events;
    using Ident.Service.Services.AuditTrail;

	/// <summary>
	/// View model behind the audit trail filter dialog. Its Apply button is enabled only while the
	/// filter has no validation errors; the system-language info message, which is not an error, is
	/// tolerated.
	/// </summary>
	public class AuditTrailFilterViewModel : ViewModelBase,
                                             IAuditTrailFilterViewModel
	{
        /// <summary>
        /// Source of the maximum experiment name length, used both as the length limit and as a
        /// parameter of the experiment name messages.
        /// </summary>
        private readonly ISystemConstantsService _systemConstantsService;
        /// <summary>
        /// Carries the FilterUpdatedEvent and FilterLanguageUpdatedEvent publications to other
        /// parts of the application.
        /// </summary>
        private readonly IEventAggregator _eventAggregator;
        /// <summary>
        /// Backing field for FilterTO; its PropertyChanged and each context entry's PropertyChanged
        /// are wired to FilterTO_PropertyChanged in the constructor.
        /// </summary>
        private AuditTrailViewFilterTO _filterTO;
        private RalsatraCommand _applyFilterCommand;
        private RalsatraCommand _resetFilterCommand;

        public AuditTrailFilterViewModel(IUnityContainer container,
                                         IEventAggregator eventAggregator,
                                         ISystemConstantsService systemConstantsService) : base(container)
        {
            // Commands are created first so they exist before the filter object is assigned and
            // any change notification can reach ReevaluateCommandsCanExecute.
            CreateLocalCommands();
            FilterTO = new AuditTrailViewFilterTO();
            _eventAggregator = eventAggregator;
            _systemConstantsService = systemConstantsService;


            // Subscribing to the filter and to each context entry makes any field edit or context
            // checkbox toggle rerun validation and command reevaluation.
            FilterTO.PropertyChanged += FilterTO_PropertyChanged;
            // Only the context entries present at construction are subscribed; entries added to
            // ContextInformation later would not trigger validation.
            foreach (var contextInformation in FilterTO.ContextInformation)
            {
                contextInformation.PropertyChanged += FilterTO_PropertyChanged;
            }

            DisplayName = LanguageResourceHelper.Get(LanguageResourceKeys.AUDITTRAIL_FilterresultTitle_msg);
        }

        /// <summary>
        /// After activation, if the selected language is System Language, show a info message 
        /// in the UI as System Language selected due to user action (filter)
        /// </summary>
        protected override void OnActivate()
        {
            base.OnActivate();

            // Adds the system-language info message unless an equal item is already in Messages,
            // so that repeated activations don't stack duplicates.
            if (FilterTO.IsSystemLanguageSelected && !FilterTO.Messages.Contains(new InfoMessageItem(new RalsatraMessage(MessageKeys.AuditTrailFilter_SystemLanguageSelected_msg))))
            {
                FilterTO.Messages.Add(new InfoMessageItem(new RalsatraMessage(MessageKeys.AuditTrailFilter_SystemLanguageSelected_msg)));
            }
        }

        #region Command Properties 

        /// <summary>
        /// Apply filter command initialize
        /// </summary>
        public RalsatraCommand ApplyFilterCommand
        {
            get
            {
                return _applyFilterCommand;
            }

            private set
            {
                _applyFilterCommand = value;
            }
        }

        /// <summary>
        /// Reset Filter command initialize
        /// </summary>
        public RalsatraCommand ResetFilterCommand
        {
            get
            {
                return _resetFilterCommand;
            }

            private set
            {
                _resetFilterCommand = value;
            }
        }

        #endregion 

        #region Public Properties

        /// <summary>
        /// FilterTO property
        /// </summary>
        public AuditTrailViewFilterTO FilterTO
        {
            get
            {
                return _filterTO;
            }

            set
            {
                // The equality check skips redundant notifications when the same instance is
                // assigned again.
                if (_filterTO != value)
                {
                    _filterTO = value;
                    OnPropertyChanged(nameof(FilterTO));
                }
            }
        }

        #endregion

        #region Private Methods   

        /// <summary>
        /// This method is used to Raise method with filter information publish.
        /// </summary>
        /// <param name="obj"></param>
        private void OnApplyFilterCommand(EmptyCommandArgument obj)
        {
            // Subscribers receive the FilterTO instance currently bound to the dialog, wrapped in
            // the event arguments.
            FilterUpdatedEventArgs filterUpdatedEventArgs = new FilterUpdatedEventArgs(FilterTO);
            _eventAggregator.GetEvent<FilterUpdatedEvent>().Publish(filterUpdatedEventArgs);
        }

        /// <summary>
        /// This method is used to check Apply filter command can execute or not.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>Returns boolean value </returns>
        private bool ApplyFilterCommandCanExecute(EmptyCommandArgument obj)
        {
            // When the system language is selected, PopulateErrorAndWarning always appends one
            // info message, so one message is allowed; for example, one validation error plus the
            // info message gives a count of 2 and disables Apply. Without the system language, any
            // message at all disables Apply.
            if (FilterTO.IsSystemLanguageSelected)
            {
                return FilterTO.Messages.Count <= 1;
            }
            return FilterTO.Messages.Count <= 0;
        }

        /// <summary>
        /// This method is used to Reset filter values to initial values.
        /// </summary>
        /// <param name="obj"></param>
        private void OnResetFilterCommand(EmptyCommandArgument obj)
        {
            // Defaults are restored and all contexts selected before Messages is rebuilt, so the
            // info message reflects the language setting after the reset.
            FilterTO.InitializeDefaultValues();
            FilterTO.SelectAllContext();
            // Clearing drops stale validation messages from before the reset; the following
            // Contains check therefore only guards against an item added by the reset calls
            // themselves.
            FilterTO.Messages.Clear();

            if (FilterTO.IsSystemLanguageSelected && !FilterTO.Messages.Contains(new InfoMessageItem(new RalsatraMessage(MessageKeys.AuditTrailFilter_SystemLanguageSelected_msg))))
            {
                FilterTO.Messages.Add(new InfoMessageItem(new RalsatraMessage(MessageKeys.AuditTrailFilter_SystemLanguageSelected_msg)));
            }

            // Re-queries CanExecute so Apply becomes enabled again once the cleared Messages list
            // satisfies ApplyFilterCommandCanExecute.
            ReevaluateCommandsCanExecute();
        }

        /// <summary>
        /// This method is used to check Reset filter command can execute or not.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>Returns boolean value always True</returns>
        private static bool ResetFilterCommandCanExecute(EmptyCommandArgument obj)
        {
            // Reset needs no preconditions, so it is always enabled.
            return true;
        }

        /// <summary>
        /// Runs on every property change of the filter or a context entry. It clears the previous
        /// external result, validates afresh, rebuilds Messages, publishes a language change when
        /// relevant, and refreshes both commands.
        /// </summary>
        private void FilterTO_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A fresh collection per change, so results never accumulate across edits.
            ValidationResults auditFilterResults = new ValidationResults();

            //suspend property change
            FilterTO.PropertyChanged -= FilterTO_PropertyChanged;
            // Clears the previous external validation result before revalidating. The handler is
            // detached around this call so that a PropertyChanged raised by it would not re-enter
            // this method recursively.
            FilterTO.SetExternalValidationResult(this, null);
            //add property change
            FilterTO.PropertyChanged += FilterTO_PropertyChanged;

            // CheckValidation must run before PopulateErrorAndWarning, because the latter builds
            // Messages from the results the former fills in.
            CheckValidation(auditFilterResults);
            PopulateErrorAndWarning(auditFilterResults);

            // Only a change of IsSystemLanguageSelected is announced, carrying the new flag value
            // to subscribers of FilterLanguageUpdatedEvent.
            if (e.PropertyName == nameof(AuditTrailViewFilterTO.IsSystemLanguageSelected))
            {
                FilterLanguageUpdatedEventArgs filterLanguageUpdatedEventArgs = new FilterLanguageUpdatedEventArgs(FilterTO.IsSystemLanguageSelected);
                _eventAggregator.GetEvent<FilterLanguageUpdatedEvent>().Publish(filterLanguageUpdatedEventArgs);
            }

            // Runs last, after Messages has been rebuilt, since ApplyFilterCommandCanExecute
            // depends on the message count.
            ReevaluateCommandsCanExecute();
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "XY: Function is not too complex, refactoring here makes no sense.")]
        private void CheckValidation(ValidationResults auditFilterResults)
        {
            // The user name is only required when a specific user is chosen; an empty name and an
            // over-long name are mutually exclusive errors. For example, a 41-character name
            // yields the max-limit error.
            if (FilterTO.IsSpecificUserSelected)
            {
                if (string.IsNullOrEmpty(FilterTO.UserName))
                {
                    var errorForUserName = new ValidationResult(new RalsatraMessage(ResourceKeys.AuditTrailfilter_UserName_Empty),
                                                                null,
                                                                string.Empty,
                                                                null,
                                                                null);
                    auditFilterResults.AddResult(errorForUserName);
                }
                else if (FilterTO.UserName.Length > 40)
                {
                    var errorForUserName = new ValidationResult(new RalsatraMessage(ResourceKeys.AuditTrailfilter_UserName_Max_Limit),
                                                                null,
                                                                string.Empty,
                                                                null,
                                                                null);
                    auditFilterResults.AddResult(errorForUserName);
                }
            }

            // Same pattern for the experiment name, but the limit comes from the system constants
            // service and is also passed into both messages as a parameter.
            if (!FilterTO.IsAllExperimentSelected)
            {
                if (string.IsNullOrEmpty(FilterTO.ExperimentName))
                {
                    var errorForExperimentName = new ValidationResult(new RalsatraMessage(ResourceKeys.AuditTrailfilter_ExperimentName_Empty, _systemConstantsService.MaxExperimentNameLength),
                                                                       null,
                                                                       string.Empty,
                                                                       null,
                                                                       null);
                    auditFilterResults.AddResult(errorForExperimentName);
                }
                else if (FilterTO.ExperimentName.Length > _systemConstantsService.MaxExperimentNameLength)
                {
                    var errorForExperimentName = new ValidationResult(new RalsatraMessage(ResourceKeys.AuditTrailfilter_ExperimentName_Max_Limit, _systemConstantsService.MaxExperimentNameLength),
                                                                        null,
                                                                        string.Empty,
                                                                        null,
                                                                        null);
                    auditFilterResults.AddResult(errorForExperimentName);
                }
            }

            // Only the presence of a message ID is checked when not all IDs are selected; its
            // value is not range-checked.
            if (!FilterTO.IsAllMessageIdSelected)
            {
                if (!FilterTO.MessageId.HasValue)
                {
                    var errorForMessageId = new ValidationResult(new RalsatraMessage(ResourceKeys.AuditTrailfilter_MessageId_Empty),
                                                                 null,
                                                                 string.Empty,
                                                                 null,
                                                                 null);
                    auditFilterResults.AddResult(errorForMessageId);
                }
            }

            // Each of the four date and time fields is checked for presence independently, and
            // each result is tagged with its property name, so several missing fields produce
            // several errors.
            if (!FilterTO.DateFrom.HasValue)
            {
                var errorForDateFrom = new ValidationResult(new RalsatraMessage(ResourceKeys.AuditTrailfilter_Invalid_DateFrom),
                                                            null,
                                                            nameof(AuditTrailViewFilterTO.DateFrom),
                                                            null,
                                                            null);
                auditFilterResults.AddResult(errorForDateFrom);
            }

            if (!FilterTO.TimeFrom.HasValue)
            {
                var errorForTimeFrom = new ValidationResult(new RalsatraMessage(ResourceKeys.AuditTrailfilter_Invalid_TimeFrom),
                                                            null,
                                                            nameof(AuditTrailViewFilterTO.TimeFrom),
                                                            null,
                                                            null);
                auditFilterResults.AddResult(errorForTimeFrom);
            }

            if (!FilterTO.DateTo.HasValue)
            {
                var errorForDateTo = new ValidationResult(new RalsatraMessage(ResourceKeys.AuditTrailfilter_Invalid_DateTo),
                                                          null,
                                                          nameof(AuditTrailViewFilterTO.DateTo),
                                                          null,
                                                          null);
                auditFilterResults.AddResult(errorForDateTo);
            }

            if (!FilterTO.TimeTo.HasValue)
            {
                var errorForTimeTo = new ValidationResult(new RalsatraMessage(ResourceKeys.AuditTrailfilter_Invalid_TimeTo),
                                                          null,
                                                          nameof(AuditTrailViewFilterTO.TimeTo),
                                                          null,
                                                          null);
                auditFilterResults.AddResult(errorForTimeTo);
            }

            // Compares the full DateTime values; a From date later than the To date is reported
            // against DateFrom.
            if (FilterTO.DateFrom.HasValue)
            {
                if (FilterTO.DateTo.HasValue)
                {
                    if (DateTime.Compare(FilterTO.DateFrom.Value, FilterTO.DateTo.Value) > 0)
                    {
                        var errorForDateRange = new ValidationResult(new RalsatraMessage(ResourceKeys.AuditTrailfilter_DateFrom_GreaterThan_DateTo),
                                                                     null,
                                                                     nameof(AuditTrailViewFilterTO.DateFrom),
                                                                     null,
                                                                     null);
                        auditFilterResults.AddResult(errorForDateRange);
                    }
                }
            }

            // The time order only matters when both dates are equal and all four values are
            // present. For example, with the same date, a TimeFrom of 14:00 and a TimeTo of 09:30
            // gives 14:00 > 09:30 and a TimeFrom error; on different dates the times are not
            // compared.
            if (FilterTO.DateFrom.HasValue)
            {
                if (FilterTO.DateTo.HasValue)
                {
                    if (FilterTO.TimeFrom.HasValue)
                    {
                        if (FilterTO.TimeTo.HasValue)
                        {
                            if (DateTime.Compare(FilterTO.DateFrom.Value, FilterTO.DateTo.Value) == 0)
                            {
                                // Only the time-of-day parts are compared, so any date component
                                // carried in the time values is ignored.
                                if (FilterTO.TimeFrom.Value.TimeOfDay > FilterTO.TimeTo.Value.TimeOfDay)
                                {
                                    var errorForTimeRange = new ValidationResult(new RalsatraMessage(ResourceKeys.AuditTrailfilter_TimeFrom_GreaterThan_TimeTo),
                                                                                 null,
                                                                                 nameof(AuditTrailViewFilterTO.TimeFrom),
                                                                                 null,
                                                                                 null);
                                    auditFilterResults.AddResult(errorForTimeRange);
                                }
                            }
                        }
                    }
                }
            }

            // At least one context must remain selected; a filter with every context cleared is
            // rejected.
            if (FilterTO.ContextInformation.Where(c => c.IsContextSelected).Count() == 0)
            {
                var errorForContext = new ValidationResult(new RalsatraMessage(ResourceKeys.AuditTrailfilter_No_Context_Selected),
                                                           null,
                                                           null,//this element doesn't exist in the screen so we provide a null tag
                                                           null,//this element doesn't exist in the screen so we provide a null tag
                                                           null);
                auditFilterResults.AddResult(errorForContext);
            }

            // Detached again for the same reentrancy reason as in FilterTO_PropertyChanged,
            // because this method is called from inside that handler.
            FilterTO.PropertyChanged -= FilterTO_PropertyChanged;
            // An empty result set is passed as null, so a valid filter clears the external
            // validation result rather than storing an empty collection.
            if (auditFilterResults.Count == 0)
            {
                FilterTO.SetExternalValidationResult(this, null);
            }
            else
            {
                FilterTO.SetExternalValidationResult(this, auditFilterResults);
            }
            FilterTO.PropertyChanged += FilterTO_PropertyChanged;
        }

        /// <summary>
        /// Populate error and warning messages in to the Messages list.
        /// </summary>
        /// <param name="auditFilterResults">AuditTrailFilter validation results</param>
        private void PopulateErrorAndWarning(ValidationResults auditFilterResults)
        {
            // Messages is rebuilt from scratch on each validation pass, so it mirrors only the
            // latest results.
            FilterTO.Messages.Clear();
            FilterTO.Messages.AddRange(ValidationResultConverter.ConvertToMessageItems(auditFilterResults));

            // The info message is appended after the converted errors, which is why
            // ApplyFilterCommandCanExecute allows exactly one extra message when the system
            // language is selected.
            if (FilterTO.IsSystemLanguageSelected)
            {
                FilterTO.Messages.Add(new InfoMessageItem(new RalsatraMessage(MessageKeys.AuditTrailFilter_SystemLanguageSelected_msg)));
            }
        }

        /// <summary>
        /// Creating the command
        /// </summary>
        private void CreateLocalCommands()
        {
            // Both commands take this view model as their first argument and pair an execute
            // method with a CanExecute predicate that is re-queried by
            // ReevaluateCommandsCanExecute.
            ApplyFilterCommand = new RalsatraCommand(this, OnApplyFilterCommand, ApplyFilterCommandCanExecute);
            ResetFilterCommand = new RalsatraCommand(this, OnResetFilterCommand, ResetFilterCommandCanExecute);
        }

        /// <summary>
        /// Reevaluate all the commands its can execute property
        /// </summary>
        protected override void ReevaluateCommandsCanExecute()
        {
            // The base call comes first, and then both local commands raise CanExecuteChanged so
            // that bound buttons re-query their predicates.
            base.ReevaluateCommandsCanExecute();

            ApplyFilterCommand.RaiseCanExecuteChanged();
            ResetFilterCommand.RaiseCanExecuteChanged();
        }
		#endregion
	}
}

/*
 * Drives a table of audit trail messages: a filter event starts an asynchronous retrieval, the
 * matching result event fills a grid view whose rows carry user display names, and a print command
 * repeats the retrieval with the same filter before turning the rows into a PDF report. Each
 * retrieval is tagged with a fresh ServiceHandle stored in a field, and the shared result handler
 * tells filter results from print results by comparing handles, so only the latest request of each
 * kind is acted on. ResultsAvailable is cleared when a request starts and set again when its
 * results or error arrive, and IsBusy is its inverse. Printing subscribes to a report completion
 * event and shows a busy dialog; the completion handler unsubscribes, renders, saves and previews
 * the file named when printing began.
 */
namespace Ident.Service.Dialogs.AuditTrail
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;
    using Microsoft.Practices.Composite.Events;
    using Unity;
    using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
    using Ralsatra.ApplicationFramework.Foundation.Data;
    using Ralsatra.ApplicationFramework.Foundation.Exceptions;
    using Ralsatra.ApplicationFramework.Foundation.Logging;
    using Ralsatra.ApplicationFramework.Foundation.Utility;
    using Ralsatra.ApplicationFramework.Internationalization;
    using Ralsatra.ApplicationFramework.Presentation.Commands;
    using Ralsatra.ApplicationFramework.Presentation.Dialogs;
    using Ralsatra.ApplicationFramework.Presentation.Dialogs.Progress;
    using Ralsatra.ApplicationFramework.Presentation.MVVM;
    using Ident.Infrastructure.Events.ReportViewer;
    using Ident.Infrastructure.Interfaces.ReportGenerator;
    using Ident.Infrastructure.Services;
    using Ident.Infrastructure.TransferObjects;
    using Ident.ObjectModel.AuditTrail;
    using Ident.Service.Events;
    using Ident.Service.Services.AuditTrail;
    using Ralsatra.GalteLin.Model;
    using Ralsatra.GalteLin.Services;
    using Xceed.Wpf.DataGrid;
    using Ident.Service.Resources;

    /// <summary>
    /// View-Model for the Audit Trail Table
    /// </summary>
    public class AuditTrailTableViewModel : ViewModelBase, IAuditTrailTableViewModel
    {
        #region Fields
        /// <summary>
        /// Row count above which a print needs user confirmation: 201 or more rows ask first, while
        /// exactly 200 prints without asking. The check is skipped when the retrieval was
        /// restricted, because that case ends in an error instead.
        /// </summary>
        private const int MessagesCountThreshold = 200;

        /// <summary>
        /// The event aggregator.
        /// </summary>
        private readonly IEventAggregator eventAggregator;

        /// <summary>
        /// The System constants service.
        /// </summary>
        private readonly ISystemConstantsService systemConstants;

        /// <summary>
        /// Appended after the timestamped name built in GetAuditTrailReportFileName.
        /// </summary>
        private const string PdfExtension = ".pdf";

        /// <summary>
        /// The filter parameters that should show the filtered audit trail messages
        /// </summary>
        private AuditTrailViewFilterTO auditTrailFilterParameters;

        /// <summary>
        /// The unit of work instance for perisitence.
        /// </summary>
        private IUnitOfWork unitOfWork;

        /// <summary>
        /// The Collection view of the Audit Trail messages
        /// </summary>
        private DataGridCollectionView auditTrailMessageCollection;

        /// <summary>
        /// The Audit Trail Report Generation Service
        /// </summary>
        private IAuditTrailReportGenerationService reportGenerator;

        /// <summary>
        /// The busy dialog view model.
        /// </summary>
        private IBusyDialogViewModel busyDialogViewModel;

        /// <summary>
        /// Resolved in OnActivate and used by the print branch of OnAuditTrailResultsArrived to ask
        /// before printing more than MessagesCountThreshold rows.
        /// </summary>
        private IConfirmationDialogViewModel confirmationDialogViewModel;

        /// <summary>
        /// Resolved in OnActivate; the print branch uses it to report that a restricted result
        /// cannot be printed.
        /// </summary>
        private IErrorDialogViewModel errorDialogViewModel;

        /// <summary>
        /// Resolved in OnActivate; the print branch uses it to tell the user that the print
        /// retrieval returned more rows than the table showed.
        /// </summary>
        private IInformationDialogViewModel informationDialogViewModel;

        /// <summary>
        /// Get all the users from AD / DB
        /// </summary>
        private IEnumerable<UserInfo> allUsers;

        /// <summary>
        /// Whether the system language is selected
        /// </summary>
        private bool isSystemLanguageSelected;
         
        /// <summary>
        /// Set by InitializeAndProcessPrint just before report generation starts and read later by
        /// OnAuditTrailReportGenerationCompleted to save and preview the PDF, so the two calls
        /// share this path across the asynchronous gap.
        /// </summary>
        private string auditTrailReportFilename;

        /// <summary>
        /// Handle to show if there are results or not
        /// </summary>
        private bool resultsAvailable = true;

        /// <summary>
        /// to handle all the filter result operations
        /// </summary>
        private ServiceHandle filterResultHandle;

        /// <summary>
        /// To handle all the Audit Trail Messages generation report operation
        /// </summary>
        private ServiceHandle printHandle;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailTableViewModel"/> class.
        /// </summary>
        /// <param name="container"> Unity Container</param>
        /// <param name="eventAggregator">Event aggregator instance</param>
        /// <param name="systemConstantsService">System constants service instance</param>
        public AuditTrailTableViewModel(
            IUnityContainer container,
            IEventAggregator eventAggregator,
            ISystemConstantsService systemConstantsService)
            : base(container)
        {
            // The setter raises change notifications for both ResultsAvailable and IsBusy only
            // when the value differs from the field.
            this.ResultsAvailable = true;
            // The command's can-execute check reads auditTrailMessageCollection, which stays null
            // until OnPrepare assigns it.
            this.CreateLocalCommands();
            this.DisplayName = Labels.AuditTrailTable_WindowTitle;
            this.eventAggregator = eventAggregator;
            this.systemConstants = systemConstantsService;
        }
        #endregion

        #region Life Cycle

        /// <summary>
        /// Prepares the ViewModel.
        /// </summary>
        protected override void OnPrepare()
        {
            base.OnPrepare();
            // Starts with an empty view so the grid has something to bind to and the print command
            // stays disabled until a filter result fills it.
            this.auditTrailMessageCollection = new DataGridCollectionView(new List<AuditTrailMessageWithUserReference>(), typeof(AuditTrailMessageWithUserReference), false, false);
            this.IsSystemLanguageSelected = true;
            // Resolved once here and reused by every print in InitializeAndProcessPrint.
            this.reportGenerator = this.Container.Resolve<IAuditTrailReportGenerationService>();

            // Subscribe to Filter Event
            this.eventAggregator.GetEvent<FilterUpdatedEvent>().Subscribe(this.OnFilterParametersApplied);

            // Subscribe to Result Event
            this.eventAggregator.GetEvent<AuditTrailFilterResultEvent>().Subscribe(this.OnAuditTrailResultsArrived);
        }

        /// <summary>
        /// Activates the ViewModel. It gets active when view gets active.
        /// </summary>
        protected override void OnActivate()
        {
            base.OnActivate();

            // Resolve the Dialog View Models.
            this.confirmationDialogViewModel = this.Container.Resolve<IConfirmationDialogViewModel>();
            this.errorDialogViewModel = this.Container.Resolve<IErrorDialogViewModel>();
            this.informationDialogViewModel = this.Container.Resolve<IInformationDialogViewModel>();
            this.busyDialogViewModel = this.Container.Resolve<IBusyDialogViewModel>();
            // The unit of work is only created when none exists; OnDeactivate disposes it and sets
            // it to null so the next activation creates a fresh one.
            if (this.unitOfWork == null)
            {
                // Create the UnitOfWork to access the persistence.
                this.unitOfWork = this.Container.Resolve<IUnitOfWorkFactory>().Create();
            }
        }

        /// <summary>
        /// Deactivates the ViewModel. It gets inactive when view gets inactive.
        /// </summary>
        protected override void OnDeactivate()
        {
            base.OnDeactivate();
            // Guards against a deactivation that happens without an earlier activation having
            // created a unit of work.
            if (this.unitOfWork != null)
            {
                this.unitOfWork.Dispose();
                this.unitOfWork = null;
            }
        }

        protected override void OnDispose()
        {
            base.OnDispose();
        }

        /// <summary>
        /// Releases the ViewModel.
        /// </summary>
        protected override void OnRelease()
        {
            base.OnRelease();
            // Removes the same handlers OnPrepare added, so a released instance no longer reacts
            // to filter or result events.
            this.eventAggregator.GetEvent<FilterUpdatedEvent>().Unsubscribe(this.OnFilterParametersApplied);
            this.eventAggregator.GetEvent<AuditTrailFilterResultEvent>().Unsubscribe(this.OnAuditTrailResultsArrived);
        }
        #endregion
        #region Properties

        /// <summary>
        /// Gets the AuditTrailMessageCollectionView.
        /// </summary>
        public DataGridCollectionView AuditTrailMessageCollectionView
        {
            get
            {
                return this.auditTrailMessageCollection;
            }
        }

        /// <summary>
        /// Gets IsSystemLanguageSelected.
        /// </summary>
        public bool IsSystemLanguageSelected
        {
            get
            {
                return this.isSystemLanguageSelected;
            }

            // Private: changed only inside this class, and OnPrepare sets it to true.
            private set
            {
                if (this.isSystemLanguageSelected != value)
                {
                    this.isSystemLanguageSelected = value;
                    this.OnPropertyChanged(() => this.IsSystemLanguageSelected);
                }
            }
        }

        /// <summary>
        /// Gets / Sets PrintAuditTrailCommand.
        /// </summary>
        public RalsatraCommand PrintAuditTrailCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets ResultsAvailable.
        /// Used to show the No audit trails available text below the audit trail datagrid
        /// </summary>
        public bool ResultsAvailable
        {
            get
            {
                return this.resultsAvailable;
            }

            private set
            {
                // Notifies IsBusy as well, because IsBusy has no field of its own and is computed
                // from this one.
                if (this.resultsAvailable != value)
                {
                    this.resultsAvailable = value;
                    this.OnPropertyChanged(() => this.ResultsAvailable);
                    this.OnPropertyChanged(() => this.IsBusy);
                }
            }
        }

        /// <summary>
        /// Gets IsBusy.
        /// Used to show the spinner from the start of a retrieval until its results arrived.
        /// </summary>
        public bool IsBusy
        {
            get
            {
                // True from the moment a filter or print retrieval starts until its results or a
                // matching error are handled.
                return !this.resultsAvailable;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Populates the AuditTrailMessage Collection.
        /// </summary>
        /// <param name="auditTrailMessages">The AuditTrail Message.</param>
        private void PopulateAuditTrailMessageCollection(IEnumerable<AuditTrailMessage> auditTrailMessages)
        {
            IList<AuditTrailMessageWithUserReference> messagesWithUserReferences = new List<AuditTrailMessageWithUserReference>();
            // The user list is fetched again on every population, so names reflect the user
            // service at the time results arrive.
            this.allUsers = this.Container.Resolve<IUserManagementService>().AllUsers;

            foreach (var item in auditTrailMessages)
            {
                // Each message is wrapped with a display name; a UserId with no matching user
                // keeps the raw id as its name.
                messagesWithUserReferences.Add(new AuditTrailMessageWithUserReference(item, this.GetUserName(item.UserId)));
            }

            // Set the DataGridCollectionView 
            this.auditTrailMessageCollection = new DataGridCollectionView(messagesWithUserReferences, typeof(AuditTrailMessageWithUserReference), false, false);
            this.OnPropertyChanged(() => this.AuditTrailMessageCollectionView);
        }

        /// <summary>
        /// Builds the display text for a known user: service users show only their user name, and
        /// others fill the AuditTrailTable_UserName template with first name, last name and user
        /// name, formatted with the invariant culture.
        /// </summary>
        private static string GetUserName(UserInfo user)
        {
            if (user.IsServiceUser)
            {
                return user.UserName;
            }

            return StringFormatter.Format(System.Globalization.CultureInfo.InvariantCulture, Messages.AuditTrailTable_UserName, user.FirstName, user.LastName, user.UserName);
        }

        /// <summary>
        /// Gets the first name and last name from User AD / DB
        /// </summary>
        /// <param name="userName">User Name of User</param>
        /// <returns>First Name and Last Name Combined</returns>
        private string GetUserName(string userName)
        {
            // Matches user names with ordinary string equality, so the comparison is
            // case-sensitive; when several users share a name, the first one in the list wins.
            var userDetails = this.allUsers.Where(d => d.UserName == userName).FirstOrDefault();

            if (userDetails == null)
            {
                return userName;
            }
            else
            {
                return GetUserName(userDetails);
            }
        }

        /// <summary>
        /// Creates the local commands.
        /// </summary>
        private void CreateLocalCommands()
        {
            // Can-execute is reevaluated through ReevaluateCommandsCanExecute after each
            // population of the table.
            this.PrintAuditTrailCommand =
                    new RalsatraCommand(
                        this, this.OnPrintAuditTrailCommandExecute, this.CanPrintAuditTrailCommandExecute);
        }

        protected override void ReevaluateCommandsCanExecute()
        {
            base.ReevaluateCommandsCanExecute();
            // Needed because can-execute depends on whether the table is empty, which changes each
            // time results arrive.
            this.PrintAuditTrailCommand.RaiseCanExecuteChanged();
        }
        #endregion
        #region Event Handlers
        /// <summary>
        /// Get the audit trail messages according to the selected filter
        /// </summary>
        /// <param name="filterToParameters">Parameters that are required to filter</param>
        private void OnFilterParametersApplied(FilterUpdatedEventArgs filterToParameters)
        {
            // Shows the busy state and hides the "no results" state until
            // OnAuditTrailResultsArrived handles this request's result.
            this.ResultsAvailable = false;

            // clear the AuditTrailMessageCollection from the previous filter results.
            this.PopulateAuditTrailMessageCollection(new List<AuditTrailMessage>());
            // The filter is kept as a clone so later prints reuse exactly the parameters of this
            // retrieval.
            this.auditTrailFilterParameters = (AuditTrailViewFilterTO)filterToParameters.Filter.DeepClone();
            IAuditTrailRetrievalController auditTrailRetrieval
                = this.Container.Resolve<IAuditTrailRetrievalController>();
            // A new handle replaces the previous one, so a result still pending for an earlier
            // filter no longer matches and is ignored when it arrives.
            this.filterResultHandle = new ServiceHandle();
            auditTrailRetrieval.RetrieveAuditTrailsAsync(this.filterResultHandle, this.auditTrailFilterParameters);
        }

        private void OnAuditTrailResultsArrived(AuditTrailFilterResultEventArguments args)
        {
            
            // On any error the message is logged first; persistence failures are rethrown wrapped
            // in a new PersistenceException for every handle, while other errors are only shown
            // for the current filter or print request.
            if (args.Error != null)
            {
                this.GetLogger().Log(RalsatraLogCategory.Exception, args.Error);
                if (args.Error.IsOrContainsExceptionOfType<PersistenceException>())
                {
                    throw new PersistenceException(
                        new FixedValueRalsatraMessage(TechnicalMessages.PersistenceError),
                        args.Error);
                }

                // Errors from outdated handles are logged but leave the busy state alone, since a
                // newer request is still pending.
                if (args.Handle == this.filterResultHandle || args.Handle == this.printHandle)
                {
                    this.ResultsAvailable = true;
                    this.Container.Resolve<IErrorDialogViewModel>().ShowError(((RalsatraException)args.Error).MessageWrapper, ErrorMessages.Error);
                }

                return;
            }

            // Results whose handle matches neither current handle fall through both branches and
            // are dropped.
            if (args.Handle == this.filterResultHandle)
            {
                this.PopulateAuditTrailMessageCollection(args.AuditTrails);
                this.AuditTrailMessageCollectionView.Refresh();
                this.ReevaluateCommandsCanExecute();
                this.ResultsAvailable = true;
                // When the table is not empty, the user is told only if the service cut the result
                // at AuditTrailByFilterMaxQuerySize.
                if (this.auditTrailMessageCollection.IsEmpty)
                {
                    var summaryInfoMessage = new RalsatraMessage(Messages.MessageKeys.AuditTrailfilter_Audit_Trail_Messages_Empty);
                    this.Container.Resolve<IInformationDialogViewModel>().ShowInformation(summaryInfoMessage, Labels.AuditTrailTable_Information);
                }
                else if (args.WasRestricted)
                {
                    var summaryInfoMessage = new RalsatraMessage(Messages.MessageKeys.AuditTrailfilter_Audit_Trail_ToManyResults, this.systemConstants.AuditTrailByFilterMaxQuerySize);
                    this.Container.Resolve<IInformationDialogViewModel>().ShowInformation(summaryInfoMessage, Labels.AuditTrailTable_Information);
                }
            }
            else if (args.Handle == this.printHandle)
            {
                // Row count of the table before the print retrieval replaces it, used to detect
                // rows added since the last filter.
                int previousCount = this.AuditTrailMessageCollectionView.Count;
                this.PopulateAuditTrailMessageCollection(args.AuditTrails);
                this.AuditTrailMessageCollectionView.Refresh();
                this.ReevaluateCommandsCanExecute();
                this.ResultsAvailable = true;
                // For example, a table of 150 rows refreshed to 160 by the print retrieval
                // triggers this notice; an equal or smaller count does not.
                if (previousCount < this.AuditTrailMessageCollectionView.Count)
                {
                    var auditTrailTableMessage = new RalsatraMessage(Messages.MessageKeys.AuditTrailTable_acknowledgeTableUpdate);
                    this.informationDialogViewModel.ShowInformation(auditTrailTableMessage, Labels.AuditTrailTable_Information);
                }

                // For example, 250 unrestricted rows ask for confirmation; if the user picks
                // anything other than OK, the method returns and nothing is printed, while the
                // table already shows the refreshed rows.
                if (this.AuditTrailMessageCollectionView.Count > MessagesCountThreshold && !args.WasRestricted)
                {
                    var summaryQuestionMessage = new RalsatraMessage(Messages.MessageKeys.AuditTrailTable_TooManyMessages_PrintConfirmation, this.AuditTrailMessageCollectionView.Count);
                    if (this.confirmationDialogViewModel.ShowConfirmation(
                            summaryQuestionMessage, Labels.AuditTrailReport_PrintConfirmation_lbl) != System.Windows.MessageBoxResult.OK)
                    {
                        // cancel print search if we have too many results and the user does not want to accept this.
                        // No need for user acknowledgement in the case cancel was pressed since this is what the user wanted anyway.
                        return;
                    }
                }

                // A restricted print result is never printed, whatever its size; the user gets an
                // error naming the maximum query size instead.
                if (args.WasRestricted)
                {
                    var summaryErrorMessage = new RalsatraMessage(ErrorMessages.MessageKeys.AuditTrailTable_TooManyMessages_PrintError, this.systemConstants.AuditTrailByFilterMaxQuerySize);
                    this.errorDialogViewModel.ShowError(
                        summaryErrorMessage,
                        Labels.AuditTrailReport_PrintConfirmation_lbl);
                }
                else
                {
                    this.InitializeAndProcessPrint(); 
                }
            }
        }

        /// <summary>
        /// Any exception while rendering, saving or previewing is handled in the same way, so a
        /// general catch follows the RalsatraException catch.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "XY: All other exceptions are handled the same way.")]
        private void OnAuditTrailReportGenerationCompleted(AuditTrailReportGenerationCompletedArgs arguments)
        {
            
            // Unsubscribes first, so each call to InitializeAndProcessPrint leads to at most one
            // completion being handled by this subscription.
            this.Container.Resolve<IEventAggregator>().GetEvent<AuditTrailReportGenerationCompletedEvent>().Unsubscribe(this.OnAuditTrailReportGenerationCompleted);
            // The busy dialog opened in InitializeAndProcessPrint is closed before any error
            // handling, so error dialogs do not appear behind it.
            this.busyDialogViewModel.Close();
            if (arguments.Error != null)
            {
                // Persistence failures are rethrown wrapped, before any logging or dialog; other
                // generation errors are logged as trace and reported with a generic message.
                if (arguments.Error.IsOrContainsExceptionOfType<PersistenceException>())
                {
                    throw new PersistenceException(
                        new FixedValueRalsatraMessage(TechnicalMessages.PersistenceError),
                        arguments.Error);
                }

                this.GetLogger().Log(RalsatraLogCategory.Trace, arguments.Error);
                var errorMessage = new RalsatraMessage(ErrorMessages.MessageKeys.FailedToGenerateReport);
                this.Container.Resolve<IErrorDialogViewModel>().ShowError(errorMessage, ErrorMessages.Error);
                return;
            }

            try
            {
                // Renders the generated data sources and report stream into bytes, which are then
                // saved as a PDF using protection values from SystemConstantsService.
                var reportBytes =
                    this.Container.Resolve<IReportRenderer>()
                        .RefreshReport(arguments.DataSources, arguments.ReportStream);
                this.Container.Resolve<IReportHelperService>().SavePdf(
                    reportBytes,
                    this.auditTrailReportFilename,
                    SystemConstantsService.PdfUserPassword,
                    SystemConstantsService.PdfOwnerPassword);
                // Preview opens the file just written, so it depends on SavePdf having succeeded;
                // a failure in either step lands in the catch blocks below.
                this.Container.Resolve<IReportHelperService>().PreviewReport(this.auditTrailReportFilename);
            }
            catch (RalsatraException ralsatraExp)
            {
               // Ralsatra exceptions carry their own message, which is shown directly.
               this.GetLogger().Log(RalsatraLogCategory.Trace, ralsatraExp);
               this.Container.Resolve<IErrorDialogViewModel>().ShowError(ralsatraExp.MessageWrapper, ErrorMessages.Error);
            }
            catch (Exception exp)
            {
                // Other exceptions get the same generic message used when the generation itself
                // fails.
                var errorMessage = new RalsatraMessage(ErrorMessages.MessageKeys.FailedToGenerateReport);
                this.GetLogger().Log(RalsatraLogCategory.Trace, exp);
                this.Container.Resolve<IErrorDialogViewModel>().ShowError(errorMessage, ErrorMessages.Error);
            }
        }

        /// <summary>
        /// Builds a path in the user profile folder from a message prefix plus local time in the
        /// pattern _ddMMyy_HHmm and the .pdf extension; for example, a time of 14:05 gives a name
        /// ending in _1405.pdf.
        /// </summary>
        private static string GetAuditTrailReportFileName()
        {
            DateTime currentTime = DateTime.Now;
            return Path.Combine(
                Environment.GetEnvironmentVariable(@"USERPROFILE"),
                Messages.AuditTrailReport_FileName_Header + currentTime.ToString(
                    "_ddMMyy_HHmm",
                    System.Globalization.CultureInfo.CurrentCulture)) + PdfExtension;
        }
        #endregion

        #region Command Handlers / Trigger Input

        /// <summary>
        /// query the audit trail messages in case of a pdf printing
        /// </summary>
        /// <param name="e">Ralsatra command argument</param>
        private void OnPrintAuditTrailCommandExecute(EmptyCommandArgument e)
        {
            // Print first runs a fresh retrieval with the filter saved by
            // OnFilterParametersApplied; the actual printing happens in OnAuditTrailResultsArrived
            // once the results for this handle arrive.
            this.ResultsAvailable = false;
            IAuditTrailRetrievalController auditTrailRetrieval
                = this.Container.Resolve<IAuditTrailRetrievalController>();
            // The new handle marks the next result event as a print result rather than a filter
            // result.
            this.printHandle = new ServiceHandle();
            auditTrailRetrieval.RetrieveAuditTrailsAsync(this.printHandle, this.auditTrailFilterParameters);
        }

        /// <summary>
        /// Initialize the generate report
        /// </summary>
        private void InitializeAndProcessPrint()
        {
            // Paired with the Unsubscribe at the start of OnAuditTrailReportGenerationCompleted.
            this.Container.Resolve<IEventAggregator>().GetEvent<AuditTrailReportGenerationCompletedEvent>().Subscribe(this.OnAuditTrailReportGenerationCompleted);
            this.busyDialogViewModel.Show(Messages.DocumentGenerationInProgress);

            AuditTrailFilterTO clonedAuditTrailFilterParameters = this.auditTrailFilterParameters.DeepClone();
            // Reports whether every context in the filter was selected; this flag is passed to the
            // report generator alongside the filter.
            bool isAllContextsSelected = clonedAuditTrailFilterParameters.ContextInformation.All(item => item.IsContextSelected);

            List<AuditTrailMessage> filteredMessages = new List<AuditTrailMessage>();

            // Takes the rows of the print retrieval from the current view, read as
            // AuditTrailMessage instances.
            foreach (AuditTrailMessage filteredMessage in this.AuditTrailMessageCollectionView)
            {
                filteredMessages.Add(filteredMessage);
            }

            // Dates are only converted when both date and time are present; with a date alone, the
            // clone keeps its values unchanged.
            if (this.auditTrailFilterParameters.DateFrom.HasValue)
            {
                if (this.auditTrailFilterParameters.TimeFrom.HasValue)
                {
                    // The stored date plus time of day is treated as UTC and converted to local
                    // time. For example, 23:30 UTC with a local offset of +2 hours becomes 01:30,
                    // so DateFrom moves to the next day and TimeFrom holds 01:30.
                    var auditTrailFromDatelocalTimeParameters = new DateTime(
                            this.auditTrailFilterParameters.DateFrom.Value.Ticks,
                            DateTimeKind.Utc) + this.auditTrailFilterParameters.TimeFrom.Value.TimeOfDay;
                    clonedAuditTrailFilterParameters.DateFrom = auditTrailFromDatelocalTimeParameters.ToLocalTime().Date;
                    // TimeFrom keeps only the local time of day, stored as ticks of less than one
                    // day and marked Local.
                    clonedAuditTrailFilterParameters.TimeFrom =
                        new DateTime(
                                auditTrailFromDatelocalTimeParameters.ToLocalTime().TimeOfDay.Ticks,
                                DateTimeKind.Local);
                }
            }

            if (this.auditTrailFilterParameters.DateTo.HasValue)
            {
                if (this.auditTrailFilterParameters.TimeTo.HasValue)
                {
                    // Same UTC to local conversion as for the start of the range, applied to the
                    // end date and time.
                    var auditTrailToDatelocalTimeParameters = new DateTime(
                            this.auditTrailFilterParameters.DateTo.Value.Ticks,
                            DateTimeKind.Utc) + this.auditTrailFilterParameters.TimeTo.Value.TimeOfDay;
                    clonedAuditTrailFilterParameters.DateTo = auditTrailToDatelocalTimeParameters.ToLocalTime().Date;
                    clonedAuditTrailFilterParameters.TimeTo =
                        new DateTime(
                                auditTrailToDatelocalTimeParameters.ToLocalTime().TimeOfDay.Ticks,
                                DateTimeKind.Local);
                }
            }
            // generate the filename for PDF printing.
            this.auditTrailReportFilename = GetAuditTrailReportFileName();

            // Starts asynchronous generation; its result arrives through the completion event
            // subscribed above. The generator receives only the file name, without the user
            // profile folder.
            this.reportGenerator.GenerateAuditTrailReportAsync(
                new ServiceHandle(),
                filteredMessages,
                clonedAuditTrailFilterParameters,
                isAllContextsSelected,
                Path.GetFileName(this.auditTrailReportFilename));
        }

        /// <summary>
        /// Determines whether the PrintAuditTrailCommand Command can be executed.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>
        /// <c>true</c> if PrintAuditTrailCommand Command can be executed; otherwise, <c>false</c>
        /// </returns>
        private bool CanPrintAuditTrailCommandExecute(EmptyCommandArgument obj)
        {
            // Printing is allowed only while the table holds at least one row; before the first
            // filter result the view is the empty one created in OnPrepare.
            return !this.auditTrailMessageCollection.IsEmpty;
        }
        #endregion
    }
}

/*
 * Exercises the audit trail filter view model through the framework life cycle: each test gets a
 * host, resolves the filter from it, prepares it into a fresh region manager and activates it. The
 * tests then edit the filter transfer object directly and read back the error texts and whether
 * the apply command can execute. Validation is expected to run as soon as a property is set, since
 * each assertion follows an assignment with no further call. One test also builds the table view
 * model with a recording retrieval controller, to follow an applied filter to the retrieval
 * request. Two tests subscribe to aggregator events to see what the filter publishes.
 */
namespace Ident.Service.Tests
{
    using System;
    using System.Linq;
    using Ident.Infrastructure.TransferObjects;
    using Ident.Service.Dialogs.AuditTrail;
    using Ident.Service.Events;
    using Ident.Service.Resources;
    using Ident.Service.Services.AuditTrail;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Composite.Regions;
    using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
    using Ralsatra.ApplicationFramework.Foundation.Security;
    using Ralsatra.Theme.Utility;
    using Unity;
    using Xunit;

    /// <summary>
    /// Editing, validating, applying and resetting the audit trail filter, and switching its language.
    /// </summary>
    public class AuditTrailFilterTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test starts with its
        /// own host and container, and registrations made by one test do not reach another.
        /// </summary>
        private readonly ServiceHost host = new ServiceHost(PermissionName.ViewSystemData);

        private readonly AuditTrailFilterViewModel filter;

        public AuditTrailFilterTests()
        {
            this.filter = (AuditTrailFilterViewModel)this.host.Resolve<IAuditTrailFilterViewModel>();
            // Prepare creates the filter's scoped region manager and adds the filter to the named
            // region before OnPrepare runs; Activate then calls OnActivate only when
            // UserCanActivate is true.
            this.filter.Prepare(new RegionManager(), RegionNames.AuditTrailFilterRegion);
            this.filter.Activate();
        }

        private AuditTrailViewFilterTO FilterTO => this.filter.FilterTO;

        private bool ApplyEnabled => this.filter.ApplyFilterCommand.CanExecute(null);

        /// <summary>
        /// Only error items are collected, as texts, so info items in the same list do not affect
        /// the one-element array comparisons below.
        /// </summary>
        private string[] Errors => this.FilterTO.Messages.OfType<ErrorMessageItem>().Select(item => item.Message.Text).ToArray();

        [Fact]
        public void AnInvalidValueShowsItsErrorAndDisablesApplyUntilItIsCorrected()
        {
            Assert.True(this.ApplyEnabled);

            // With a specific user selected and no name yet, the empty-name error is expected
            // alone, and the info item still present shows that errors are listed next to it
            // rather than replacing it.
            this.FilterTO.IsSpecificUserSelected = true;

            Assert.Equal(new[] { ErrorMessages.AuditTrailfilter_UserName_Empty }, this.Errors);
            Assert.Contains(this.FilterTO.Messages, item => item is InfoMessageItem);
            Assert.False(this.ApplyEnabled);

            this.FilterTO.UserName = "jdoe";

            Assert.Empty(this.Errors);
            Assert.True(this.ApplyEnabled);
        }

        [Theory]
        [InlineData("UserNameTooLong")]
        [InlineData("ExperimentNameEmpty")]
        [InlineData("ExperimentNameTooLong")]
        [InlineData("MessageIdEmpty")]
        [InlineData("DateFromEmpty")]
        [InlineData("TimeFromEmpty")]
        [InlineData("DateToEmpty")]
        [InlineData("TimeToEmpty")]
        [InlineData("DateFromAfterDateTo")]
        [InlineData("TimeFromAfterTimeTo")]
        [InlineData("NoContext")]
        public void EachInvalidFilterValueGivesItsError(string invalidValue)
        {
            // Each case breaks exactly one value; comparing against a one-element array requires
            // every other value to keep passing validation, so only that case's error is listed.
            string expected;
            switch (invalidValue)
            {
                case "UserNameTooLong":
                    this.FilterTO.IsSpecificUserSelected = true;
                    // A name of 41 characters is expected to exceed the user name limit.
                    this.FilterTO.UserName = new string('u', 41);
                    expected = ErrorMessages.AuditTrailfilter_UserName_Max_Limit;
                    break;
                case "ExperimentNameEmpty":
                    this.FilterTO.IsAllExperimentSelected = false;
                    // The experiment messages are formatted with 40, so the 41-character name in
                    // the next case is one past that figure.
                    expected = string.Format(ErrorMessages.AuditTrailfilter_ExperimentName_Empty, 40);
                    break;
                case "ExperimentNameTooLong":
                    this.FilterTO.IsAllExperimentSelected = false;
                    this.FilterTO.ExperimentName = new string('e', 41);
                    expected = string.Format(ErrorMessages.AuditTrailfilter_ExperimentName_Max_Limit, 40);
                    break;
                case "MessageIdEmpty":
                    this.FilterTO.IsAllMessageIdSelected = false;
                    expected = ErrorMessages.AuditTrailfilter_MessageId_Empty;
                    break;
                case "DateFromEmpty":
                    this.FilterTO.DateFrom = null;
                    expected = ErrorMessages.AuditTrailfilter_Invalid_DateFrom;
                    break;
                case "TimeFromEmpty":
                    this.FilterTO.TimeFrom = null;
                    expected = ErrorMessages.AuditTrailfilter_Invalid_TimeFrom;
                    break;
                case "DateToEmpty":
                    this.FilterTO.DateTo = null;
                    expected = ErrorMessages.AuditTrailfilter_Invalid_DateTo;
                    break;
                case "TimeToEmpty":
                    this.FilterTO.TimeTo = null;
                    expected = ErrorMessages.AuditTrailfilter_Invalid_TimeTo;
                    break;
                case "DateFromAfterDateTo":
                    // Tomorrow fails only because DateTo is expected to stay at an earlier date,
                    // such as today.
                    this.FilterTO.DateFrom = DateTime.Today.AddDays(1);
                    expected = ErrorMessages.AuditTrailfilter_DateFrom_GreaterThan_DateTo;
                    break;
                case "TimeFromAfterTimeTo":
                    // Noon against eleven o'clock on the same day puts the start one hour after
                    // the end.
                    this.FilterTO.TimeFrom = DateTime.Today.AddHours(12);
                    this.FilterTO.TimeTo = DateTime.Today.AddHours(11);
                    expected = ErrorMessages.AuditTrailfilter_TimeFrom_GreaterThan_TimeTo;
                    break;
                default:
                    // Clearing every context leaves none selected, which has its own error.
                    foreach (var context in this.FilterTO.ContextInformation)
                    {
                        context.IsContextSelected = false;
                    }

                    expected = ErrorMessages.AuditTrailfilter_No_Context_Selected;
                    break;
            }

            Assert.Equal(new[] { expected }, this.Errors);
            Assert.False(this.ApplyEnabled);
        }

        [Fact]
        public void ApplyingPublishesTheFilterAndTheTableRetrievesACopyOfIt()
        {
            var retrieval = new RetrievalRecorder();
            // The recorder is registered before the table is resolved so that the table is built
            // with it; it never runs a retrieval, so the table is still busy after the filter is
            // applied.
            this.host.Container.RegisterInstance<IAuditTrailRetrievalController>(retrieval);
            var table = (AuditTrailTableViewModel)this.host.Resolve<IAuditTrailTableViewModel>();
            table.Prepare(new RegionManager(), RegionNames.AuditTrailTableRegion);
            table.Activate();
            FilterUpdatedEventArgs published = null;
            // Composite events call subscribers on the publisher's thread, so published is already
            // set when Execute returns.
            this.host.Resolve<IEventAggregator>().GetEvent<FilterUpdatedEvent>().Subscribe(args => published = args);
            this.FilterTO.IsSpecificUserSelected = true;
            this.FilterTO.UserName = "jdoe";

            this.filter.ApplyFilterCommand.Execute(null);

            // The event carries the live transfer object, while the retrieval receives a copy
            // whose context items are separate objects too; the user fields show that the copy
            // keeps the entered values.
            Assert.Same(this.FilterTO, published.Filter);
            Assert.True(table.IsBusy);
            var retrieved = Assert.IsType<AuditTrailViewFilterTO>(retrieval.Filter);
            Assert.NotSame(this.FilterTO, retrieved);
            Assert.NotSame(this.FilterTO.ContextInformation[0], retrieved.ContextInformation[0]);
            Assert.Equal("jdoe", retrieved.UserName);
            Assert.True(retrieved.IsSpecificUserSelected);
            // Dispose runs OnRelease and then OnDispose on the table.
            table.Dispose();
        }

        [Fact]
        public void ResettingRestoresTheDefaults()
        {
            // Each assignment moves one group away from its default, so the reset has something to
            // restore in every group asserted below.
            this.FilterTO.DateFrom = null;
            this.FilterTO.IsSpecificUserSelected = true;
            this.FilterTO.UserName = "jdoe";
            this.FilterTO.IsAllMessageIdSelected = false;
            this.FilterTO.ContextInformation[0].IsContextSelected = false;
            this.FilterTO.IsSystemLanguageSelected = false;

            this.filter.ResetFilterCommand.Execute(null);

            Assert.Equal(DateTime.Today, this.FilterTO.DateFrom);
            Assert.Equal(DateTime.Today, this.FilterTO.DateTo);
            // Only the time of day is compared, so the date part of the time values is left open:
            // midnight for the start and 23:59:59 for the end.
            Assert.Equal(TimeSpan.Zero, this.FilterTO.TimeFrom.Value.TimeOfDay);
            Assert.Equal(new TimeSpan(23, 59, 59), this.FilterTO.TimeTo.Value.TimeOfDay);
            Assert.True(this.FilterTO.IsAllUsersSelected);
            Assert.False(this.FilterTO.IsSpecificUserSelected);
            Assert.Equal(string.Empty, this.FilterTO.UserName);
            Assert.True(this.FilterTO.IsAllMessageIdSelected);
            Assert.All(this.FilterTO.ContextInformation, context => Assert.True(context.IsContextSelected));
            Assert.True(this.FilterTO.IsSystemLanguageSelected);
            // After the reset the message list holds exactly one item, the system-language info.
            var info = Assert.IsType<InfoMessageItem>(Assert.Single(this.FilterTO.Messages));
            Assert.Equal(Messages.AuditTrailFilter_SystemLanguageSelected_msg, info.Message.Text);
            Assert.True(this.ApplyEnabled);
        }

        [Fact]
        public void SwitchingTheLanguagePublishesFilterLanguageUpdatedEvent()
        {
            FilterLanguageUpdatedEventArgs published = null;
            this.host.Resolve<IEventAggregator>().GetEvent<FilterLanguageUpdatedEvent>().Subscribe(args => published = args);

            this.FilterTO.IsSystemLanguageSelected = false;

            // Leaving the system language removes that info and leaves no messages, and an empty
            // list still lets apply run.
            Assert.False(published.IsSystemLanguageChanged);
            Assert.Empty(this.FilterTO.Messages);
            Assert.True(this.ApplyEnabled);

            this.FilterTO.IsSystemLanguageSelected = true;

            // The second publish overwrites published, now reporting the change back to the system
            // language.
            Assert.True(published.IsSystemLanguageChanged);
        }

        /// <summary>
        /// Records the retrieval the table asks for, and runs none.
        /// </summary>
        private sealed class RetrievalRecorder : IAuditTrailRetrievalController
        {
            /// <summary>
            /// Typed as the base transfer object; the apply test checks that it is in fact the view
            /// filter.
            /// </summary>
            public AuditTrailFilterTO Filter { get; private set; }

            public void RetrieveAuditTrailsAsync(ServiceHandle handle, AuditTrailFilterTO filter)
            {
                this.Filter = filter;
            }

            /// <summary>
            /// Cancelling does nothing, since this recorder never starts a retrieval.
            /// </summary>
            public void CancelRetrieve(ServiceHandle handle)
            {
            }
        }
    }
}

/*
 * These tests start audit trail retrievals through ServiceHost.Retrieve, which runs the module's
 * retrieval controller and waits for its result event, then check that event's flags, error and
 * messages. The happy-path and size-limit tests seed the host's in-memory repository through
 * Store. The failure and cancel tests register their own repository instead, after which the
 * controller resolved inside Retrieve uses it. FailingStore throws a given exception, and
 * BlockingStore holds the worker until the test releases it, so a cancel can land mid-run.
 */
namespace Ident.Service.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using Ident.Infrastructure.Exceptions;
    using Ident.Infrastructure.Interfaces;
    using Ident.Infrastructure.Services;
    using Ident.Infrastructure.TransferObjects;
    using Ident.ObjectModel.AuditTrail;
    using Ident.Service.Resources;
    using Ident.Service.Services.AuditTrail;
    using Ralsatra.ApplicationFramework.Foundation.Exceptions;
    using Ralsatra.ApplicationFramework.Internationalization;
    using Unity;
    using Xunit;

    /// <summary>
    /// Retrieving the audit trail for a filter in the background, and cancelling it.
    /// </summary>
    public class AuditTrailRetrievalTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own container,
        /// repository and constants. No permissions are given, and retrieval runs without them.
        /// </summary>
        private readonly ServiceHost host = new ServiceHost();

        /// <summary>
        /// Resolved on each use, so the cast only works while the registration is still the host's
        /// AuditTrailRepository, not after a test swaps in one of the stores below.
        /// </summary>
        private AuditTrailRepository Store => (AuditTrailRepository)this.host.Resolve<IAuditTrailRepository>();

        /// <summary>
        /// Only the id, log time and user vary, so a test can tell messages apart by MessageId
        /// alone.
        /// </summary>
        private static AuditTrailMessage Message(int messageId, DateTime logTime, string userId)
        {
            return new AuditTrailMessage
            {
                Context = AuditTrailContext.Experiment,
                LogTime = logTime,
                UserId = userId,
                ExperimentName = "Run 1",
                MessageId = messageId,
                MessageInSystemLanguage = "Experiment started",
                MessageInDefaultLanguage = "Experiment started",
            };
        }

        [Fact]
        public void RetrievingGivesTheStoredMessagesThatMatchTheFilter()
        {
            // Ids 1 and 3 belong to jdoe and id 2 to asmith, but id 3 is dated a day back. Only id
            // 1 is expected, so the filter's defaults must leave out yesterday's entry as well as
            // the other user.
            this.Store.Add(Message(1, DateTime.Today.AddHours(10), "jdoe"));
            this.Store.Add(Message(2, DateTime.Today.AddHours(11), "asmith"));
            this.Store.Add(Message(3, DateTime.Today.AddDays(-1), "jdoe"));
            var filter = new AuditTrailViewFilterTO { IsSpecificUserSelected = true, UserName = "jdoe" };

            var result = this.host.Retrieve(filter);

            Assert.True(result.Success);
            Assert.Null(result.Error);
            Assert.False(result.Canceled);
            Assert.False(result.WasRestricted);
            Assert.Equal(new[] { 1 }, result.AuditTrails.Select(message => message.MessageId));
        }

        /// <summary>
        /// The limit is set on the concrete constants service before Retrieve resolves the
        /// controller, so this retrieval sees the limit of 2.
        /// </summary>
        [Fact]
        public void ARetrievalOverTheMaximumQuerySizeIsRestricted()
        {
            ((SystemConstantsService)this.host.Resolve<ISystemConstantsService>()).AuditTrailByFilterMaxQuerySize = 2;
            // Each id equals its hour, so the order of the returned ids also shows the order of
            // log times.
            for (int hour = 1; hour <= 3; hour++)
            {
                this.Store.Add(Message(hour, DateTime.Today.AddHours(hour), "jdoe"));
            }

            var result = this.host.Retrieve(new AuditTrailViewFilterTO());

            Assert.True(result.Success);
            Assert.True(result.WasRestricted);
            // Three matches against a limit of 2 give the two latest, 3 and 2, newest first, with
            // WasRestricted set and Success still true.
            Assert.Equal(new[] { 3, 2 }, result.AuditTrails.Select(message => message.MessageId));
        }

        [Fact]
        public void AFailedRetrievalWrapsAPlainExceptionAndPassesARalsatraExceptionOn()
        {
            var plain = new InvalidOperationException("disk gone");
            // RegisterInstance replaces the repository, so the controller resolved in Retrieve
            // gets the failing store.
            this.host.Container.RegisterInstance<IAuditTrailRepository>(new FailingStore(plain));

            var result = this.host.Retrieve(new AuditTrailViewFilterTO());

            Assert.False(result.Success);
            Assert.Null(result.AuditTrails);
            // A plain exception comes back wrapped. The original is kept as InnerException, and
            // its message ("disk gone") is put into the technical message text.
            var error = Assert.IsType<AuditTrailRetrievalException>(result.Error);
            Assert.Same(plain, error.InnerException);
            Assert.Equal(string.Format(TechnicalMessages.AuditTrailRetrievalService_RetrievalFailed_ExceptionOccured, "disk gone"), error.MessageWrapper.Text);

            // A PersistenceException from the framework's exception namespace is passed on as the
            // very same object, not wrapped.
            var persistence = new PersistenceException(new FixedValueRalsatraMessage("database gone"), null);
            this.host.Container.RegisterInstance<IAuditTrailRepository>(new FailingStore(persistence));

            result = this.host.Retrieve(new AuditTrailViewFilterTO());

            Assert.False(result.Success);
            Assert.Same(persistence, result.Error);
        }

        [Fact]
        public void ACancelledRetrievalReportsItCancelled()
        {
            var store = new BlockingStore();
            this.host.Container.RegisterInstance<IAuditTrailRepository>(store);

            // The callback runs on the test thread once the retrieval has started. It waits for
            // the worker to reach the store, cancels, and only then releases the store. So the
            // store still returns normally, and the result must report the cancel anyway.
            var result = this.host.Retrieve(new AuditTrailViewFilterTO(), (controller, handle) =>
            {
                Assert.True(store.Entered.Wait(TimeSpan.FromSeconds(10)));
                controller.CancelRetrieve(handle);
                store.Release.Set();
            });

            Assert.True(result.Canceled);
            // The name is read inside the store, so it shows the retrieval ran on a thread with
            // this name and not on the test thread.
            Assert.Equal("Audit Trail Retrieval Worker", store.ThreadName);
        }

        /// <summary>
        /// A store that fails.
        /// </summary>
        private sealed class FailingStore : IAuditTrailRepository
        {
            /// <summary>
            /// The same exception instance is thrown on every call, which lets the test compare it
            /// with Assert.Same.
            /// </summary>
            private readonly Exception failure;

            public FailingStore(Exception failure)
            {
                this.failure = failure;
            }

            public IEnumerable<AuditTrailMessage> GetAuditTrailsByFilter(AuditTrailFilterTO filter, ref bool restricted)
            {
                throw this.failure;
            }
        }

        /// <summary>
        /// A store that answers once it is released.
        /// </summary>
        private sealed class BlockingStore : IAuditTrailRepository
        {
            /// <summary>
            /// Set once the worker is inside GetAuditTrailsByFilter, so the test knows the
            /// retrieval is in progress before it cancels.
            /// </summary>
            public ManualResetEventSlim Entered { get; } = new ManualResetEventSlim();

            /// <summary>
            /// Waited on with a 10 second cap, so a failing test cannot hang the worker forever.
            /// </summary>
            public ManualResetEventSlim Release { get; } = new ManualResetEventSlim();

            public string ThreadName { get; private set; }

            public IEnumerable<AuditTrailMessage> GetAuditTrailsByFilter(AuditTrailFilterTO filter, ref bool restricted)
            {
                // Recorded before Entered is set, so the name is in place by the time the test can
                // look at it.
                this.ThreadName = Thread.CurrentThread.Name;
                this.Entered.Set();
                this.Release.Wait(TimeSpan.FromSeconds(10));
                return new AuditTrailMessage[0];
            }
        }
    }
}

#region Uisng Directives

using System;

using Ident.Infrastructure.TransferObjects;
using Ident.Service.Events;

using Microsoft.Practices.Composite.Events;
using Unity;
using Microsoft.Practices.Unity.InterceptionExtension;

using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Ralsatra.ApplicationFramework.Foundation.Utility.Wrappers;

#endregion

namespace Ident.Service.Services.AuditTrail
{
    /// <summary>
    /// Uses to request AuditTrails.
    /// Use the <see cref="RetrieveAuditTrailsAsync"/> method to start the retrieval of AuditTrails.
    /// The request will create an <see cref="AuditTrailRetrievalWorker"/> to retrieve the AuditTrails in background.
    /// </summary>
    public class AuditTrailRetrievalController : AsyncServiceBase, IAuditTrailRetrievalController
    {
        #region Fields
        /// <summary>Component container.</summary>
        private IUnityContainer unityContainer;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailRetrievalController" /> class.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="logger">The logger.</param>
        /// <param name="dispatcher">The ui dispatcher.</param>
        /// <param name="container">The container.</param>
        public AuditTrailRetrievalController(IEventAggregator eventAggregator, IRalsatraLoggerFacade logger, IDispatcher dispatcher, IUnityContainer container)
            : base(eventAggregator, logger, dispatcher)
        {
            unityContainer = container;
        }
        #endregion

        #region RetrieveAuditTrailsAsync

        /// <summary>
        /// Starts the asynchronous request of retrieval of audit trail messages.
        /// </summary>
        /// <param name="handle">The service handle.</param>
        /// <param name="filter">The AuditTrail filter.</param>
        [Tag("ServiceCall")]
        public void RetrieveAuditTrailsAsync(ServiceHandle handle, AuditTrailFilterTO filter)
        {
            // The Tag attribute lets Unity interception policies matching "ServiceCall" apply to
            // this call. DoWork casts its data argument to AuditTrailFilterTO, so the filter must
            // be one or a subclass.
            StartThread(handle, filter);
        }
        #endregion;

        /// <summary>
        /// Aborts the audit trail retrieval.
        /// </summary>
        /// <param name="handle">The service handle.</param>
        public void CancelRetrieve(ServiceHandle handle)
        {
            // Stops the worker bound to this handle; a run that was already past its query still
            // reports completion with ShouldStop() set.
            StopThread(handle);
        }

        /// <summary>
        /// Creates the object of type <see cref="AuditTrailRetrievalWorker"/>, wich implements the <see cref="IWorkerThread"/>
        /// </summary>
        /// <param name="handle">The message handle.</param>
        /// <returns> The audit trail show service worker.</returns>
        protected override IWorkerThread CreateWorkerThread(ServiceHandle handle)
        {
            // Every worker gets the controller's own container, so it resolves the unit of work
            // factory and repository per run. The name is read from the string table.
            return new AuditTrailRetrievalWorker(StringTable.GetString(0), handle, EventAggregator, Dispatcher, Logger, unityContainer);
        }

        /// <summary>
        /// Gets a value indicating whether the AuditTrailRetrievalController is busy or not.
        /// </summary>
        /// <value><c>true</c> if the  AuditTrailRetrievalWorker is busy; otherwise, <c>false</c>.</value>
        protected override bool IsBusy
        {
            get
            {
                // Always throws NotSupportedException; this controller exposes no busy state, so
                // any code reading IsBusy fails here.
                throw new NotSupportedException();
            }
        }
    }
}

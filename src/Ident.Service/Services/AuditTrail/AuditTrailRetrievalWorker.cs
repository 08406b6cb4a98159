#region Uisng Directives

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Ident.Infrastructure.Exceptions;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.TransferObjects;
using Ident.ObjectModel.AuditTrail;
using Ident.Service.Events;
using MessageKeys = Ident.Service.Resources.TechnicalMessages.MessageKeys;

using Microsoft.Practices.Composite.Events;
using Unity;

using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
using Ralsatra.ApplicationFramework.Foundation.Data;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Ralsatra.ApplicationFramework.Foundation.Utility.Wrappers;
using Ralsatra.ApplicationFramework.Internationalization;

#endregion

namespace Ident.Service.Services.AuditTrail
{
    /// <summary>
    /// Work horse to retrieve the audit trail messages in background.
    /// Will be started by the related <see cref="AuditTrailRetrievalController"/>
    /// </summary>
    public class AuditTrailRetrievalWorker : WorkerThreadBase<AuditTrailFilterResultEvent, AuditTrailFilterResultEventArguments, AsyncServiceProgressEvent<AsyncServiceProgressArgs>, AsyncServiceProgressArgs>
    {
        #region Fields
        /// <summary>Component container.</summary>
        private readonly IUnityContainer unityContainer;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailRetrievalWorker"/> class.
        /// </summary>
        public AuditTrailRetrievalWorker(string name, ServiceHandle handle, IEventAggregator eventAggregator, IDispatcher dispatcher, IRalsatraLoggerFacade logger, IUnityContainer container)
            : base(name, handle, eventAggregator, dispatcher, logger)
        {
            unityContainer = container;
        }
        #endregion

        #region DoWork

        /// <summary>
        /// Retrieve the audit trails in background using the <paramref name="data"/> with the audit trail filter.
        /// </summary>
        /// <param name="data">A <see cref="AuditTrailFilterTO"/> to get the AuditTrails according to the filter.</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "General exception is caught intentionelly, because multiple exception types can occur.")]
        public override void DoWork(object data)
        {
            try
            {
                // A data argument that is not an AuditTrailFilterTO gives null here, and that null
                // goes on to the repository unchanged.
                AuditTrailFilterTO filter = data as AuditTrailFilterTO;
                bool wasRestricted = false;
                IEnumerable<AuditTrailMessage> auditTrails;

                // The unit of work spans only the repository call and is disposed when the using
                // block ends, also when the query throws.
                using (IUnitOfWork uow = unityContainer.Resolve<IUnitOfWorkFactory>().Create())
                {
                    // wasRestricted starts false and is set only by the repository through the ref
                    // argument.
                    auditTrails = unityContainer.Resolve<IAuditTrailRepository>().GetAuditTrailsByFilter(filter, ref wasRestricted);
                }

                // A successful run reports no exception, the current stop state, the restriction
                // flag and the messages found.
                SendCompletedEvent(new AuditTrailFilterResultEventArguments(null, ShouldStop(), Handle, true, wasRestricted, auditTrails));
            }
            catch (Exception ex)
            {
                // Every failure, the repository call included, ends as a completed event instead
                // of escaping the worker thread.
                SendCompletedEvent(CreateExceptionArguments(ex));
            }
        }
        #endregion

        /// <summary>
        /// Creates an exception event argument.
        /// </summary>
        /// <param name="ex">The exception that was thrown.</param>
        /// <returns>Returns a <see cref="AuditTrailFilterResultEventArguments"/> object.</returns>
        protected override AuditTrailFilterResultEventArguments CreateExceptionArguments(Exception ex)
        {
            // Framework exceptions are passed on as they are; any other type is wrapped below.
            RalsatraException ralsatraEx = ex as RalsatraException;
            if (ralsatraEx != null)
            {
                return new AuditTrailFilterResultEventArguments(ralsatraEx, false, Handle, false, false, null);
            }
            else
            {
                // The wrapper keeps the original text in the message and the original exception as
                // inner exception. Both error paths report no result and false flags.
                RalsatraMessage message = new RalsatraMessage(MessageKeys.AuditTrailRetrievalService_RetrievalFailed_ExceptionOccured, ex.Message);
                return new AuditTrailFilterResultEventArguments(new AuditTrailRetrievalException(message, ex), false, Handle, false, false, null);
            }
        }
    }
}

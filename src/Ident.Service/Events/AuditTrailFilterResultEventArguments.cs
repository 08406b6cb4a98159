/*
 * Carries the outcome of an asynchronous audit trail filter call. Besides the error, cancel flag
 * and handle passed to the base class, it holds a success flag, whether restricted data was
 * detected, and the audit trail messages. All values are set in the constructor and exposed
 * read-only.
 */
using System.Collections.Generic;
using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using Ident.ObjectModel.AuditTrail;

namespace Ident.Service.Events
{
    /// <summary>
    /// Result of the FilterAuditTrails call.
    /// </summary>
    public class AuditTrailFilterResultEventArguments : AsyncServiceCompletedArgs
    {
        private readonly bool m_Success;
        private readonly bool m_RestrictedDataDetected;
        private readonly IEnumerable<AuditTrailMessage> m_AuditTrails;

        public AuditTrailFilterResultEventArguments (
            RalsatraException error,
            bool canceled,
            ServiceHandle handle,
            bool success,
            bool wasRestricted,
            IEnumerable<AuditTrailMessage> auditTrails)
            : base (error, canceled, handle)
        {
            // The constructor's wasRestricted argument is stored here and returned by
            // WasRestricted.
            m_RestrictedDataDetected = wasRestricted;
            m_Success = success;
            m_AuditTrails = auditTrails;
        }

        public bool Success
        {
            get { return m_Success; }
        }

        public IEnumerable<AuditTrailMessage> AuditTrails
        {
            get { return m_AuditTrails; }
        }

        public bool WasRestricted
        {
            get { return m_RestrictedDataDetected; }
        }
    }
}

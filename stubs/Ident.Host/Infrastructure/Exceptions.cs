// Stand-in for the host application's Ident.Infrastructure assembly, Ident.Infrastructure.Exceptions.
namespace Ident.Infrastructure.Exceptions
{
    using System;
    using Ralsatra.ApplicationFramework.Foundation.Exceptions;
    using Ralsatra.ApplicationFramework.Internationalization;

    /// <summary>
    /// Retrieving the audit trail failed.
    /// </summary>
    [Serializable]
    public class AuditTrailRetrievalException : RalsatraException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailRetrievalException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The exception that made the retrieval fail.</param>
        public AuditTrailRetrievalException(RalsatraMessage message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}

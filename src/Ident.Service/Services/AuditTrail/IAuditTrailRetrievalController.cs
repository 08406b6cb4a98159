/*
 * Declares the contract for starting a filtered audit trail retrieval under a service handle, and
 * for cancelling that retrieval through the same handle.
 */
using Ident.Infrastructure.TransferObjects;
using Microsoft.Practices.Unity.InterceptionExtension;
using Ralsatra.ApplicationFramework.Foundation;

namespace Ident.Service.Services.AuditTrail
{
    public interface IAuditTrailRetrievalController
    {
        /// <summary>
        /// The Unity interception tag lets policies matching "ServiceCall" wrap this method when
        /// called through an intercepted proxy.
        /// </summary>
        [TagAttribute("ServiceCall")]
        void RetrieveAuditTrailsAsync(Ralsatra.ApplicationFramework.Foundation.AsyncServices.ServiceHandle handle, AuditTrailFilterTO filter);

        void CancelRetrieve(Ralsatra.ApplicationFramework.Foundation.AsyncServices.ServiceHandle handle);
    }

}

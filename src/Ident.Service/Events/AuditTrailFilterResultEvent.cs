/*
 * Declares an event type adding nothing to AsyncServiceCompletedEvent except fixing its arguments
 * to AuditTrailFilterResultEventArguments.
 */
namespace Ident.Service.Events
{
    using Ident.Service;
    using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
 
    public class AuditTrailFilterResultEvent : AsyncServiceCompletedEvent<AuditTrailFilterResultEventArguments>
    {
    }

}

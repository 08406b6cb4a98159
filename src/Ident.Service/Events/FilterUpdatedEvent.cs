/*
 * Event-aggregator event carrying a FilterUpdatedEventArgs with the updated filter.
 */
using Ralsatra.ApplicationFramework.Foundation.Events;

namespace Ident.Service.Events
{
    public class FilterUpdatedEvent : EventAggregatorEventBase<FilterUpdatedEventArgs>
    {
        
    }
}

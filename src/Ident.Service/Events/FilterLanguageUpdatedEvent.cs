/*
 * Event-aggregator event whose payload is a FilterLanguageUpdatedEventArgs.
 */
using Ralsatra.ApplicationFramework.Foundation.Events;

namespace Ident.Service.Events
{
    public class FilterLanguageUpdatedEvent : EventAggregatorEventBase<FilterLanguageUpdatedEventArgs>
    {
        
    }
}

// Stand-in for the maker's application framework, Ralsatra.ApplicationFramework.Foundation.Events.
namespace Ralsatra.ApplicationFramework.Foundation.Events
{
    using Microsoft.Practices.Composite.Events;

    /// <summary>
    /// Base of the framework's events published through the event aggregator.
    /// </summary>
    /// <typeparam name="TPayload">The payload type.</typeparam>
    public class EventAggregatorEventBase<TPayload> : CompositeEvent<TPayload>
    {
    }
}

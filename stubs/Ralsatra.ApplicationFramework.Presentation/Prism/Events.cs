// Stand-in for Prism 2 (Composite WPF), Microsoft.Practices.Composite.Events: the event aggregator.
namespace Microsoft.Practices.Composite.Events
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Hands out one event object per event type.
    /// </summary>
    public interface IEventAggregator
    {
        /// <summary>
        /// Gets the single instance of an event type.
        /// </summary>
        /// <typeparam name="TEventType">The event type.</typeparam>
        /// <returns>The event object.</returns>
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }

    /// <summary>
    /// Base of all events held by an <see cref="IEventAggregator"/>.
    /// </summary>
    public abstract class EventBase
    {
    }

    /// <summary>
    /// An event with a payload: subscribers are called on the publisher's thread.
    /// </summary>
    /// <typeparam name="TPayload">The payload type.</typeparam>
    public class CompositeEvent<TPayload> : EventBase
    {
        #region Fields

        /// <summary>The subscribed actions.</summary>
        private readonly List<Action<TPayload>> subscribers = new List<Action<TPayload>>();

        #endregion

        #region Methods

        /// <summary>
        /// Subscribes an action to this event.
        /// </summary>
        /// <param name="action">The action to call on publish.</param>
        public void Subscribe(Action<TPayload> action)
        {
            lock (this.subscribers)
            {
                this.subscribers.Add(action);
            }
        }

        /// <summary>
        /// Removes a subscribed action.
        /// </summary>
        /// <param name="action">The action given to <see cref="Subscribe"/>.</param>
        public void Unsubscribe(Action<TPayload> action)
        {
            lock (this.subscribers)
            {
                this.subscribers.Remove(action);
            }
        }

        /// <summary>
        /// Calls every subscribed action with the payload.
        /// </summary>
        /// <param name="payload">The payload.</param>
        public void Publish(TPayload payload)
        {
            Action<TPayload>[] actions;
            lock (this.subscribers)
            {
                actions = this.subscribers.ToArray();
            }

            foreach (var action in actions)
            {
                action(payload);
            }
        }

        #endregion
    }

    /// <summary>
    /// Keeps one event object per event type.
    /// </summary>
    public class EventAggregator : IEventAggregator
    {
        /// <summary>The events by type.</summary>
        private readonly Dictionary<Type, EventBase> events = new Dictionary<Type, EventBase>();

        /// <inheritdoc/>
        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            lock (this.events)
            {
                if (!this.events.TryGetValue(typeof(TEventType), out var existing))
                {
                    existing = new TEventType();
                    this.events.Add(typeof(TEventType), existing);
                }

                return (TEventType)existing;
            }
        }
    }
}

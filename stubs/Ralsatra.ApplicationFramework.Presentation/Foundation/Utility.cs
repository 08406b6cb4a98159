// Stand-in for the maker's application framework, Ralsatra.ApplicationFramework.Foundation.Utility(.Wrappers,
// .Collections): formatting, the UI dispatcher wrapper and the observable list.
namespace Ralsatra.ApplicationFramework.Foundation.Utility
{
    using System;

    /// <summary>
    /// Formats strings.
    /// </summary>
    public static class StringFormatter
    {
        /// <summary>
        /// Formats a string with arguments.
        /// </summary>
        /// <param name="provider">The format provider.</param>
        /// <param name="format">The format string.</param>
        /// <param name="args">The arguments.</param>
        /// <returns>The formatted string.</returns>
        public static string Format(IFormatProvider provider, string format, params object[] args)
        {
            return string.Format(provider, format, args);
        }
    }
}

namespace Ralsatra.ApplicationFramework.Foundation.Utility.Wrappers
{
    using System;

    /// <summary>
    /// Runs delegates on the UI thread.
    /// </summary>
    public interface IDispatcher
    {
        /// <summary>
        /// Queues a delegate for the UI thread.
        /// </summary>
        /// <param name="method">The delegate, taking no arguments.</param>
        void BeginInvoke(Delegate method);
    }

    /// <summary>
    /// Runs each delegate at once on the calling thread (this stand-in has no UI thread of its own).
    /// </summary>
    public class ImmediateDispatcher : IDispatcher
    {
        /// <inheritdoc/>
        public void BeginInvoke(Delegate method)
        {
            method.DynamicInvoke();
        }
    }
}

namespace Ralsatra.ApplicationFramework.Foundation.Utility.Collections
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;

    /// <summary>
    /// An observable list.
    /// </summary>
    /// <typeparam name="T">The item type.</typeparam>
    public interface IRalsatraObservableList<T> : IList<T>, INotifyCollectionChanged, INotifyPropertyChanged
    {
        /// <summary>
        /// Adds several items.
        /// </summary>
        /// <param name="items">The items.</param>
        void AddRange(IEnumerable<T> items);
    }

    /// <summary>
    /// An observable list.
    /// </summary>
    /// <typeparam name="T">The item type.</typeparam>
    [System.Serializable]
    public class RalsatraObservableList<T> : ObservableCollection<T>, IRalsatraObservableList<T>
    {
        /// <inheritdoc/>
        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                this.Add(item);
            }
        }
    }
}

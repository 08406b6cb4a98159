// Stand-in for the maker's application framework, Ralsatra.ApplicationFramework.Foundation.Exceptions.
namespace Ralsatra.ApplicationFramework.Foundation.Exceptions
{
    using System;
    using Ralsatra.ApplicationFramework.Internationalization;

    /// <summary>
    /// An exception that carries a <see cref="RalsatraMessage"/>.
    /// </summary>
    [Serializable]
    public class RalsatraException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RalsatraException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public RalsatraException(RalsatraMessage message, Exception innerException)
            : base(message?.Text, innerException)
        {
            this.MessageWrapper = message;
        }

        /// <summary>Gets the message.</summary>
        public RalsatraMessage MessageWrapper { get; }
    }

    /// <summary>
    /// The persistence failed.
    /// </summary>
    [Serializable]
    public class PersistenceException : RalsatraException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PersistenceException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public PersistenceException(RalsatraMessage message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Extensions on exceptions.
    /// </summary>
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Tells whether an exception or one of its inner exceptions is of a type.
        /// </summary>
        /// <typeparam name="T">The exception type.</typeparam>
        /// <param name="exception">The exception.</param>
        /// <returns><c>true</c> if found.</returns>
        public static bool IsOrContainsExceptionOfType<T>(this Exception exception) where T : Exception
        {
            for (var current = exception; current != null; current = current.InnerException)
            {
                if (current is T)
                {
                    return true;
                }
            }

            return false;
        }
    }
}

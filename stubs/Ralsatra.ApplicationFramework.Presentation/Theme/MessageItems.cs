// Stand-in for the maker's theme library, Ralsatra.Theme.Utility: the message items a view lists.
namespace Ralsatra.Theme.Utility
{
    using Ralsatra.ApplicationFramework.Internationalization;

    /// <summary>
    /// A message shown to the user; equal to another of the same kind with the same message.
    /// </summary>
    public abstract class MessageItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MessageItem"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        protected MessageItem(RalsatraMessage message)
        {
            this.Message = message;
        }

        /// <summary>Gets the message.</summary>
        public RalsatraMessage Message { get; }

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            return obj is MessageItem other && other.GetType() == this.GetType() && Equals(other.Message, this.Message);
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            return this.Message?.GetHashCode() ?? 0;
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            return this.Message?.Text;
        }
    }

    /// <summary>
    /// An information.
    /// </summary>
    public class InfoMessageItem : MessageItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InfoMessageItem"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public InfoMessageItem(RalsatraMessage message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// An error.
    /// </summary>
    public class ErrorMessageItem : MessageItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorMessageItem"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public ErrorMessageItem(RalsatraMessage message)
            : base(message)
        {
        }
    }
}

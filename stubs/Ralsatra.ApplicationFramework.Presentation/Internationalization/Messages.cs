// Stand-in for the maker's application framework, Ralsatra.ApplicationFramework.Internationalization:
// message keys into resources and the messages built from them.
namespace Ralsatra.ApplicationFramework.Internationalization
{
    using System.Globalization;
    using System.Linq;
    using System.Resources;
    using Ralsatra.ApplicationFramework.Foundation.Utility;

    /// <summary>
    /// Names one resource string and its message id.
    /// </summary>
    public class MessageKey
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MessageKey"/> class.
        /// </summary>
        /// <param name="resourceManager">The resource manager holding the string.</param>
        /// <param name="name">The resource name.</param>
        /// <param name="id">The message id.</param>
        public MessageKey(ResourceManager resourceManager, string name, int id)
        {
            this.ResourceManager = resourceManager;
            this.Name = name;
            this.Id = id;
        }

        /// <summary>Gets the resource manager.</summary>
        public ResourceManager ResourceManager { get; }

        /// <summary>Gets the resource name.</summary>
        public string Name { get; }

        /// <summary>Gets the message id.</summary>
        public int Id { get; }
    }

    /// <summary>
    /// A message: the resource string of its key, formatted with its arguments.
    /// </summary>
    public class RalsatraMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RalsatraMessage"/> class.
        /// </summary>
        /// <param name="key">The message key.</param>
        /// <param name="args">The format arguments.</param>
        public RalsatraMessage(MessageKey key, params object[] args)
        {
            this.Key = key;
            this.Args = args ?? new object[0];
        }

        /// <summary>Gets the message key.</summary>
        public MessageKey Key { get; }

        /// <summary>Gets the format arguments.</summary>
        public object[] Args { get; }

        /// <summary>Gets the message text.</summary>
        public virtual string Text =>
            StringFormatter.Format(CultureInfo.CurrentCulture, this.Key.ResourceManager.GetString(this.Key.Name, CultureInfo.CurrentUICulture), this.Args);

        /// <summary>
        /// Gives the message text.
        /// </summary>
        /// <param name="message">The message.</param>
        public static implicit operator string(RalsatraMessage message)
        {
            return message?.Text;
        }

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            return obj is RalsatraMessage other && other.GetType() == this.GetType()
                && Equals(other.Key, this.Key) && other.Args.SequenceEqual(this.Args);
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            return this.Key?.GetHashCode() ?? this.Args.FirstOrDefault()?.GetHashCode() ?? 0;
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            return this.Text;
        }
    }

    /// <summary>
    /// A message with a fixed text.
    /// </summary>
    public class FixedValueRalsatraMessage : RalsatraMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FixedValueRalsatraMessage"/> class.
        /// </summary>
        /// <param name="text">The text.</param>
        public FixedValueRalsatraMessage(string text)
            : base(null, text)
        {
        }

        /// <inheritdoc/>
        public override string Text => (string)this.Args[0];
    }
}

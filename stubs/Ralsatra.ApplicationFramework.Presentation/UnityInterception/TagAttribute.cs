// Stand-in for Unity Interception, Microsoft.Practices.Unity.InterceptionExtension: the tag attribute.
namespace Microsoft.Practices.Unity.InterceptionExtension
{
    using System;

    /// <summary>
    /// Tags a member so that interception policies can match it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
    public sealed class TagAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TagAttribute"/> class.
        /// </summary>
        /// <param name="tag">The tag.</param>
        public TagAttribute(string tag)
        {
            this.Tag = tag;
        }

        /// <summary>Gets the tag.</summary>
        public string Tag { get; }
    }
}

// Stand-in for Enterprise Library, Microsoft.Practices.EnterpriseLibrary.Validation: validation results.
namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Base of the validators that produce a <see cref="ValidationResult"/>.
    /// </summary>
    public abstract class Validator
    {
    }

    /// <summary>
    /// One finding of a validation.
    /// </summary>
    public class ValidationResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationResult"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="target">The validated object.</param>
        /// <param name="key">The key of the validated member.</param>
        /// <param name="tag">The tag.</param>
        /// <param name="validator">The validator that produced the result.</param>
        public ValidationResult(string message, object target, string key, string tag, Validator validator)
        {
            this.Message = message;
            this.Target = target;
            this.Key = key;
            this.Tag = tag;
            this.Validator = validator;
        }

        /// <summary>Gets the message.</summary>
        public string Message { get; }

        /// <summary>Gets the validated object.</summary>
        public object Target { get; }

        /// <summary>Gets the key of the validated member.</summary>
        public string Key { get; }

        /// <summary>Gets the tag.</summary>
        public string Tag { get; }

        /// <summary>Gets the validator.</summary>
        public Validator Validator { get; }
    }

    /// <summary>
    /// The results of a validation.
    /// </summary>
    public class ValidationResults : IEnumerable<ValidationResult>
    {
        /// <summary>The results.</summary>
        private readonly List<ValidationResult> results = new List<ValidationResult>();

        /// <summary>Gets the number of results.</summary>
        public int Count => this.results.Count;

        /// <summary>
        /// Adds a result.
        /// </summary>
        /// <param name="result">The result.</param>
        public void AddResult(ValidationResult result)
        {
            // Enterprise Library's ValidationResults also offers IsValid, AddAllResults and
            // FindAll; this stub keeps only a plain list with Count and AddResult.
            this.results.Add(result);
        }

        /// <inheritdoc/>
        public IEnumerator<ValidationResult> GetEnumerator()
        {
            return this.results.GetEnumerator();
        }

        /// <inheritdoc/>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}

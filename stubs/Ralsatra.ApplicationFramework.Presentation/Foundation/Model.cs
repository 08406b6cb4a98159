// Stand-in for the maker's application framework, Ralsatra.ApplicationFramework.Foundation.Model.
namespace Ralsatra.ApplicationFramework.Foundation.Model
{
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Ralsatra.ApplicationFramework.Internationalization;
    using Ralsatra.Theme.Utility;

    /// <summary>
    /// Turns validation results into message items.
    /// </summary>
    public static class ValidationResultConverter
    {
        /// <summary>
        /// Gives one error item per validation result.
        /// </summary>
        /// <param name="results">The validation results.</param>
        /// <returns>The error items.</returns>
        public static IEnumerable<MessageItem> ConvertToMessageItems(ValidationResults results)
        {
            return results.Select(result => new ErrorMessageItem(new FixedValueRalsatraMessage(result.Message))).ToList();
        }
    }
}

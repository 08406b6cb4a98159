using Ident.Infrastructure.TransferObjects;
using System;

namespace Ident.Service.Events
{
    /// <summary>
    /// Holds the filter instance passed in. Filter is set only by the constructor.
    /// </summary>
    public class FilterUpdatedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FilterUpdatedEventArgs"/> class.
        /// </summary>
        /// <param name="filter">The filter.</param>
        public FilterUpdatedEventArgs(AuditTrailFilterTO filter)
        {
            Filter = filter;
        }

        /// <summary>
        /// Gets the Filter.
        /// </summary>
        public AuditTrailFilterTO Filter { get; private set; }
    }
}

using Ident.Infrastructure.TransferObjects;
using System;

namespace Ident.Service.Events
{
    public class FilterUpdatedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the Filter.
        /// </summary>
        public AuditTrailFilterTO Filter { get; private set; }
    }
}

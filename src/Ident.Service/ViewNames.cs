namespace Ident.Service
{
    /// <summary>
    /// The names of the views of the Service module.
    /// </summary>
    public static class ViewNames
    {
        /// <summary>The display name of the audit trail view.</summary>
        public const string AuditTrailView = "Audit Trail";
    }
}

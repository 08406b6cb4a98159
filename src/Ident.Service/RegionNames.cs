namespace Ident.Service
{
    /// <summary>
    /// The names of the regions of the Service module.
    /// </summary>
    public static class RegionNames
    {
        /// <summary>The region of the audit trail filter.</summary>
        public const string AuditTrailFilterRegion = "AuditTrailFilterRegion";

        /// <summary>The region of the audit trail table.</summary>
        public const string AuditTrailTableRegion = "AuditTrailTableRegion";

        /// <summary>The region of the reusable results filter of the selected assay profile's plug-in.</summary>
        public const string ReusableResultsFilterRegion = "ReusableResultsFilterRegion";

        /// <summary>The region of the reusable results table of the selected assay profile's plug-in.</summary>
        public const string ReusableResultsTableRegion = "ReusableResultsTableRegion";
    }
}

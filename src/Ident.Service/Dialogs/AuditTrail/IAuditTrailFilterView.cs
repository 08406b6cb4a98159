namespace Ident.Service.Dialogs.AuditTrail
{
    /// <summary>
    /// The view of the audit trail filter.
    /// </summary>
    public interface IAuditTrailFilterView
    {
    }
}

namespace Ident.Service.Dialogs.AuditTrail
{
    /// <summary>
    /// The view of the audit trail table.
    /// </summary>
    public interface IAuditTrailTableView
    {
    }
}

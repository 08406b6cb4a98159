namespace Ident.Service.Dialogs.AuditTrail
{
    /// <summary>
    /// The view of the audit trail tab.
    /// </summary>
    public interface IAuditTrailView
    {
    }
}

using Ralsatra.ApplicationFramework.Presentation.MVVM;

namespace Ident.Service.Dialogs.AuditTrail
{
    /// <summary>
    /// The view model of the audit trail table.
    /// </summary>
    public interface IAuditTrailTableViewModel : IViewModel
    {
    }
}

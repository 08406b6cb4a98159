using Ralsatra.ApplicationFramework.Presentation.MVVM;

namespace Ident.Service.Dialogs.AuditTrail
{
    /// <summary>
    /// The view model of the audit trail filter.
    /// </summary>
    public interface IAuditTrailFilterViewModel : IViewModel
    {
    }
}

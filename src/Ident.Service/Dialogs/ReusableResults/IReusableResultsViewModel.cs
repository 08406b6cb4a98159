using Ralsatra.ApplicationFramework.Presentation.MVVM;

namespace Ident.Service.Dialogs.ReusableResults
{
    /// <summary>
    /// The view model of the reusable results tab.
    /// </summary>
    public interface IReusableResultsViewModel : IViewModel
    {
    }
}

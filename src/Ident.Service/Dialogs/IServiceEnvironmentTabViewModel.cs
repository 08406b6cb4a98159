using Ralsatra.ApplicationFramework.Presentation.MVVM;

namespace Ident.Service.Dialogs
{
    /// <summary>
    /// The view model of the service environment's tab controller.
    /// </summary>
    public interface IServiceEnvironmentTabViewModel : IViewModel
    {
    }
}

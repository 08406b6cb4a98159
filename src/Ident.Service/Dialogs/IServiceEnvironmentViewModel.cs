using Ralsatra.ApplicationFramework.Presentation.MVVM;

namespace Ident.Service.Dialogs
{
    /// <summary>
    /// The view model of the service environment.
    /// </summary>
    public interface IServiceEnvironmentViewModel : IViewModel
    {
    }
}

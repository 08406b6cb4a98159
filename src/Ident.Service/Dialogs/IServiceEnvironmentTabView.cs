namespace Ident.Service.Dialogs
{
    /// <summary>
    /// The view of the service environment's tab controller.
    /// </summary>
    public interface IServiceEnvironmentTabView
    {
    }
}

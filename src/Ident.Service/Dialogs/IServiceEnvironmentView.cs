namespace Ident.Service.Dialogs
{
    /// <summary>
    /// The view of the service environment.
    /// </summary>
    public interface IServiceEnvironmentView
    {
    }
}

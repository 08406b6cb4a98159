namespace Ident.Service.Dialogs.ReusableResults
{
    /// <summary>
    /// The view of the reusable results tab.
    /// </summary>
    public interface IReusableResultsView
    {
    }
}

// Stand-in for Prism 2 (Composite WPF), Microsoft.Practices.Composite.Modularity.
namespace Microsoft.Practices.Composite.Modularity
{
    /// <summary>
    /// A module the host application loads.
    /// </summary>
    public interface IModule
    {
        /// <summary>
        /// Notifies the module that it has been loaded.
        /// </summary>
        void Initialize();
    }
}

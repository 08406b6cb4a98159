// Stand-in for the host application's Ident.Infrastructure assembly and its plug-ins,
// Ident.Infrastructure.Interfaces.Plugins.ReusableResults: a plug-in's reusable results filter and table.
namespace Ident.Infrastructure.Interfaces.Plugins.ReusableResults
{
    using Ident.ObjectModel.Profiles.Assay;
    using Ralsatra.ApplicationFramework.Presentation.MVVM;
    using Unity;

    /// <summary>
    /// A plug-in's filter of reusable results.
    /// </summary>
    public interface IReusableResultsFilterViewModel : IViewModel
    {
        /// <summary>
        /// Sets the assay profile whose results are filtered.
        /// </summary>
        /// <param name="assayProfile">The assay profile.</param>
        void Initialize(AssayProfile assayProfile);
    }

    /// <summary>
    /// A plug-in's table of reusable results.
    /// </summary>
    public interface IReusableResultsTableViewModel : IViewModel
    {
        /// <summary>
        /// Sets the assay profile whose results are shown.
        /// </summary>
        /// <param name="assayProfile">The assay profile.</param>
        void Initialize(AssayProfile assayProfile);
    }

    /// <summary>
    /// A plug-in's filter or table of reusable results, keeping the assay profile it was given.
    /// </summary>
    public class PluginReusableResultsViewModel : ViewModelBase, IReusableResultsFilterViewModel, IReusableResultsTableViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PluginReusableResultsViewModel"/> class.
        /// </summary>
        /// <param name="container">The plug-in's container.</param>
        public PluginReusableResultsViewModel(IUnityContainer container)
            : base(container)
        {
        }

        /// <summary>Gets the assay profile given to <see cref="Initialize"/>.</summary>
        public AssayProfile AssayProfile { get; private set; }

        /// <inheritdoc/>
        public void Initialize(AssayProfile assayProfile)
        {
            this.AssayProfile = assayProfile;
        }
    }
}

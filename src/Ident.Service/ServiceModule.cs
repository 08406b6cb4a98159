/*
 * Sets up the module's dependency injection when the module loader calls Initialize. The container
 * arrives through the constructor and is kept for the module's lifetime. Initialize runs three
 * private helpers, each registering view and view-model interfaces and then associating the
 * concrete view model with its concrete view. It then registers the audit trail retrieval
 * controller. No RegisterType call passes a lifetime manager, so under Unity's default each
 * resolve produces a new instance.
 */
#region Using Directives


using Ident.Service.Dialogs;
using Ident.Service.Dialogs.AuditTrail;
using Ident.Service.Dialogs.ReusableResults;
using Ident.Service.Services.AuditTrail;

using Microsoft.Practices.Composite.Modularity;
using Unity;

using Ralsatra.ApplicationFramework.Presentation.Dialogs;
using Ralsatra.ApplicationFramework.Presentation.Utility;

#endregion

namespace Ident.Service
{
    /// <summary>Ident.Service module.</summary>
    public class ServiceModule : IModule
    {
        #region Fields

        /// <summary>Component container.</summary>
        private readonly IUnityContainer unityContainer;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceModule"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        public ServiceModule(IUnityContainer container)
        {
            // Every helper writes to this same container, so all registrations end up in the
            // container the module was constructed with.
            unityContainer = container;
        }

        #endregion;

        #region Initialize

        /// <summary>
        /// Notifies the module that it has been loaded.
        /// </summary>
        public void Initialize()
        {
            // The helpers touch separate interfaces, so their order only decides the sequence of
            // registration, not which mapping wins.
            InitializeServiceEnvironmentView();
            InitializeAuditTrailView();
            InitializeReusableResultView();

            // Lets audit trail view models resolve the controller by interface; the controller's
            // own constructor takes the container and passes it on to the retrieval workers it
            // creates.
            unityContainer.RegisterType<IAuditTrailRetrievalController, AuditTrailRetrievalController>();
        }

        /// <summary>
        /// Initializes the ReusableResult view.
        /// </summary>
        private void InitializeReusableResultView()
        {
            unityContainer.RegisterType<IReusableResultsViewModel, ReusableResultsViewModel>();
            unityContainer.RegisterType<IReusableResultsView, ReusableResultsView>();

            // Each association pairs concrete classes rather than the interfaces registered just
            // above, so both concrete types must stay in step with those mappings.
            unityContainer.InjectAssociatedViewType<ReusableResultsViewModel, ReusableResultsView>();
        }

        /// <summary>
        /// Initializes the audit trail view.
        /// </summary>
        private void InitializeAuditTrailView()
        {
            unityContainer.RegisterType<IAuditTrailViewModel, AuditTrailViewModel>();
            unityContainer.RegisterType<IAuditTrailView, AuditTrailView>();

            unityContainer.InjectAssociatedViewType<AuditTrailViewModel, AuditTrailView>();

            unityContainer.RegisterType<IAuditTrailFilterViewModel, AuditTrailFilterViewModel>();
            unityContainer.RegisterType<IAuditTrailFilterView, AuditTrailFilterView>();

            unityContainer.InjectAssociatedViewType<AuditTrailFilterViewModel, AuditTrailFilterView>();

            unityContainer.RegisterType<IAuditTrailTableViewModel, AuditTrailTableViewModel>();
            unityContainer.RegisterType<IAuditTrailTableView, AuditTrailTableView>();

            unityContainer.InjectAssociatedViewType<AuditTrailTableViewModel, AuditTrailTableView>();
        }

        /// <summary>
        /// Initializes the service environment view.
        /// </summary>
        private void InitializeServiceEnvironmentView()
        {
            unityContainer.RegisterType<IServiceEnvironmentView, ServiceEnvironmentView>();
            unityContainer.RegisterType<IServiceEnvironmentViewModel, ServiceEnvironmentViewModel>();

            unityContainer.InjectAssociatedViewType<ServiceEnvironmentViewModel, ServiceEnvironmentView>();

            // Only the service environment view model also gets a preview view-model association,
            // here with the default environment preview type.
            unityContainer.InjectAssociatedPreviewViewModelType<ServiceEnvironmentViewModel, DefaultEnvironmentPreviewViewModel>();

            unityContainer.RegisterType<IServiceEnvironmentTabViewModel, ServiceEnvironmentTabViewModel>();
            unityContainer.RegisterType<IServiceEnvironmentTabView, ServiceEnvironmentTabView>();

            unityContainer.InjectAssociatedViewType<ServiceEnvironmentTabViewModel, ServiceEnvironmentTabView>();
        }

        #endregion;
    }
}

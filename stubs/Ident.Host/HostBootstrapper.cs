// Stand-in for the host application's bootstrapper: the Unity container with the framework's services and the
// host's services that the module resolves.
namespace Ident.Host
{
    using CommonServiceLocator;
    using Ident.Infrastructure.Interfaces;
    using Ident.Infrastructure.Interfaces.Plugins;
    using Ident.Infrastructure.Interfaces.ReportGenerator;
    using Ident.Infrastructure.Services;
    using Microsoft.Practices.Composite.Events;
    using Ralsatra.ApplicationFramework.Foundation;
    using Ralsatra.ApplicationFramework.Foundation.Utility.Wrappers;
    using Ralsatra.GalteLin.Services;
    using Unity;

    /// <summary>
    /// Sets up the host's container.
    /// </summary>
    public static class HostBootstrapper
    {
        /// <summary>
        /// Creates a container holding the framework's services and one instance of each host service under its
        /// interface, and makes it the service locator's.
        /// </summary>
        /// <returns>The container.</returns>
        public static IUnityContainer CreateContainer()
        {
            var container = new UnityContainer();
            FrameworkServices.Register(container);

            var constants = new SystemConstantsService();
            container.RegisterInstance<ISystemConstantsService>(constants);
            container.RegisterInstance<IAuditTrailRepository>(new AuditTrailRepository(constants));
            container.RegisterInstance<IAssayProfileRepository>(new AssayProfileRepository());
            container.RegisterInstance<IPluginManager>(new PluginManager(container));
            container.RegisterInstance<IAuditTrailReportGenerationService>(
                new AuditTrailReportGenerationService(container.Resolve<IEventAggregator>(), container.Resolve<IDispatcher>()));
            container.RegisterInstance<IReportRenderer>(new ReportRenderer());
            container.RegisterInstance<IReportHelperService>(new ReportHelperService());
            container.RegisterInstance<IUserManagementService>(new UserManagementService());

            var locator = new UnityServiceLocator(container);
            ServiceLocator.SetLocatorProvider(() => locator);
            return container;
        }
    }
}

// The start: does the host application's part of loading the Service module, then opens the Service
// environment for a user who holds the AuditTrail permission and prints what it opened.
namespace Ident.Service.Example
{
    using System;
    using System.Linq;
    using Ident.Host;
    using Ident.Service.Dialogs;
    using Microsoft.Practices.Composite.Regions;
    using Ralsatra.ApplicationFramework.Foundation.Security;
    using Ralsatra.ApplicationFramework.Presentation.MVVM;
    using Unity;

    /// <summary>
    /// The example host.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Loads the module and opens the Service environment.
        /// </summary>
        public static void Main()
        {
            var container = HostBootstrapper.CreateContainer();
            var session = new Session { UserName = "service", Mode = "Standard" };
            session.Permissions.Add(Permission.AuditTrail);
            ((SessionController)container.Resolve<ISessionController>()).CurrentSession = session;

            new ServiceModule(container).Initialize();

            var environment = container.Resolve<IServiceEnvironmentViewModel>();
            environment.Prepare(new RegionManager(), "EnvironmentRegion");
            environment.Activate();

            Console.WriteLine("Environment: {0}, the user may enter: {1}", environment.DisplayName, environment.UserCanActivate);
            var tabController = environment.ScopedRegionManager.GetRegion("TabRegion").Cast<IViewModel>().Single();
            foreach (IViewModel tab in tabController.ScopedRegionManager.GetRegion("Tab"))
            {
                Console.WriteLine("  Tab: {0}, the user may open it: {1}", tab.DisplayName, tab.UserCanActivate);
            }
        }
    }
}

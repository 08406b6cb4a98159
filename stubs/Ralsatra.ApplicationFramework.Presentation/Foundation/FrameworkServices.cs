// Stand-in for the maker's application framework, Ralsatra.ApplicationFramework.Foundation: registers the
// framework's services that a host application provides to its modules.
namespace Ralsatra.ApplicationFramework.Foundation
{
    using Microsoft.Practices.Composite.Events;
    using Ralsatra.ApplicationFramework.Foundation.Data;
    using Ralsatra.ApplicationFramework.Foundation.Logging;
    using Ralsatra.ApplicationFramework.Foundation.Security;
    using Ralsatra.ApplicationFramework.Foundation.Utility.Wrappers;
    using Ralsatra.ApplicationFramework.Presentation.Dialogs;
    using Ralsatra.ApplicationFramework.Presentation.Dialogs.Progress;
    using Unity;

    /// <summary>
    /// Registers the framework's services.
    /// </summary>
    public static class FrameworkServices
    {
        /// <summary>
        /// Registers the event aggregator, logger, dispatcher, unit of work, session controller and dialogs.
        /// </summary>
        /// <param name="container">The container.</param>
        public static void Register(IUnityContainer container)
        {
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            container.RegisterInstance<IRalsatraLoggerFacade>(new TraceLogger());
            container.RegisterInstance<IDispatcher>(new ImmediateDispatcher());
            container.RegisterInstance<IUnitOfWorkFactory>(new InMemoryUnitOfWorkFactory());
            container.RegisterInstance<ISessionController>(new SessionController());

            var dialogs = new MessageBoxDialogViewModel();
            container.RegisterInstance<IConfirmationDialogViewModel>(dialogs);
            container.RegisterInstance<IErrorDialogViewModel>(dialogs);
            container.RegisterInstance<IInformationDialogViewModel>(dialogs);
            container.RegisterInstance<IBusyDialogViewModel>(new BusyDialogViewModel());
        }
    }
}

/*
 * ServiceHost builds the same container as the host application, adds the module's view-model and
 * controller mappings, and installs a session holding the given permissions. Information dialogs
 * go to an InformationRecorder, so tests can read what the user would have seen. Retrieve
 * subscribes to the retrieval result event before starting the controller, then blocks until that
 * event arrives or 10 seconds pass. InformationRecorder keeps the shown texts in order.
 */
namespace Ident.Service.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using Ident.Host;
    using Ident.Service.Dialogs;
    using Ident.Service.Dialogs.AuditTrail;
    using Ident.Service.Dialogs.ReusableResults;
    using Ident.Service.Events;
    using Ident.Service.Services.AuditTrail;
    using Microsoft.Practices.Composite.Events;
    using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
    using Ralsatra.ApplicationFramework.Foundation.Security;
    using Ralsatra.ApplicationFramework.Internationalization;
    using Ralsatra.ApplicationFramework.Presentation.Dialogs;
    using Unity;
    using Xunit;

    /// <summary>
    /// The host's container, filled by the host bootstrapper, with the module's view-model and controller
    /// mappings as ServiceModule.Initialize registers them (its view registrations need WPF).
    /// </summary>
    internal sealed class ServiceHost
    {
        /// <summary>
        /// Every host's session uses user "service" and mode "Standard", and the reusable results
        /// tests choose their profile modes to match.
        /// </summary>
        public ServiceHost(params string[] permissions)
        {
            // The bootstrapper supplies the infrastructure services, and the lines below add the
            // module's mappings on top of them.
            this.Container = HostBootstrapper.CreateContainer();
            this.Container.RegisterType<IServiceEnvironmentViewModel, ServiceEnvironmentViewModel>();
            this.Container.RegisterType<IServiceEnvironmentTabViewModel, ServiceEnvironmentTabViewModel>();
            this.Container.RegisterType<IAuditTrailViewModel, AuditTrailViewModel>();
            this.Container.RegisterType<IAuditTrailFilterViewModel, AuditTrailFilterViewModel>();
            this.Container.RegisterType<IAuditTrailTableViewModel, AuditTrailTableViewModel>();
            this.Container.RegisterType<IReusableResultsViewModel, ReusableResultsViewModel>();
            this.Container.RegisterType<IAuditTrailRetrievalController, AuditTrailRetrievalController>();
            // The recorder is already created by its property initializer, which runs before this
            // constructor body, so the instance registered here is the same one tests read through
            // Informations.
            this.Container.RegisterInstance<IInformationDialogViewModel>(this.Informations);

            var session = new Session { UserName = "service", Mode = "Standard" };
            foreach (var permission in permissions)
            {
                session.Permissions.Add(permission);
            }

            ((SessionController)this.Container.Resolve<ISessionController>()).CurrentSession = session;
        }

        public IUnityContainer Container { get; }

        public InformationRecorder Informations { get; } = new InformationRecorder();

        public T Resolve<T>()
        {
            return this.Container.Resolve<T>();
        }

        /// <summary>
        /// Retrieves the audit trail for a filter through the module's controller and waits for its result event.
        /// </summary>
        public AuditTrailFilterResultEventArguments Retrieve(Infrastructure.TransferObjects.AuditTrailFilterTO filter, Action<IAuditTrailRetrievalController, ServiceHandle> whileRunning = null)
        {
            // Written by the event handler, which may run on the worker thread. It is read only
            // after the wait has seen the event set.
            AuditTrailFilterResultEventArguments result = null;
            using (var arrived = new ManualResetEventSlim())
            {
                // Subscribing before starting the retrieval ensures a fast worker cannot publish
                // the result before anyone is listening.
                this.Resolve<IEventAggregator>().GetEvent<AuditTrailFilterResultEvent>().Subscribe(args =>
                {
                    result = args;
                    arrived.Set();
                });
                var controller = this.Resolve<IAuditTrailRetrievalController>();
                // A new handle marks this request. The check below ensures the received event
                // belongs to it, and a cancel needs the same handle.
                var handle = new ServiceHandle();
                controller.RetrieveAuditTrailsAsync(handle, filter);
                // Runs after the retrieval has started and before waiting, so the callback can act
                // while the worker is still busy.
                whileRunning?.Invoke(controller, handle);
                // Fails with a message after 10 seconds instead of blocking the test run.
                Assert.True(arrived.Wait(TimeSpan.FromSeconds(10)), "no AuditTrailFilterResultEvent");
                Assert.Same(handle, result.Handle);
                return result;
            }
        }
    }

    /// <summary>
    /// Records the informations shown to the user.
    /// </summary>
    internal sealed class InformationRecorder : IInformationDialogViewModel
    {
        public List<string> Shown { get; } = new List<string>();

        public void ShowInformation(RalsatraMessage message, string caption)
        {
            // Only the message text is kept; the caption is dropped.
            this.Shown.Add(message.Text);
        }
    }
}

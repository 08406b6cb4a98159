/*
 * Builds the tab controller for the service environment. In RegisterChildViewModels it resolves
 * the audit trail and reusable results view models from the container, gives each a localized
 * caption from Labels and adds both under the same "Tab" key.
 */
using Ident.Service.Resources;
using System;
using System.ComponentModel;
using System.Windows.Threading;
using Ident.Service.Dialogs.AuditTrail;
using Ident.Service.Dialogs.ReusableResults;
using Unity;
using Ralsatra.ApplicationFramework.Presentation.MVVM;
using Ralsatra.ApplicationFramework.Foundation.Security;

namespace Ident.Service.Dialogs
{
    /// <summary>
    /// Viewmodel for the Service Environment tabcontroller.
    /// </summary>
    public class ServiceEnvironmentTabViewModel : TabControllerViewModelBase, IServiceEnvironmentTabViewModel
    {
        public ServiceEnvironmentTabViewModel (IUnityContainer container) : base (container)
        {
            // The caption here is a fixed string, unlike the child tabs, whose captions come from
            // Labels.
            DisplayName = "Service";
        }

        protected override void RegisterChildViewModels ()
        {
            // register and show the audit trail tab
            var avm = Container.Resolve<IAuditTrailViewModel> ();
            avm.DisplayName = Labels.AuditTrailTabDisplayName;
            AddChildViewModel ("Tab", avm);

            // register and show the reusable results tab
            var rvm = Container.Resolve<IReusableResultsViewModel> ();
            rvm.DisplayName = Labels.ReusableResultsTabDisplayName;
            AddChildViewModel ("Tab", rvm);
        }
    }
}

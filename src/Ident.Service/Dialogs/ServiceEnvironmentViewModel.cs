/*
 * Runs the lifecycle of the service environment. Preparation decides whether the current user may
 * enter it. Activation creates the start tab controller if there is none and then activates it.
 * Deactivation is passed on to that tab, and release disposes it. The tab controller is shared by
 * these calls and lives until OnRelease clears it, so an activation after release builds a new
 * one.
 */
using System.ComponentModel;
using Ralsatra.ApplicationFramework.Presentation.Environments;
using Unity;
using Ralsatra.ApplicationFramework.Foundation.Security;

namespace Ident.Service.Dialogs
{
    /// <summary>
    /// ViewModel for the service environment.
    /// </summary>
    public class ServiceEnvironmentViewModel : EnvironmentViewModelBase, IServiceEnvironmentViewModel
    {
        private IServiceEnvironmentTabViewModel m_StartTabViewModel;

        public ServiceEnvironmentViewModel (IUnityContainer container) : base (container)
        {
            DisplayName = "Service";
        }

        protected override void OnActivate ()
        {
            base.OnActivate ();

            // register and show the start tab
            if (m_StartTabViewModel == null)
            {
                m_StartTabViewModel = Container.Resolve<IServiceEnvironmentTabViewModel> ();
                m_StartTabViewModel.Prepare (ScopedRegionManager, "TabRegion");
            }

            m_StartTabViewModel.Activate ();
        }

        protected override void OnDeactivate ()
        {
            base.OnDeactivate ();

            // If deactivation comes before any activation, there is no tab yet, so this does
            // nothing.
            if (m_StartTabViewModel != null)
            {
                m_StartTabViewModel.Deactivate ();
            }
        }

        /// <summary>
        /// Either the AuditTrail or the ServiceEnvironment permission is enough to set
        /// UserCanActivate to true.
        /// </summary>
        protected override void OnPrepare ()
        {
            base.OnPrepare ();
       
            // determine if the user can be in this environment, that it has access to it
            UserCanActivate = this.Container.Resolve<ISessionController> ().CurrentUserHasPermission (Permission.AuditTrail) 
                || this.Container.Resolve<ISessionController> ().CurrentUserHasPermission (Permission.ServiceEnvironment);
        }

        protected override void OnRelease ()
        {
            base.OnRelease ();

            if (m_StartTabViewModel != null)
            {
                m_StartTabViewModel.Dispose ();
                m_StartTabViewModel = null;
            }
        }
    }
}

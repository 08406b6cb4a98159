using Unity;
using Ralsatra.ApplicationFramework.Foundation.Security;
using Ralsatra.ApplicationFramework.Presentation.MVVM;

namespace Ident.Service.Dialogs.AuditTrail
{
	/// <summary>
	/// The audit trail view model
	/// </summary>
	/// <seealso cref="IAuditTrailViewModel" />
	public class AuditTrailViewModel : ViewModelBase, IAuditTrailViewModel
	{
		#region members

		private IAuditTrailFilterViewModel auditTrailFilterViewModel;
		private IAuditTrailTableViewModel auditTrailTableViewModel;

		#endregion

		#region .ctor

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditTrailViewModel"/> class.
		/// </summary>
		/// <param name="container">The unity container.</param>
		public AuditTrailViewModel(IUnityContainer container)
			: base(container)
		{
			this.CreateLocalCommands();

			this.DisplayName = ViewNames.AuditTrailView;
		}

		#endregion

		#region protected functions from base

		/// <summary>
		/// If overridden by a viewmodel implementation, this method is called once all Unity dependencies are resolved.
		/// </summary>
		protected override void OnPrepare()
		{
			base.OnPrepare();

			// The child view models are resolved here, once all dependencies are available. Until
			// then both fields are null.
			this.auditTrailFilterViewModel = this.Container.Resolve<IAuditTrailFilterViewModel>();
			this.auditTrailTableViewModel = this.Container.Resolve<IAuditTrailTableViewModel>();

			// Each child goes into its own region of this view's scoped region manager.
			this.auditTrailFilterViewModel.Prepare(this.ScopedRegionManager, RegionNames.AuditTrailFilterRegion);
			this.auditTrailTableViewModel.Prepare(this.ScopedRegionManager, RegionNames.AuditTrailTableRegion);
			// Activation is allowed only if the current session user holds the ViewSystemData
			// permission.
			this.UserCanActivate = this.Container.Resolve<ISessionController>().CurrentUserHasPermission(PermissionName.ViewSystemData);
		}

		/// <summary>
		/// This method is called by the framework the first time this viewmodel is shown.
		/// </summary>
		protected override void OnActivate()
		{
			base.OnActivate();
			this.auditTrailFilterViewModel.Activate();
			this.auditTrailTableViewModel.Activate();
		}

		/// <summary>
		/// This method is called by the framework when the view is hidden.
		/// It will be executed whenever the view is hidden, even if it wasn't activated before.
		/// </summary>
		protected override void OnDeactivate()
		{
			base.OnDeactivate();
			// This runs even without an earlier activation, so the children can also get
			// Deactivate without Activate.
			this.auditTrailFilterViewModel.Deactivate();
			this.auditTrailTableViewModel.Deactivate();
		}

		/// <summary>
		/// Called when [release].
		/// </summary>
		protected override void OnRelease()
		{
			base.OnRelease();
			// The null checks and resetting let OnRelease run repeatedly, or before OnPrepare, and
			// dispose each child only once.
			if (this.auditTrailFilterViewModel != null)
			{
				this.auditTrailFilterViewModel.Dispose();
				this.auditTrailFilterViewModel = null;
			}

			if (this.auditTrailTableViewModel != null)
			{
				this.auditTrailTableViewModel.Dispose();
				this.auditTrailTableViewModel = null;
			}
		}

		/// <summary>
		/// Creates all locally available commands.
		/// </summary>
		private void CreateLocalCommands()
		{
			// No commands required so far.
		}

		/// <summary>
		/// This method is called whenever the framework wants all commands to reevaluate their CanExecute() function.
		/// </summary>
		protected override void ReevaluateCommandsCanExecute()
		{
			base.ReevaluateCommandsCanExecute();
		}

		#endregion
	}
}

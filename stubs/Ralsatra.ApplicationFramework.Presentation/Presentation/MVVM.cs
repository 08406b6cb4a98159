// Stand-in for the maker's application framework, Ralsatra.ApplicationFramework.Presentation.MVVM: the view
// model life cycle (prepare into a region, activate, deactivate, dispose), tab controllers and the view base.
namespace Ralsatra.ApplicationFramework.Presentation.MVVM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Windows.Controls;
    using Microsoft.Practices.Composite.Regions;
    using Ralsatra.ApplicationFramework.Foundation.Logging;
    using Unity;

    /// <summary>
    /// A view model with the framework's life cycle.
    /// </summary>
    public interface IViewModel : INotifyPropertyChanged, IDisposable
    {
        /// <summary>Gets or sets the display name.</summary>
        string DisplayName { get; set; }

        /// <summary>Gets a value indicating whether the current user may activate this view model.</summary>
        bool UserCanActivate { get; }

        /// <summary>Gets the region manager of this view model's own regions.</summary>
        IRegionManager ScopedRegionManager { get; }

        /// <summary>
        /// Puts this view model into a region and prepares it.
        /// </summary>
        /// <param name="regionManager">The region manager holding the region.</param>
        /// <param name="regionName">The region name.</param>
        void Prepare(IRegionManager regionManager, string regionName);

        /// <summary>
        /// Activates this view model, unless the user may not.
        /// </summary>
        void Activate();

        /// <summary>
        /// Deactivates this view model.
        /// </summary>
        void Deactivate();
    }

    /// <summary>
    /// Base of the view models.
    /// </summary>
    public abstract class ViewModelBase : IViewModel
    {
        #region Fields

        /// <summary>Backing field of <see cref="DisplayName"/>.</summary>
        private string displayName;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewModelBase"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        protected ViewModelBase(IUnityContainer container)
        {
            this.Container = container;
            this.UserCanActivate = true;
        }

        #endregion

        #region Events

        /// <inheritdoc/>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Properties

        /// <summary>Gets the container.</summary>
        public IUnityContainer Container { get; }

        /// <inheritdoc/>
        public string DisplayName
        {
            get
            {
                return this.displayName;
            }

            set
            {
                this.displayName = value;
                this.OnPropertyChanged(nameof(this.DisplayName));
            }
        }

        /// <inheritdoc/>
        public bool UserCanActivate { get; protected set; }

        /// <inheritdoc/>
        public IRegionManager ScopedRegionManager { get; private set; }

        #endregion

        #region Life Cycle

        /// <inheritdoc/>
        public void Prepare(IRegionManager regionManager, string regionName)
        {
            this.ScopedRegionManager = regionManager.CreateRegionManager();
            regionManager.AddToRegion(regionName, this);
            this.OnPrepare();
        }

        /// <inheritdoc/>
        public void Activate()
        {
            if (this.UserCanActivate)
            {
                this.OnActivate();
            }
        }

        /// <inheritdoc/>
        public void Deactivate()
        {
            this.OnDeactivate();
        }

        /// <inheritdoc/>
        public void Dispose()
        {
            this.OnRelease();
            this.OnDispose();
        }

        /// <summary>
        /// Called when the view model has been put into its region.
        /// </summary>
        protected virtual void OnPrepare()
        {
        }

        /// <summary>
        /// Called when the view model is shown.
        /// </summary>
        protected virtual void OnActivate()
        {
        }

        /// <summary>
        /// Called when the view model is hidden.
        /// </summary>
        protected virtual void OnDeactivate()
        {
        }

        /// <summary>
        /// Called when the view model is released.
        /// </summary>
        protected virtual void OnRelease()
        {
        }

        /// <summary>
        /// Called last when the view model is disposed.
        /// </summary>
        protected virtual void OnDispose()
        {
        }

        /// <summary>
        /// Called when the commands should evaluate whether they can execute.
        /// </summary>
        protected virtual void ReevaluateCommandsCanExecute()
        {
        }

        #endregion

        #region Property Changes

        /// <summary>
        /// Raises <see cref="PropertyChanged"/>.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        protected void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Raises <see cref="PropertyChanged"/> for the property an expression reads.
        /// </summary>
        /// <typeparam name="T">The property type.</typeparam>
        /// <param name="property">The expression, as <c>() => this.Property</c>.</param>
        protected void OnPropertyChanged<T>(Expression<Func<T>> property)
        {
            this.OnPropertyChanged(((MemberExpression)property.Body).Member.Name);
        }

        #endregion
    }

    /// <summary>
    /// A view model that shows child view models as tabs.
    /// </summary>
    public abstract class TabControllerViewModelBase : ViewModelBase
    {
        /// <summary>The children.</summary>
        private readonly List<IViewModel> children = new List<IViewModel>();

        /// <summary>
        /// Initializes a new instance of the <see cref="TabControllerViewModelBase"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        protected TabControllerViewModelBase(IUnityContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// Registers the children; called when the tab controller is prepared.
        /// </summary>
        protected abstract void RegisterChildViewModels();

        /// <summary>
        /// Prepares a child into a region of this tab controller.
        /// </summary>
        /// <param name="regionName">The region name.</param>
        /// <param name="viewModel">The child.</param>
        protected void AddChildViewModel(string regionName, IViewModel viewModel)
        {
            viewModel.Prepare(this.ScopedRegionManager, regionName);
            this.children.Add(viewModel);
        }

        /// <inheritdoc/>
        protected override void OnPrepare()
        {
            base.OnPrepare();
            this.RegisterChildViewModels();
        }

        /// <inheritdoc/>
        protected override void OnActivate()
        {
            base.OnActivate();
            this.children.ForEach(child => child.Activate());
        }

        /// <inheritdoc/>
        protected override void OnDeactivate()
        {
            base.OnDeactivate();
            this.children.ForEach(child => child.Deactivate());
        }

        /// <inheritdoc/>
        protected override void OnRelease()
        {
            base.OnRelease();
            this.children.ForEach(child => child.Dispose());
            this.children.Clear();
        }
    }

    /// <summary>
    /// Extensions on view models.
    /// </summary>
    public static class ViewModelExtensions
    {
        /// <summary>
        /// Gets the logger.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        /// <returns>The logger from the view model's container.</returns>
        public static IRalsatraLoggerFacade GetLogger(this ViewModelBase viewModel)
        {
            return viewModel.Container.Resolve<IRalsatraLoggerFacade>();
        }
    }

    /// <summary>
    /// Base of the views.
    /// </summary>
    public class MitavikViewBase : UserControl
    {
    }
}

namespace Ralsatra.ApplicationFramework.Presentation.Environments
{
    using Ralsatra.ApplicationFramework.Presentation.MVVM;
    using Unity;

    /// <summary>
    /// Base of the view models of an environment, the top level of the application.
    /// </summary>
    public abstract class EnvironmentViewModelBase : ViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EnvironmentViewModelBase"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        protected EnvironmentViewModelBase(IUnityContainer container)
            : base(container)
        {
        }
    }
}

// Stand-in for the host application's Ident.Infrastructure assembly, Ident.Infrastructure.Interfaces.Plugins: the
// plug-in manager, which keeps one child container per plug-in, and the plug-ins' behaviour.
namespace Ident.Infrastructure.Interfaces.Plugins
{
    using System.Collections.Generic;
    using Ident.Infrastructure.Interfaces.Plugins.ReusableResults;
    using Ident.ObjectModel.Profiles.Assay;
    using Unity;

    /// <summary>
    /// Hands out the services of the plug-ins.
    /// </summary>
    public interface IPluginManager
    {
        /// <summary>
        /// Resolves a service of a plug-in.
        /// </summary>
        /// <typeparam name="T">The service type.</typeparam>
        /// <param name="pluginKey">The plug-in's key.</param>
        /// <returns>The service.</returns>
        T Resolve<T>(PluginKey pluginKey);
    }

    /// <summary>
    /// Tells what a plug-in allows.
    /// </summary>
    public interface IPluginBehaviorService
    {
        /// <summary>Gets a value indicating whether the plug-in's standard curves may be reused.</summary>
        bool IsStandardCurvesReuseAllowed { get; }
    }

    /// <summary>
    /// Tells what a plug-in allows, as set when the plug-in was added.
    /// </summary>
    public class PluginBehaviorService : IPluginBehaviorService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PluginBehaviorService"/> class.
        /// </summary>
        /// <param name="isStandardCurvesReuseAllowed">Whether the plug-in's standard curves may be reused.</param>
        public PluginBehaviorService(bool isStandardCurvesReuseAllowed)
        {
            this.IsStandardCurvesReuseAllowed = isStandardCurvesReuseAllowed;
        }

        /// <inheritdoc/>
        public bool IsStandardCurvesReuseAllowed { get; }
    }

    /// <summary>
    /// Keeps one child container of the host's container per plug-in.
    /// </summary>
    public class PluginManager : IPluginManager
    {
        /// <summary>The host's container.</summary>
        private readonly IUnityContainer container;

        /// <summary>The plug-ins' containers by key.</summary>
        private readonly Dictionary<PluginKey, IUnityContainer> pluginContainers = new Dictionary<PluginKey, IUnityContainer>();

        /// <summary>
        /// Initializes a new instance of the <see cref="PluginManager"/> class.
        /// </summary>
        /// <param name="container">The host's container, parent of the plug-ins' containers.</param>
        public PluginManager(IUnityContainer container)
        {
            this.container = container;
        }

        /// <summary>
        /// Adds a plug-in: its behaviour and its reusable results filter and table view models.
        /// </summary>
        /// <param name="key">The plug-in's key.</param>
        /// <param name="isStandardCurvesReuseAllowed">Whether the plug-in's standard curves may be reused.</param>
        public void AddPlugin(PluginKey key, bool isStandardCurvesReuseAllowed)
        {
            var pluginContainer = this.container.CreateChildContainer();
            pluginContainer.RegisterInstance<IPluginBehaviorService>(new PluginBehaviorService(isStandardCurvesReuseAllowed));
            pluginContainer.RegisterType<IReusableResultsFilterViewModel, PluginReusableResultsViewModel>();
            pluginContainer.RegisterType<IReusableResultsTableViewModel, PluginReusableResultsViewModel>();
            lock (this.pluginContainers)
            {
                this.pluginContainers.Add(key, pluginContainer);
            }
        }

        /// <inheritdoc/>
        public T Resolve<T>(PluginKey pluginKey)
        {
            IUnityContainer pluginContainer;
            lock (this.pluginContainers)
            {
                if (!this.pluginContainers.TryGetValue(pluginKey, out pluginContainer))
                {
                    throw new KeyNotFoundException("No plug-in was added with the key '" + pluginKey + "'.");
                }
            }

            return pluginContainer.Resolve<T>();
        }
    }
}

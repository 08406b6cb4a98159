// Stand-in for the host application's service locator adapter: the Common Service Locator over the Unity container.
namespace Ident.Host
{
    using System;
    using System.Collections.Generic;
    using CommonServiceLocator;
    using Unity;

    /// <summary>
    /// Serves <see cref="ServiceLocator"/> from a Unity container.
    /// </summary>
    public class UnityServiceLocator : ServiceLocatorImplBase
    {
        /// <summary>The container.</summary>
        private readonly IUnityContainer container;

        /// <summary>
        /// Initializes a new instance of the <see cref="UnityServiceLocator"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        public UnityServiceLocator(IUnityContainer container)
        {
            this.container = container;
        }

        /// <inheritdoc/>
        protected override object DoGetInstance(Type serviceType, string key)
        {
            return this.container.Resolve(serviceType, key);
        }

        /// <inheritdoc/>
        protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
        {
            return this.container.ResolveAll(serviceType);
        }
    }
}

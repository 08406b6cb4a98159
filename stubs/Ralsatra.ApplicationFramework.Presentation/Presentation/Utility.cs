// Stand-in for the maker's application framework, Ralsatra.ApplicationFramework.Presentation.Utility: records
// which view and which preview view model belong to a view model.
namespace Ralsatra.ApplicationFramework.Presentation.Utility
{
    using System;
    using System.Collections.Generic;
    using Unity;

    /// <summary>
    /// The types associated with the view model types.
    /// </summary>
    public class AssociatedTypes
    {
        /// <summary>Gets the view type of each view model type.</summary>
        public IDictionary<Type, Type> ViewTypes { get; } = new Dictionary<Type, Type>();

        /// <summary>Gets the preview view model type of each view model type.</summary>
        public IDictionary<Type, Type> PreviewViewModelTypes { get; } = new Dictionary<Type, Type>();
    }

    /// <summary>
    /// Extensions on the container.
    /// </summary>
    public static class UnityContainerExtensions
    {
        /// <summary>
        /// Records the view type of a view model type.
        /// </summary>
        /// <typeparam name="TViewModel">The view model type.</typeparam>
        /// <typeparam name="TView">The view type.</typeparam>
        /// <param name="container">The container.</param>
        public static void InjectAssociatedViewType<TViewModel, TView>(this IUnityContainer container)
        {
            GetAssociatedTypes(container).ViewTypes[typeof(TViewModel)] = typeof(TView);
        }

        /// <summary>
        /// Records the preview view model type of a view model type.
        /// </summary>
        /// <typeparam name="TViewModel">The view model type.</typeparam>
        /// <typeparam name="TPreview">The preview view model type.</typeparam>
        /// <param name="container">The container.</param>
        public static void InjectAssociatedPreviewViewModelType<TViewModel, TPreview>(this IUnityContainer container)
        {
            GetAssociatedTypes(container).PreviewViewModelTypes[typeof(TViewModel)] = typeof(TPreview);
        }

        /// <summary>
        /// Gets the container's associations, registering them on first use.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <returns>The associations.</returns>
        private static AssociatedTypes GetAssociatedTypes(IUnityContainer container)
        {
            if (!container.IsRegistered<AssociatedTypes>())
            {
                container.RegisterInstance(new AssociatedTypes());
            }

            return container.Resolve<AssociatedTypes>();
        }
    }
}

// Stand-in for Prism 2 (Composite WPF), Microsoft.Practices.Composite.Regions: named regions that hold
// the view models prepared into them, and the RegionName attached property the views set in XAML.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://www.codeplex.com/CompositeWPF", "Microsoft.Practices.Composite.Regions")]

namespace Microsoft.Practices.Composite.Regions
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Windows;

    /// <summary>
    /// Holds named regions and what has been put into them.
    /// </summary>
    public interface IRegionManager
    {
        /// <summary>
        /// Creates a new region manager scoped below this one.
        /// </summary>
        /// <returns>The scoped region manager.</returns>
        IRegionManager CreateRegionManager();

        /// <summary>
        /// Puts content into a named region.
        /// </summary>
        /// <param name="regionName">The region name.</param>
        /// <param name="content">The content.</param>
        void AddToRegion(string regionName, object content);

        /// <summary>
        /// Gets what a named region holds.
        /// </summary>
        /// <param name="regionName">The region name.</param>
        /// <returns>The region's content, empty when nothing was added.</returns>
        IList<object> GetRegion(string regionName);
    }

    /// <summary>
    /// Keeps the regions of one scope.
    /// </summary>
    public class RegionManager : IRegionManager
    {
        #region Fields

        /// <summary>The attached property naming the region a control hosts.</summary>
        public static readonly DependencyProperty RegionNameProperty =
            DependencyProperty.RegisterAttached("RegionName", typeof(string), typeof(RegionManager));

        /// <summary>The regions by name.</summary>
        private readonly Dictionary<string, ObservableCollection<object>> regions = new Dictionary<string, ObservableCollection<object>>();

        #endregion

        #region Attached Property

        /// <summary>
        /// Sets the name of the region an element hosts.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="value">The region name.</param>
        public static void SetRegionName(DependencyObject element, string value)
        {
            element.SetValue(RegionNameProperty, value);
        }

        /// <summary>
        /// Gets the name of the region an element hosts.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns>The region name.</returns>
        public static string GetRegionName(DependencyObject element)
        {
            return (string)element.GetValue(RegionNameProperty);
        }

        #endregion

        #region IRegionManager

        /// <inheritdoc/>
        public IRegionManager CreateRegionManager()
        {
            return new RegionManager();
        }

        /// <inheritdoc/>
        public void AddToRegion(string regionName, object content)
        {
            this.GetRegion(regionName).Add(content);
        }

        /// <inheritdoc/>
        public IList<object> GetRegion(string regionName)
        {
            if (!this.regions.TryGetValue(regionName, out var region))
            {
                region = new ObservableCollection<object>();
                this.regions.Add(regionName, region);
            }

            return region;
        }

        #endregion
    }
}

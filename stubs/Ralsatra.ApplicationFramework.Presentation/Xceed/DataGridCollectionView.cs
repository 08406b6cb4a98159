// Stand-in for Xceed DataGrid for WPF, Xceed.Wpf.DataGrid: the collection view a grid shows (not WPF-based).
namespace Xceed.Wpf.DataGrid
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;

    /// <summary>
    /// A view over a source collection of items of one type.
    /// </summary>
    public class DataGridCollectionView : IEnumerable, INotifyCollectionChanged
    {
        #region Fields

        /// <summary>The source collection.</summary>
        private readonly IEnumerable source;

        /// <summary>The items as last read from the source.</summary>
        private List<object> items;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DataGridCollectionView"/> class.
        /// </summary>
        /// <param name="source">The source collection.</param>
        /// <param name="itemType">The type of the items.</param>
        /// <param name="autoCreateItemProperties">Whether item properties are created from the item type.</param>
        /// <param name="autoCreateForeignKeyDescriptions">Whether foreign key descriptions are created.</param>
        public DataGridCollectionView(IEnumerable source, Type itemType, bool autoCreateItemProperties, bool autoCreateForeignKeyDescriptions)
        {
            this.source = source;
            this.ItemType = itemType;
            this.items = source.Cast<object>().ToList();
        }

        #endregion

        #region Events

        /// <inheritdoc/>
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        #endregion

        #region Properties

        /// <summary>Gets the type of the items.</summary>
        public Type ItemType { get; }

        /// <summary>Gets the number of items.</summary>
        public int Count => this.items.Count;

        /// <summary>Gets a value indicating whether the view has no items.</summary>
        public bool IsEmpty => this.items.Count == 0;

        #endregion

        #region Methods

        /// <summary>
        /// Reads the source again.
        /// </summary>
        public void Refresh()
        {
            this.items = this.source.Cast<object>().ToList();
            this.CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <inheritdoc/>
        public IEnumerator GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        #endregion
    }
}

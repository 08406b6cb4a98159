// Stand-in for Xceed DataGrid for WPF, Xceed.Wpf.DataGrid: the grid control and its columns, shown as a WPF
// ListView with a GridView.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/datagrid", "Xceed.Wpf.DataGrid")]

namespace Xceed.Wpf.DataGrid
{
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Data;

    /// <summary>
    /// A grid showing one row per item and one column per <see cref="Column"/>.
    /// </summary>
    public class DataGridControl : ListView
    {
        /// <summary>The grid view holding the visible columns.</summary>
        private readonly GridView gridView = new GridView();

        /// <summary>
        /// Initializes a new instance of the <see cref="DataGridControl"/> class.
        /// </summary>
        public DataGridControl()
        {
            this.Columns = new ColumnCollection(this.gridView);
            this.View = this.gridView;
            this.IsSynchronizedWithCurrentItem = true;
        }

        /// <summary>Gets the columns.</summary>
        public ColumnCollection Columns { get; }

        /// <summary>Gets or sets a value indicating whether columns are created from the item properties.</summary>
        public bool AutoCreateColumns { get; set; }

        /// <summary>Gets or sets a value indicating whether the cells are read only.</summary>
        public bool ReadOnly { get; set; }

        /// <summary>Gets the current item.</summary>
        public object CurrentItem => this.Items.CurrentItem;
    }

    /// <summary>
    /// A grid column bound to a field of the items.
    /// </summary>
    public class Column : GridViewColumn
    {
        /// <summary>The field name.</summary>
        private string fieldName;

        /// <summary>Whether the column is shown.</summary>
        private bool visible = true;

        /// <summary>Gets or sets the grid that shows this column.</summary>
        internal GridView Owner { get; set; }

        /// <summary>Gets or sets the field name; it keys the column and binds it unless a binding is given.</summary>
        public string FieldName
        {
            get
            {
                return this.fieldName;
            }

            set
            {
                this.fieldName = value;
                this.Header = this.Header ?? value;
                this.DisplayMemberBinding = this.DisplayMemberBinding ?? new Binding(value);
            }
        }

        /// <summary>Gets or sets the title shown in the header.</summary>
        public object Title
        {
            get { return this.Header; }
            set { this.Header = value; }
        }

        /// <summary>Gets or sets a value indicating whether the column is shown.</summary>
        public bool Visible
        {
            get
            {
                return this.visible;
            }

            set
            {
                this.visible = value;
                if (this.Owner != null)
                {
                    if (value && !this.Owner.Columns.Contains(this))
                    {
                        this.Owner.Columns.Add(this);
                    }
                    else if (!value)
                    {
                        this.Owner.Columns.Remove(this);
                    }
                }
            }
        }
    }

    /// <summary>
    /// The columns of a <see cref="DataGridControl"/>, reachable by field name.
    /// </summary>
    public class ColumnCollection : Collection<Column>
    {
        /// <summary>The grid view showing the visible columns.</summary>
        private readonly GridView gridView;

        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnCollection"/> class.
        /// </summary>
        /// <param name="gridView">The grid view showing the visible columns.</param>
        public ColumnCollection(GridView gridView)
        {
            this.gridView = gridView;
        }

        /// <summary>
        /// Gets the column with a field name.
        /// </summary>
        /// <param name="fieldName">The field name.</param>
        /// <returns>The column, or null.</returns>
        public Column this[string fieldName] => this.FirstOrDefault(column => column.FieldName == fieldName);

        /// <inheritdoc/>
        protected override void InsertItem(int index, Column item)
        {
            base.InsertItem(index, item);
            item.Owner = this.gridView;
            item.Visible = item.Visible;
        }
    }
}

// Stand-in for the Telerik controls: only the members the app uses. RadGridView is a plain DataGrid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Data
{
    public class SortDescriptorCollection : Collection<object> { }

    public class FilterDescriptorCollection : Collection<object> { }

    public class GroupDescriptorCollection : Collection<object> { }

    public class GroupDescriptor
    {
        public string Member { get; set; }
        public ListSortDirection SortDirection { get; set; }
    }

    public class RadObservableCollection<T> : ObservableCollection<T>
    {
        /// <summary>
        /// Raises one Add event per item, whereas Telerik's AddRange suspends notifications and
        /// raises a single Reset.
        /// </summary>
        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                this.Add(item);
            }
        }
    }
}

namespace Telerik.Windows.Controls
{
    public class GridViewColumn
    {
        public string UniqueName { get; set; }
    }

    public class RadGridView : System.Windows.Controls.DataGrid
    {
        /// <summary>
        /// Never raised here, whereas Telerik's grid raises it when a column's filter loads its
        /// distinct values.
        /// </summary>
        public event EventHandler<GridView.GridViewDistinctValuesLoadingEventArgs> DistinctValuesLoading;
    }
}

namespace Telerik.Windows.Controls.GridView
{
    public class ColumnSortDescriptor
    {
        public GridViewColumn Column { get; set; }
        public ListSortDirection SortDirection { get; set; }
    }

    public class DistinctValuesFilter
    {
        public string Member { get; set; }
        public IEnumerable<object> DistinctValues { get; set; }
    }

    public class ColumnFilterDescriptor
    {
        public DistinctValuesFilter DistinctFilter { get; set; }
    }

    public class GridViewDistinctValuesLoadingEventArgs : EventArgs
    {
        public GridViewColumn Column { get; set; }
        public IEnumerable ItemsSource { get; set; }
    }
}

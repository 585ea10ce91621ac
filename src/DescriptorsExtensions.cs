using Telerik.Windows;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace SilverlightApplication1
{
    /// <summary>
    /// This class provide helper serialization methods, producing Dynamic LINQ expressions
    /// </summary>
    public static class DescriptorsExtensions
    {
        /// <summary>
        /// Serializes a sort collection, so that it could be sent to the server
        /// </summary>
        /// <param name="source">Collection of sorts of the grid</param>
        /// <returns>Serialized collection</returns>
        public static string ToDynamicLinq(this SortDescriptorCollection source)
        {
            List<string> sorts = new List<string>();
            // Only ColumnSortDescriptor entries are serialized; other sort descriptor types are
            // skipped.
            foreach (ColumnSortDescriptor currentSort in source.OfType<ColumnSortDescriptor>())
            {
                sorts.Add(currentSort.ToDynamicLinq());
            }

            // Each entry is "member direction", so two sorts give e.g. "CompanyName asc,City
            // desc". No sorts give an empty string.
            return string.Join(",", sorts.ToArray());
        }

        /// <summary>
        /// Serializes a filter collection, so that it could be sent to the server 
        /// </summary>
        /// <param name="source">Collection of filters of the grid</param>
        /// <returns>Serialized collection</returns>
        public static string ToDynamicLinq(this FilterDescriptorCollection source)
        {
            List<string> filters = new List<string>();
            foreach (ColumnFilterDescriptor currentFilter in source.OfType<ColumnFilterDescriptor>().Where(f => f.DistinctFilter.DistinctValues.Any()))
            {
                // Each column's OR list is parenthesized so the && joining columns cannot split
                // it, e.g. (Country == "UK" || Country == "USA") && (City == "London").
                filters.Add(string.Format("({0})", currentFilter.ToDynamicLinq()));
            }

            return string.Join(" && ", filters.ToArray());
        }

        /// <summary>
        /// Serializes a group collection, so that it could be sent to the server
        /// </summary>
        /// <param name="source">Collection of groups of the grid</param>
        /// <returns>Serialized collection</returns>
        public static string ToDynamicLinq(this GroupDescriptorCollection source)
        {
            // Only member names are joined, with no direction, e.g. "Country,City".
            return string.Join(
                  ",",
                  source.OfType<GroupDescriptor>().Select(d => d.Member).ToArray());
        }

        /// <summary>
        /// Serializes from ColumnSortDescriptor
        /// </summary>
        public static string ToDynamicLinq(this ColumnSortDescriptor source)
        {
            return string.Format(
                  "{0} {1}",
                  source.Column.UniqueName,
                  source.SortDirection == System.ComponentModel.ListSortDirection.Ascending ? "asc" : "desc");
        }

        /// <summary>
        /// Serializes a GroupDescriptor
        /// </summary>
        public static string ToDynamicLinq(this GroupDescriptor source)
        {
            return string.Format("{0} {1}",
                source.Member,
                source.SortDirection == System.ComponentModel.ListSortDirection.Ascending ? "asc" : "desc");
        }

        /// <summary>
        /// Serializes a ColumnFilterDescriptor
        /// </summary>
        public static string ToDynamicLinq(this ColumnFilterDescriptor source)
        {
            List<string> filters = new List<string>();
            // The cast throws InvalidCastException if DistinctValues is not an
            // ICollection<object>.
            foreach (object value in (ICollection<object>)source.DistinctFilter.DistinctValues)
            {
                // Strings are quoted with inner quotes doubled, so O"Brien becomes "O""Brien".
                // Other values are written with their ToString output, null as null.
                filters.Add(string.Format("{0} == {1}", source.DistinctFilter.Member,
                                    value is string ? string.Format("\"{0}\"", value.ToString().Replace("\"", "\"\"")) : value ?? "null"));
            }

            return string.Join(" || ", filters.ToArray());
        }
    }
}

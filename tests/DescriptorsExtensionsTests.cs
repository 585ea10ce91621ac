/*
 * Pins the Dynamic LINQ strings that ToDynamicLinq builds from sort, filter and group descriptors,
 * using two small helpers to build the descriptors.
 */
using System.ComponentModel;
using SilverlightApplication1;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Xunit;

public class DescriptorsExtensionsTests
{
    private static ColumnSortDescriptor Sort(string column, ListSortDirection direction) =>
        new ColumnSortDescriptor { Column = new GridViewColumn { UniqueName = column }, SortDirection = direction };

    private static ColumnFilterDescriptor Filter(string member, params object[] values) =>
        new ColumnFilterDescriptor { DistinctFilter = new DistinctValuesFilter { Member = member, DistinctValues = values } };

    [Fact]
    public void Sorts()
    {
        // The GroupDescriptor in the sort collection is skipped, and an empty collection gives an
        // empty string.
        var sorts = new SortDescriptorCollection { Sort("CompanyName", ListSortDirection.Ascending), new GroupDescriptor(), Sort("City", ListSortDirection.Descending) };
        Assert.Equal("CompanyName asc,City desc", sorts.ToDynamicLinq());
        Assert.Equal("", new SortDescriptorCollection().ToDynamicLinq());
    }

    [Fact]
    public void Filters()
    {
        var filters = new FilterDescriptorCollection { Filter("Country", "UK", "USA"), Filter("Phone"), Filter("City", "London") };
        // Phone has no values, so its filter is dropped. Each remaining filter's values are ORed
        // inside parentheses, and the groups are ANDed.
        Assert.Equal("(Country == \"UK\" || Country == \"USA\") && (City == \"London\")", filters.ToDynamicLinq());
        // A lone filter gets no parentheses. A quote inside a string is doubled, a number stays
        // unquoted, and null is written as null.
        Assert.Equal("ContactName == \"O\"\"Brien\" || ContactName == 42 || ContactName == null", Filter("ContactName", "O\"Brien", 42, null).ToDynamicLinq());
    }

    [Fact]
    public void Groups()
    {
        var country = new GroupDescriptor { Member = "Country", SortDirection = ListSortDirection.Descending };
        // In a collection the descending direction is left out, but the single descriptor on its
        // own adds desc.
        Assert.Equal("Country,City", new GroupDescriptorCollection { country, new GroupDescriptor { Member = "City" } }.ToDynamicLinq());
        Assert.Equal("Country desc", country.ToDynamicLinq());
    }
}

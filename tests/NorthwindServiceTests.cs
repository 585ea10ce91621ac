/*
 * Runs the client and MyDataContext against the live service, checking the loaded customers, one
 * column's distinct values, and the fault for an unknown column.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SilverlightApplication1;
using SilverlightApplication1.ServiceReference1;
using Xunit;

// Needs the service stand-in running, as .ci/run starts it.
public class NorthwindServiceTests
{
    [Fact]
    public void DataContextLoadsCustomers()
    {
        var context = new MyDataContext();
        // The constructor only starts the call, so this polls for up to 30 seconds until the six
        // customers arrive.
        Assert.True(SpinWait.SpinUntil(() => context.Customers.Count == 6, TimeSpan.FromSeconds(30)));
        Assert.Equal("ALFKI,AROUT,BSBEV,BLAUS,CHOPS,GREAL", string.Join(",", context.Customers.Select(c => c.CustomerID)));
    }

    private static CompletedEventArgs<ObservableCollection<object>> DistinctValues(string column)
    {
        var client = new MyDataContext().Client;
        var completed = new TaskCompletionSource<CompletedEventArgs<ObservableCollection<object>>>();
        // Each call raises the event once, so SetResult runs once. The GetCustomers call started
        // by the constructor is not awaited.
        client.GetDistinctValuesCompleted += (s, args) => completed.SetResult(args);
        client.GetDistinctValuesAsync(column);
        Assert.True(completed.Task.Wait(TimeSpan.FromSeconds(30)));
        return completed.Task.Result;
    }

    [Fact]
    public void DistinctValuesOfAColumn()
    {
        Assert.Equal(new object[] { "Germany", "UK", "Switzerland", "USA" }, DistinctValues("Country").Result);
    }

    [Fact]
    public void UnknownColumnCompletesWithError()
    {
        // Phone is not a Customer property, so the service throws. Reading Result here would
        // throw, so the test reads Error instead.
        Assert.IsAssignableFrom<System.ServiceModel.FaultException>(DistinctValues("Phone").Error);
    }
}

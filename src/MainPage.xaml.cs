/*
 * Fills a grid's distinct-value filter lists from a web service: each request gives the grid an
 * empty collection, then fills it when the asynchronous call for that column's unique name
 * returns.
 */
using System.Windows.Controls;
using SilverlightApplication1.ServiceReference1;
using System.ServiceModel;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace SilverlightApplication1
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
            // The distinct-values handler casts DataContext to MyDataContext to reach its client,
            // so this must be set first.
            this.DataContext = new MyDataContext();
        }

        private void RadGridView1_DistinctValuesLoading(object sender, GridViewDistinctValuesLoadingEventArgs e)
        {
            NorthwindServiceSoapClient client =
                ((MyDataContext)this.DataContext).Client;
            RadObservableCollection<object> collection = new RadObservableCollection<object>();
            // The grid gets the collection at once, and results appear later through its change
            // notifications.
            e.ItemsSource = collection;
            client.GetDistinctValuesCompleted += (s, args) =>
                                                     {
                                                         collection.Clear();
                                                         // On error the list stays empty.
                                                         if (args.Error == null) collection.AddRange(args.Result);
                                                     };
            client.GetDistinctValuesAsync(e.Column.UniqueName);
        }
    }
}

using SilverlightApplication1.ServiceReference1;
using Telerik.Windows.Data;

namespace SilverlightApplication1
{
    public class MyDataContext
    {
        public MyDataContext()
        {
            this.Client = new NorthwindServiceSoapClient();
            this.Customers = new RadObservableCollection<Customer>();
            // The reply comes on the caller's context, so the list changes on the UI thread.
            this.Client.GetCustomersCompleted += (s, args) => { if (args.Error == null) this.Customers.AddRange(args.Result); };
            this.Client.GetCustomersAsync();
        }

        public NorthwindServiceSoapClient Client { get; private set; }

        public RadObservableCollection<Customer> Customers { get; private set; }
    }
}

/*
 * Wraps the Northwind SOAP channel in the event-based async pattern. Each XxxAsync method gives
 * ClientBase.InvokeAsync three delegates: a begin delegate that builds the request message, an end
 * delegate that unwraps the response body into a one-element object array, and a completion
 * delegate. The completion delegate turns ClientBase's state into CompletedEventArgs<T> and raises
 * the matching Completed event. Results and errors reach callers only through those events.
 */
namespace SilverlightApplication1.ServiceReference1 {
    using System.Collections.ObjectModel;
    using System.ServiceModel;

    public partial class CompletedEventArgs<T> : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public T Result {
            get {
                // Throws if the call was cancelled, or if it failed, wrapping Error in a
                // TargetInvocationException. Handlers must therefore check Error before reading
                // Result.
                base.RaiseExceptionIfNecessary();
                // The end delegates put exactly one element, the unwrapped list, into results.
                return ((T)(this.results[0]));
            }
        }
    }

    public partial class NorthwindServiceSoapClient : ClientBase<NorthwindServiceSoap> {

        /// <summary>
        /// Uses a fixed endpoint with default BasicHttpBinding settings, which speak SOAP 1.1 and
        /// cap a received message at 65536 bytes.
        /// </summary>
        public NorthwindServiceSoapClient() : 
                base(new BasicHttpBinding(), new EndpointAddress("http://localhost:5080/NorthwindService.asmx")) {
        }

        private static CompletedEventArgs<T> Completed<T>(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            return new CompletedEventArgs<T>(e.Results, e.Error, e.Cancelled, e.UserState);
        }

        public event System.EventHandler<CompletedEventArgs<ObservableCollection<Customer>>> GetCustomersCompleted;

        public event System.EventHandler<CompletedEventArgs<ObservableCollection<object>>> GetDistinctValuesCompleted;

        public void GetCustomersAsync() {
            // No input values or user state are passed. If no handler is attached, the result of
            // the completed call is dropped.
            base.InvokeAsync(
                (inValues, callback, asyncState) => this.Channel.BeginGetCustomers(new GetCustomersRequest(), callback, asyncState),
                null,
                result => new object[] { this.Channel.EndGetCustomers(result).Body.GetCustomersResult },
                state => this.GetCustomersCompleted?.Invoke(this, Completed<ObservableCollection<Customer>>(state)),
                null);
        }

        public void GetDistinctValuesAsync(string columnName) {
            base.InvokeAsync(
                (inValues, callback, asyncState) => this.Channel.BeginGetDistinctValues(new GetDistinctValuesRequest { Body = new GetDistinctValuesRequestBody { columnName = columnName } }, callback, asyncState),
                null,
                result => new object[] { this.Channel.EndGetDistinctValues(result).Body.GetDistinctValuesResult },
                state => this.GetDistinctValuesCompleted?.Invoke(this, Completed<ObservableCollection<object>>(state)),
                null);
        }
    }
}

/*
 * Declares the SOAP message and data contracts the client sends and receives for the GetCustomers
 * and GetDistinctValues operations. The messages are unwrapped, so a message's one body member,
 * named after the operation, becomes the whole SOAP body. GetCustomersRequest has no member, so
 * its body is empty. Every type uses the tempuri.org namespace, which the XML on the wire must
 * match.
 */
namespace SilverlightApplication1.ServiceReference1 {
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class Customer {
        /// <summary>
        /// With no Order set, DataContractSerializer reads and writes these members alphabetically
        /// by name, so the order on the wire is City, CompanyName, ContactName, Country,
        /// CustomerID.
        /// </summary>
        [DataMemberAttribute()]
        public string CustomerID { get; set; }
        [DataMemberAttribute()]
        public string CompanyName { get; set; }
        [DataMemberAttribute()]
        public string ContactName { get; set; }
        [DataMemberAttribute()]
        public string City { get; set; }
        [DataMemberAttribute()]
        public string Country { get; set; }
    }

    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetCustomersRequest {
    }

    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetCustomersResponse {
        [MessageBodyMemberAttribute(Name="GetCustomersResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetCustomersResponseBody Body;
    }

    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCustomersResponseBody {
        /// <summary>
        /// The field name is the element name of the list in the response. If that element is
        /// missing, the field stays null.
        /// </summary>
        [DataMemberAttribute()]
        public ObservableCollection<Customer> GetCustomersResult;
    }

    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetDistinctValuesRequest {
        [MessageBodyMemberAttribute(Name="GetDistinctValues", Namespace="http://tempuri.org/", Order=0)]
        public GetDistinctValuesRequestBody Body;
    }

    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetDistinctValuesRequestBody {
        /// <summary>
        /// Sent as the columnName element, which the service reads as its operation parameter of
        /// that name.
        /// </summary>
        [DataMemberAttribute()]
        public string columnName;
    }

    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetDistinctValuesResponse {
        [MessageBodyMemberAttribute(Name="GetDistinctValuesResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetDistinctValuesResponseBody Body;
    }

    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetDistinctValuesResponseBody {
        [DataMemberAttribute()]
        public ObservableCollection<object> GetDistinctValuesResult;
    }
}

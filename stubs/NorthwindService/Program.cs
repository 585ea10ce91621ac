// Stand-in for the Northwind web service: SOAP 1.1 on localhost:5080, answering from Customers.csv.
using System.Runtime.Serialization;
using System.ServiceModel;
using SoapCore;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSoapCore();
builder.Services.AddSingleton<NorthwindService>();
var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<NorthwindService>("/NorthwindService.asmx", new SoapEncoderOptions());
app.Run("http://localhost:5080");

[ServiceContract]
public class NorthwindService
{
    private readonly Customer[] customers = File.ReadLines(Path.Combine(AppContext.BaseDirectory, "Customers.csv")).Skip(1)
        .Select(line => line.Split(','))
        .Select(f => new Customer { CustomerID = f[0], CompanyName = f[1], ContactName = f[2], City = f[3], Country = f[4] })
        .ToArray();

    [OperationContract]
    public Customer[] GetCustomers() => customers;

    // An unknown column throws, which reaches the client as a fault.
    [OperationContract]
    public object[] GetDistinctValues(string columnName) =>
        customers.Select((typeof(Customer).GetProperty(columnName) ?? throw new ArgumentException("Unknown column: " + columnName)).GetValue)
            .Distinct().ToArray();
}

[DataContract(Namespace = "http://tempuri.org/")]
public class Customer
{
    [DataMember] public string CustomerID { get; set; }
    [DataMember] public string CompanyName { get; set; }
    [DataMember] public string ContactName { get; set; }
    [DataMember] public string City { get; set; }
    [DataMember] public string Country { get; set; }
}

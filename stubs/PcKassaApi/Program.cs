// Stand-in for the PC-Kassa server: serves the three REST calls that PCKassaRestAPICallExample makes
// (login, order/SaveOrder, sales/GetSalesByDateAndTime) from the users, customers and sales in a JSON
// data file, given as the first argument or else data.json beside this program.
using System.Collections.Concurrent;
using System.Text.Json.Nodes;

var dataFile = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "data.json");
var data = JsonNode.Parse(File.ReadAllText(dataFile));
var sessions = new ConcurrentDictionary<string, string>();
var orders = new List<JsonObject>();

var builder = WebApplication.CreateBuilder();
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
var app = builder.Build();

bool LoggedIn(HttpRequest request) => sessions.ContainsKey(request.Cookies["session"] ?? "");

app.MapGet("/api/login", (HttpResponse response, string username = null, string password = null) =>
{
    var user = data["Users"].AsArray().FirstOrDefault(u => (string)u["UserName"] == username && (string)u["Password"] == password);
    if (user == null)
    {
        return Results.Unauthorized();
    }
    var session = Guid.NewGuid().ToString();
    sessions[session] = username;
    response.Cookies.Append("session", session);
    return Results.Ok();
});

app.MapPost("/api/order/SaveOrder", (HttpRequest request, JsonObject order) =>
{
    if (!LoggedIn(request))
    {
        return Results.Unauthorized();
    }
    var customer = order["Customer"];
    if ((bool)order["GetCustomer"])
    {
        var number = (string)customer?["CustomerNumber"];
        customer = data["Customers"].AsArray().FirstOrDefault(c => (string)c["CustomerNumber"] == number);
        if (customer == null)
        {
            return Results.BadRequest($"There is no customer with customer number {number}");
        }
        order["Customer"] = customer.DeepClone();
    }
    int orderNumber;
    lock (orders)
    {
        orders.Add(order);
        orderNumber = orders.Count;
    }
    Console.WriteLine($"Order {orderNumber} saved: customer {customer?["CustomerNumber"]} {customer?["FirstName"]} {customer?["LastName"]}, {order["OrderRows"]?.AsArray().Count ?? 0} rows");
    return Results.Ok(orderNumber);
});

app.MapGet("/api/sales/GetSalesByDateAndTime", (HttpRequest request, DateTime startDate, DateTime endDate, bool includeRefund = false) =>
{
    if (!LoggedIn(request))
    {
        return Results.Unauthorized();
    }
    var sales = data["Sales"].AsArray()
        .Where(s => (DateTime)s["SalesDate"] >= startDate && (DateTime)s["SalesDate"] <= endDate && (includeRefund || (bool)s["Sale"]))
        .Select(s => s.DeepClone());
    return Results.Json(new JsonArray(sales.ToArray()));
});

app.Run("http://localhost:7302");

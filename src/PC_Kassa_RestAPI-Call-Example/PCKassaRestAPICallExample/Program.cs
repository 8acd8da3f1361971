/*
 * A console example against the REST API. It logs in to get a RestClient whose cookie container
 * holds the session, stores that client in a static field, then posts a sample order and reads
 * sales in a time window. Each call checks the transport status and the HTTP status, prints a
 * result, and on a failed order also writes error.txt. Because SaveOrder and GetSales use
 * _rClient, Authorize must run first.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web;

namespace PCKassaRestAPICallExample
{
    class Program
    {
        /// <summary>
        /// Shared by SaveOrder and GetSales; null until Main assigns the result of Authorize.
        /// </summary>
        private static RestClient _rClient;

        static void Main(string[] args)
        {
            string baseUrl = "http://localhost:7302/api/";
            string username = "pc";
            string password = "<password>";

            // Runs first because the later calls use _rClient, and its CookieContainer sends back
            // any cookie the login response set. Authorize returns the client even when login
            // fails.
            _rClient = Authorize(baseUrl, username, password);

            SaveOrder();

            GetSales();
        }

        /// <summary>
        /// Wrapper that lets a top-level JSON array be deserialized as the salesList property.
        /// </summary>
        class SalesData
        {
            public List<Sales> salesList { get; set; }
        }

        /// <summary>
        /// Requests sales in a fixed window with refunds included. On a completed 200 response it
        /// counts the sales in two ways: through the typed SalesData and through a dynamic JObject.
        /// Otherwise it prints status and body.
        /// </summary>
        private static void GetSales()
        {
            //GET sales/GetSalesByDateAndTime
            RestRequest request = new RestRequest(Method.GET);
            // Accept is set for the response format, since a GET carries no body.
            request.RequestFormat = DataFormat.Json;
            request.AddHeader("Accept", "application/json");
            // The query is hard-coded in the resource string; a different window means editing it,
            // and the values already need no URL encoding.
            request.Resource = "sales/GetSalesByDateAndTime/?startDate=2020-10-11T08:00:00&endDate=2020-10-13T16:00:00&includeRefund=true&version=2";
            IRestResponse response = _rClient.Execute(request);

            // Both must hold: Completed means the transport finished, and OK means the server
            // accepted the request.
            if (response.ResponseStatus == ResponseStatus.Completed && response.StatusCode == HttpStatusCode.OK)
            {
                // One way: Use the known structure of the response and deserialize a list of Sales
                var salesData = new SalesData();
                try
                {
                    // Json.NET throws when nesting goes deeper than 10 levels; the catch below
                    // turns that into a printed message.
                    var jsonSettings = new JsonSerializerSettings() { MaxDepth = 10 };
                    // Wraps the body so an array fits SalesData, for example "[{…},{…}]" becomes {
                    // "salesList": [{…},{…}] } and the count is 2. If the body is not a JSON
                    // value, parsing throws and is caught.
                    salesData = JsonConvert.DeserializeObject<SalesData>("{ \"salesList\": " + response.Content + "}", jsonSettings);
                    Console.WriteLine($"{salesData.salesList.Count} sales found");

                    //Another way to get the sales c# dynamically without relying on compile time type checking to access the object
                    JObject o = JObject.Parse("{ \"Sales\": " + response.Content + "}");
                    // o.First is the "Sales" property and its First is the value, the array, so
                    // casting to JContainer gives the element count.
                    Console.WriteLine($"{((JContainer)o.First.First).Count} sales found");
                }
                catch (Exception e)
                {
                    // Only the message is printed; the response body is not shown on this path.
                    Console.WriteLine($"{ e.Message}");
                }
            }
            else
            {
                Console.WriteLine($"{response.ResponseStatus}\n{response.StatusCode}\n{response.Content}");
            }
        }

        /// <summary>
        /// Builds a SaveOrderData with an existing customer looked up by number, one item row and
        /// one comment row. It writes a compact copy to order.json, then posts an indented
        /// serialization to order/SaveOrder. On failure it prints and saves the status and body.
        /// </summary>
        private static void SaveOrder()
        {
            //POST order/SaveOrder
            RestRequest request = new RestRequest(Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.AddHeader("Accept", "application/json");
            //Create a order to save
            SaveOrderData saveOrderData = new SaveOrderData();
            // The constructor already made OrderHead, so this is safe to set; the local time is
            // sent with no zone conversion.
            saveOrderData.OrderHead.Orderdate = DateTime.Now;
            // Asks the server to resolve the customer from CustomerNumber instead of from the full
            // object.
            saveOrderData.GetCustomer = true;
            //Get customer with Customernumber 58, should exist in PC-Kassa
            saveOrderData.Customer.CustomerNumber = "58";
            saveOrderData.GetItem = false;

            OrderRow orderRow = new OrderRow();
            orderRow.IsComment = false;
            orderRow.Item = new Item();
            // Only Id is filled in; the other Department fields go out at their defaults.
            orderRow.Item.Department = new Department() { Id = 3};
            orderRow.Item.ItemNumber = "4111164541";
            orderRow.Item.Id = 36508;
            orderRow.Item.Description = "Serpentiner 1m";
            // Quantity is decimal, so fractional amounts are possible.
            orderRow.Quantity = 2;
            saveOrderData.OrderRows.Add(orderRow);

            OrderRow commentRow = new OrderRow();
            commentRow.IsComment = true;
            commentRow.Item = new Item();
            // A comment row carries no price and no department; its text goes in Description.
            commentRow.Item.SellPrice = 0;
            commentRow.Item.Department = null;
            commentRow.Item.Description = "Just a line of text on the reciept";
            saveOrderData.OrderRows.Add(commentRow);

            // Compact JSON for the local copy; File.CreateText in SaveTextToFile overwrites any
            // earlier order.json.
            var json = JsonConvert.SerializeObject(saveOrderData);
            //Save a local copie of the serialized saveOrderData
            SaveTextToFile(json, "order.json");

            //Make the json neat an tidy with indented and structured formatting
            request.AddJsonBody(JsonConvert.SerializeObject(saveOrderData, Formatting.Indented)); 
            // Relative to the base URL given to RestClient in Authorize.
            request.Resource = "order/SaveOrder";
            IRestResponse response = _rClient.Execute(request);

            // The same success rule as in GetSales.
            if (response.ResponseStatus == ResponseStatus.Completed && response.StatusCode == HttpStatusCode.OK)
            {
                // The response body is not read on success.
                Console.WriteLine($"Order Saved");
            }
            else
            {
                //Response.content will cotain what went wrong
                Console.WriteLine($"{response.ResponseStatus}\n{response.StatusCode}\n{response.Content}");

                //Save the response message in the file error.txt
                SaveTextToFile($"{response.ResponseStatus}\n{response.StatusCode}\n{response.Content}");
            }
        }

        /// <summary>
        /// Creates or overwrites the file, resolved against the current working directory, and
        /// writes the text with a trailing newline. The default name is used by the failure path in
        /// SaveOrder.
        /// </summary>
        private static void SaveTextToFile(string text, string fileName = "error.txt")
        {
            using (StreamWriter sw = File.CreateText(fileName))
            {
                sw.WriteLine(text);
            }
        }

        /// <summary>
        /// Creates a client on baseUrl with a new CookieContainer and sends a GET to login with the
        /// URL-encoded username and password in the query. It prints whether the status is 200 and
        /// returns the client in either case. Later requests reuse the same container, so any
        /// cookie set by the login response goes out with them.
        /// </summary>
        public static RestClient Authorize(string baseUrl, string username, string password)
        {
            var restClient = new RestClient(baseUrl)
            {
                CookieContainer = new System.Net.CookieContainer(),
            };

            //GET login/?username=&password=
            RestRequest request = new RestRequest(Method.GET)
            {
                Resource = $"login/?username={HttpUtility.UrlEncode(username)}&password={HttpUtility.UrlEncode(password)}"
            };
            // Execute returns a response object for any status, so a failed login shows up here in
            // StatusCode.
            IRestResponse response = restClient.Execute(request);

            if (response.StatusCode == HttpStatusCode.OK)
                Console.WriteLine($" \nAuthorized conection status {response.StatusCode}");
            else
                Console.WriteLine($"\nUnable to login {response.StatusCode}");

            // Callers get a client whatever the login status; the printed line is the only sign of
            // the outcome.
            return restClient;
        }
    }
}

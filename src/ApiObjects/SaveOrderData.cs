/*
 * Request body for order/SaveOrder. It groups the customer, contact, header, rows and status, and
 * the constructor pre-creates each of them so callers can set nested fields straight away.
 */
using System.Collections.Generic;

namespace PCKassaRestAPICallExample
{
    public class SaveOrderData
    {
        public Customer Customer { get; set; }
        public CustomerContact CustomerContact { get; set; }
        /// <summary>
        /// GetCustomer and GetItem are plain flags in the JSON; SaveOrder sets GetCustomer with
        /// only CustomerNumber filled in.
        /// </summary>
        public bool GetCustomer { get; set; }
        public bool GetItem { get; set; }
        public OrderHead OrderHead { get; set; }
        public List<OrderRow> OrderRows { get; set; }
        public ServiceOrderStatus OrderStatus { get; set; }

        /// <summary>
        /// Creating every nested object here is what lets SaveOrder write OrderHead.Orderdate and
        /// Customer.CustomerNumber and call OrderRows.Add without a NullReferenceException.
        /// </summary>
        public SaveOrderData()
        {
            Customer = new Customer();
            CustomerContact = new CustomerContact();
            OrderHead = new OrderHead();
            OrderRows = new List<OrderRow>();
            OrderStatus = new ServiceOrderStatus();
        }
    }
}

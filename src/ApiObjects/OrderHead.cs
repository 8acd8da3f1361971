/*
 * Order header data; SaveOrder fills only Orderdate and leaves the rest at their defaults.
 */
using System;

namespace PCKassaRestAPICallExample
{
    public class OrderHead
    {
        public string CustomerReference { get; set; }
        public bool IsPayed { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so if it is left unset it is sent as DateTime.MinValue.
        /// </summary>
        public DateTime Orderdate { get; set; }
        /// <summary>
        /// Null on a bare OrderHead; SaveOrderData does not create one here, it only sets its own
        /// OrderStatus.
        /// </summary>
        public ServiceOrderStatus OrderStatus { get; set; }
        public string OurReference { get; set; }
    }
}

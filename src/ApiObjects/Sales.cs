/*
 * Sale data read back by GetSales, together with the Currency enum. A Sales links to the cashier
 * User, the Customer, the receipt data, the payments and the department lines. Json.NET fills only
 * settable properties, so the getter-only totals keep their defaults after deserialization.
 */
using System;
using System.Collections.Generic;

namespace PCKassaRestAPICallExample
{
    /// <summary>
    /// Serialized as numbers by default: SEK = 0, NOK = 1, EUR = 2, so keep the order fixed.
    /// </summary>
    public enum Currency
    {
        SEK,
        NOK,
        EUR,
    }

    public class Sales
    {
        public List<string> CardInfo { get; set; }
        public User Cashier { get; set; }
        /// <summary>
        /// CashPayment, FullSum, Rounding, TotalDiscount and TotalSum have no setter, so they read
        /// 0 on objects made by JsonConvert.
        /// </summary>
        public decimal CashPayment { get; }
        public string ControlCode { get; set; }
        public Currency Currency { get; set; }
        public Customer Customer { get; set; }
        public decimal FullSum { get; }
        /// <summary>
        /// Uses the PaymentType class; the property name matches the PaymentTypes enum, but this is
        /// the list.
        /// </summary>
        public List<PaymentType> PaymentTypes { get; set; }
        public string RecieptCode { get; set; }
        public RecieptInfo RecieptInfo { get; set; }
        public int RecieptNumber { get; set; }
        public string RefundCode { get; set; }
        public decimal Rounding { get; }
        public bool Sale { get; set; }
        public DateTime SalesDate { get; set; }
        /// <summary>
        /// One entry per sale line; null when the JSON omits it, so check before counting.
        /// </summary>
        public List<SalesDepartment> SalesDepartments { get; set; }
        public int Status { get; set; }
        public decimal TotalDiscount { get; }
        public decimal TotalSum { get; }
        public int WorkstationId { get; set; }
    }
}

/*
 * One order line, either an item with a quantity or a text-only comment row marked by IsComment.
 * SaveOrder builds one of each. Only the public properties are sent by Json.NET; the protected
 * internal fields are not part of the JSON by default.
 */
using System;

namespace PCKassaRestAPICallExample
{
    public class OrderRow
    {
        protected internal DateTime cAddedDateAndTime;
        protected internal string cDiscount;
        protected internal Item cItem;
        protected internal decimal cNetAmount;
        protected internal decimal cNetUnitPrice;
        protected internal decimal cQuantity;
        protected internal decimal cVatAmount;

        /// <summary>
        /// AddedDate and AddedTime have no setter or initializer, so they stay default(DateTime) on
        /// this class.
        /// </summary>
        public DateTime AddedDate { get; }
        public DateTime AddedDateAndTime { get; set; }
        public DateTime AddedTime { get; }
        public string Discount { get; set; }
        /// <summary>
        /// When true, SaveOrder still supplies an Item, carrying the text in Description with
        /// SellPrice 0 and no Department.
        /// </summary>
        public bool IsComment { get; set; }
        public Item Item { get; set; }
        public decimal NetAmount { get; set; }
        public decimal NetUnitPrice { get; set; }
        public decimal Quantity { get; set; }
        public Department SalesAccountDepartment { get; set; }
        public decimal VatAmount { get; set; }
    }
}

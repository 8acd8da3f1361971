/*
 * A sale line that combines amounts with a copy of every Department field, plus the SalesItem
 * sold. It is read inside Sales.SalesDepartments. The getter-only amounts can't be filled from
 * JSON and stay 0.
 */
namespace PCKassaRestAPICallExample
{
    public class SalesDepartment
    {
        public decimal Amount { get; set; }
        public decimal DecimalAmount { get; set; }
        public decimal Discount { get; set; }
        /// <summary>
        /// ExtendedAmount, TotSum, UnitCostPrice and UnitDiscount have no setter or initializer, so
        /// they remain 0 here.
        /// </summary>
        public decimal ExtendedAmount { get; }
        public bool IsPrePayment { get; set; }
        public decimal NetSum { get; set; }
        /// <summary>
        /// A SalesItem, not an Item, though the two have the same properties; they can't be
        /// assigned to each other without copying.
        /// </summary>
        public SalesItem SalesItem { get; set; }
        public bool Text { get; set; }
        public decimal TotSum { get; }
        public decimal UnitCostPrice { get; }
        public decimal UnitDiscount { get; }
        public decimal VatSum { get; set; }
        /// <summary>
        /// From here down the members repeat Department's; AlternateDepartment fields are full
        /// Department objects.
        /// </summary>
        public Department AlternateDepartment { get; set; }
        public Department AlternateDepartment2 { get; set; }
        public int? CostPlaceAccount { get; set; }
        public int Id { get; set; }
        public string IncomeAccount { get; set; }
        public bool IsArchived { get; set; }
        public bool IsPaymentSolution { get; set; }
        public string Macro { get; set; }
        public decimal? Margin { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Getter only, as on Department, so always 0 here.
        /// </summary>
        public int PCKassaVat { get; }
        public string ProfitCenter { get; set; }
        public string SPCSAccount { get; set; }
        public string StockChangeAccount { get; set; }
        public bool TransferToSOLID { get; set; }
        public int Vat { get; set; }
        public string VatAccount { get; set; }
        public bool VMB { get; set; }
    }
}

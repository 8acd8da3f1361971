/*
 * Data class for a department. Items point to it, and SaveOrder sends one with only Id set. It can
 * refer to two other Department objects, so the shape can nest.
 */
namespace PCKassaRestAPICallExample
{
    public class Department
    {
        /// <summary>
        /// A Department of its own, so it can chain to further departments; both links stay null
        /// unless set.
        /// </summary>
        public Department AlternateDepartment { get; set; }
        public Department AlternateDepartment2 { get; set; }
        /// <summary>
        /// Nullable, unlike Vat, so an absent value stays null instead of 0.
        /// </summary>
        public int? CostPlaceAccount { get; set; }
        public int Id { get; set; }
        public string IncomeAccount { get; set; }
        public bool IsArchived { get; set; }
        public bool IsPaymentSolution { get; set; }
        public string Macro { get; set; }
        public decimal? Margin { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Getter only with no initializer or constructor, so on this class it is always 0;
        /// Json.NET writes it out but can't fill it from JSON.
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

/*
 * Supplier data for an Item, plus two small types items use: FlexPris price rows and
 * AlternateBarcode entries.
 */
namespace PCKassaRestAPICallExample
{
    public class Supplier
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string Contact { get; set; }
        /// <summary>
        /// A free string here, unlike the Currency enum used by Sales.
        /// </summary>
        public string Currency { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
        public string Number { get; set; }
        public string OrgNumber { get; set; }
        public string PostNumber { get; set; }
        public string Telephone { get; set; }
    }

    /// <summary>
    /// A price with a QtyFrom–QtyTo range. Nothing here checks that QtyFrom ≤ QtyTo or that rows
    /// don't overlap.
    /// </summary>
    public class FlexPris
    {
        public decimal Price { get; set; }
        public decimal QtyFrom { get; set; }
        public decimal QtyTo { get; set; }
    }

    /// <summary>
    /// An extra barcode; ItemId is a plain int link back to Item.Id.
    /// </summary>
    public class AlternateBarcode
    {
        public string Barcode { get; set; }
        public int ItemId { get; set; }
    }
}

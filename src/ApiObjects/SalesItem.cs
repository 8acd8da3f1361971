/*
 * Item data as it appears on a sale line, with the same properties and types as Item. It reuses
 * Department, Supplier, FlexPris, AlternateBarcode and the Unit enum, so a change to those types
 * affects both this and Item. There is no conversion between SalesItem and Item; any copying has
 * to go field by field.
 */
using System;
using System.Collections.Generic;

namespace PCKassaRestAPICallExample
{
    public class SalesItem
    {
        public List<AlternateBarcode> AlternateBarcodes { get; set; }
        public string Barcode { get; set; }
        public decimal? BuyPrice { get; set; }
        public string CatalogueNumber { get; set; }
        public Department Department { get; set; }
        public string Description { get; set; }
        public string DetailedDescription { get; set; }
        public string Extra1 { get; set; }
        public string Extra2 { get; set; }
        public string Extra3 { get; set; }
        public string Extra4 { get; set; }
        public string Extra5 { get; set; }
        public string Extra6 { get; set; }
        public string Extra7 { get; set; }
        public string Extra8 { get; set; }
        public string Extra9 { get; set; }
        /// <summary>
        /// Null when the JSON has no price rows, as are AlternateBarcodes.
        /// </summary>
        public List<FlexPris> FlexPris { get; set; }
        public int Id { get; set; }
        public string ItemNumber { get; set; }
        public int? OrderPoint { get; set; }
        public int? OrderQuantity { get; set; }
        public decimal? PercentDiscount { get; set; }
        /// <summary>
        /// Non-nullable, so a missing sell price reads 0, unlike BuyPrice above.
        /// </summary>
        public decimal SellPrice { get; set; }
        public string StaffInfo { get; set; }
        public int StorageAmount { get; set; }
        public DateTime? StorageDate { get; set; }
        public Supplier Supplier { get; set; }
        /// <summary>
        /// Unit numbering comes from the enum in Item.cs, so reordering it changes how sale lines
        /// decode.
        /// </summary>
        public Unit Unit { get; set; }
        public bool WebItem { get; set; }
    }
}

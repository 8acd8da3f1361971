/*
 * Flat data class for a contact person on an order, sent as SaveOrderData.CustomerContact.
 */
namespace PCKassaRestAPICallExample
{
    public class CustomerContact
    {
        public string Address { get; set; }
        public string CellPhone { get; set; }
        public string City { get; set; }
        /// <summary>
        /// Plain int link to Customer.Id; nothing here checks that the two match.
        /// </summary>
        public int CustomerId { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public string PostNumber { get; set; }
        public string Telephone { get; set; }
    }
}

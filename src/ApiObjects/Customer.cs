/*
 * Plain data classes for a customer record with its category and payment terms. They have no
 * behaviour; Json.NET writes and reads them through their public properties. A Customer is sent
 * inside SaveOrderData and read back inside each Sales. The nested CustomerCategory and
 * TermsOfPayment stay null unless code or the incoming JSON sets them.
 */
namespace PCKassaRestAPICallExample
{
    public class Customer
    {
        public string Address { get; set; }
        public string Archived { get; set; }
        public string BonusCard { get; set; }
        public string CellPhone { get; set; }
        public string City { get; set; }
        public string Company { get; set; }
        /// <summary>
        /// Non-nullable value types such as this decimal and the bools below deserialize to 0 or
        /// false when the JSON leaves them out, so a missing value can't be told apart from a real
        /// zero.
        /// </summary>
        public decimal Creditlimit { get; set; }
        public bool CreditOk { get; set; }
        /// <summary>
        /// Nested object, not an id; a new Customer leaves it null, so check it before reading its
        /// members.
        /// </summary>
        public CustomerCategory CustomerCategory { get; set; }
        /// <summary>
        /// Kept as a string, not a number; SaveOrder sets it to "58" together with GetCustomer =
        /// true to name an existing customer.
        /// </summary>
        public string CustomerNumber { get; set; }
        public string DeliveryAddress { get; set; }
        public string DeliveryCity { get; set; }
        public string DeliveryPostNumber { get; set; }
        public string DeliveryTerms { get; set; }
        public string DeliveryType { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string FirstName { get; set; }
        public int Id { get; set; }
        public string LastName { get; set; }
        public bool Newsletter { get; set; }
        public string Note { get; set; }
        public string OrgNumber { get; set; }
        public string PaymentTerms { get; set; }
        public int Points { get; set; }
        public string PostNumber { get; set; }
        public string Reference { get; set; }
        public string Telephone { get; set; }
        /// <summary>
        /// Null unless set, like CustomerCategory; the type is declared below in this file.
        /// </summary>
        public TermsOfPayment TermsOfPayment { get; set; }
    }

    /// <summary>
    /// Category data carried inside Customer.CustomerCategory.
    /// </summary>
    public class CustomerCategory
    {
        public string Category { get; set; }
        public string DiscountCustomerNumber { get; set; }
        public bool HandlingCharge { get; set; }
        public int Id { get; set; }
        public bool InsuranceCompany { get; set; }
        public bool NoBonus { get; set; }
        public string Note { get; set; }
        public bool RequireIdentification { get; set; }
        public string SPCSCode { get; set; }
    }

    /// <summary>
    /// Payment terms carried inside Customer.TermsOfPayment; Days is an int, so a missing value
    /// reads as 0.
    /// </summary>
    public class TermsOfPayment
    {
        public string Code { get; set; }
        public int Days { get; set; }
        public string Description { get; set; }
        public int Id { get; set; }
    }
}

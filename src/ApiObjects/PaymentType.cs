namespace PCKassaRestAPICallExample
{
    /// <summary>
    /// Payment kinds numbered from 0 in declaration order (CreditCard = 0, Deposit = 4); reordering
    /// changes the JSON numbers.
    /// </summary>
    public enum PaymentTypes
    {
        CreditCard,
        GiftCard,
        Cash,
        SelfSpecified,
        Deposit,
    }

    /// <summary>
    /// One payment amount with its kind, listed in Sales.PaymentTypes.
    /// </summary>
    public class PaymentType
    {
        public decimal Amount { get; set; }
        public PaymentTypes Type { get; set; }

        public PaymentType()
        {
        }
    }
}

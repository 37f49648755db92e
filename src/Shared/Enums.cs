namespace Weltetor.Wildcat.Shared.Enums
{
    /// <summary>
    /// How a discount's value is read: as a percentage or as an amount.
    /// </summary>
    public enum DiscountTypes
    {
        Percentage,
        Amount
    }

    public enum PaymentMethodTypes
    {
        Cash,
        Card
    }

    public enum TaxTypes
    {
        Vat
    }

    /// <summary>
    /// The kind of sale that one part of a voucher basis sums up.
    /// </summary>
    public enum VoucherBasisPartTypes
    {
        Income,
        Refund
    }

    public enum VoucherBasisStatuses
    {
        Created,
        Published
    }

    /// <summary>
    /// What a voucher was made from.
    /// </summary>
    public enum BasisTypes
    {
        VoucherBasis
    }
}

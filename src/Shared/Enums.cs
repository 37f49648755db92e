namespace Weltetor.Wildcat.Shared.Enums
{
    /// <summary>
    /// How a discount's value is read.
    /// </summary>
    public enum DiscountTypes
    {
        Percentage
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
        Income
    }

    public enum VoucherBasisStatuses
    {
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

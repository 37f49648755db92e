using ProtoBuf;
using Weltetor.Wildcat.Shared.Enums;

namespace Weltetor.Wildcat.Shared.ValueObjects
{
    /// <summary>
    /// A discount's type and value, as DiscountValueModel copies them.
    /// </summary>
    public class DiscountValue
    {
        public DiscountValue(DiscountTypes type, decimal value)
        {
            Type = type;
            Value = value;
        }

        public DiscountTypes Type { get; }

        public decimal Value { get; }
    }

    public class CurrencyCode
    {
        public static readonly CurrencyCode SEK = new("SEK");

        private CurrencyCode(string code)
        {
            Code = code;
        }

        public string Code { get; }
    }

    /// <summary>
    /// Tracking sent with a voucher and its items; nothing reads a member of it.
    /// </summary>
    [ProtoContract]
    public class VoucherTracking
    {
    }
}

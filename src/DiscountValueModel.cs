/*
 * Flattens the shared DiscountValue value object into a serializable pair of discount type and
 * value.
 */
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1
{
    /// <summary>
    /// Rabattvärde
    /// </summary>
    [DataContract]
    public class DiscountValueModel
    {
        /// <summary>
        /// Copies only Type and Value into this model and keeps no reference to the source object.
        /// </summary>
        public DiscountValueModel(DiscountValue discountValue)
        {
            Type = discountValue.Type;
            Value = discountValue.Value;
        }

        /// <summary>
        /// Used when deserializing; both properties are nullable, so a payload that omits them
        /// leaves null rather than a default type or zero.
        /// </summary>
        private DiscountValueModel() { }

        /// <summary>
        /// Typ av rabatt
        /// </summary>
        [DataMember(Order = 1)]
        public DiscountTypes? Type { get; set; }

        /// <summary>
        /// Värdet för rabatten
        /// </summary>
        [DataMember(Order = 2)]
        public decimal? Value { get; set; }
    }
}

/*
 * Protobuf reply that carries one DetailVoucherModel, set by the public constructor.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Commands.GetOrCreateVoucher
{
    [ProtoContract]
    public class GetOrCreateVoucherCommandResponse
    {
        public GetOrCreateVoucherCommandResponse(
            DetailVoucherModel voucher)
        {
            this.Voucher = voucher;
        }

        /// <summary>
        /// Lets protobuf-net create an instance without a voucher argument during deserialization.
        /// </summary>
        private GetOrCreateVoucherCommandResponse() { }

        [ProtoMember(1)]
        public DetailVoucherModel Voucher { get; }
    }
}

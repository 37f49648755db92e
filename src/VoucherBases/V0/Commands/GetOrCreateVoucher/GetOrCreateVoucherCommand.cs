/*
 * Protobuf message that pairs an outlet id with a voucher basis id. Both are set once through the
 * public constructor and have no public setters.
 */
using System;
using ProtoBuf;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Commands.GetOrCreateVoucher
{
    [ProtoContract]
    public class GetOrCreateVoucherCommand
    {
        public GetOrCreateVoucherCommand(
            Guid outletId, Guid voucherBasisId)
        {
            OutletId = outletId;
            this.VoucherBasisId = voucherBasisId;
        }

        /// <summary>
        /// Lets protobuf-net create an empty instance during deserialization and then fill both
        /// members through their private setters.
        /// </summary>
        private GetOrCreateVoucherCommand() { }

        [ProtoMember(1)]
        public Guid OutletId { get; private set; }

        [ProtoMember(2)]
        public Guid VoucherBasisId { get; private set; }
    }
}

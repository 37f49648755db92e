using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1
{
    /// <summary>
    /// Klient
    /// </summary>
    [DataContract]
    public class ClientModel
    {
        /// <summary>
        /// The collection is stored as passed, so a null changeSums stays null.
        /// </summary>
        public ClientModel(Guid id, string name, int cashBoxOpenCount, IReadOnlyCollection<ChangeSumModel> changeSums)
        {
            Id = id;
            Name = name;
            CashBoxOpenCount = cashBoxOpenCount;
            ChangeSums = changeSums;
        }

        /// <summary>
        /// Used by serializers, which fill the properties after construction.
        /// </summary>
        private ClientModel() { }

        /// <summary>
        /// Klient-Id
        /// </summary>
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        /// <summary>
        /// Namn
        /// </summary>
        [DataMember(Order = 2)]
        public string Name { get; set; }

        /// <summary>
        /// Antal gånger som kassöndan har öppnats
        /// </summary>
        [DataMember(Order = 3)]
        public int CashBoxOpenCount { get; set; }

        /// <summary>
        /// Information om initial och aktuell växelkassa
        /// </summary>
        [DataMember(Order = 4)]
        public IReadOnlyCollection<ChangeSumModel> ChangeSums { get; set; }
    }
}

// Domain rows the customer-club wallet reads by name (Enums.Domain.DomainValues): vote types 1034/1035 and the
// wallet row type 1688 (database/seed/010_Domain.sql). A namespace, so that it does not hide the entity Domain.
namespace ALSARIA.Enums.Domain
{
    public enum DomainValues
    {
        UpVote = 1034,
        DownVote = 1035,
        Wallet = 1688
    }
}

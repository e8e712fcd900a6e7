// Kinds of cheque whose turnover waits for approval, of a long or a short time (the received-cheque list,
// 082 frmChekDaryaftiView, keeps such cheques tied to their asset slip); written from that caller.
namespace ALSARIA.Enums
{
    public enum NoeTaeedieGardeshChek
    {
        ChequHayeTaeedZamaniZiad = 1,
        ChequHayeTaeedZamaniKam = 2,
    }
}

// Invoice line kinds the invoice-profit dialog (007 frmSoodFactor) tells apart (BargehDetail.Dom_ID_Noe: goods 666,
// goods of the shantyon kind 1871, service 667, as FrmSoodFactorView reads them); no file holds the enum.
namespace ALSARIA.Enums
{
    public enum EDetailType
    {
        Kala = 666,
        Khadam = 667,
        KalaKharej = 1871,
    }
}

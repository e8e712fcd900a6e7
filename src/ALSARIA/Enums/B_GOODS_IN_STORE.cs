/*
 * Lists KalaDarAnbar action codes 1501–1505, plus the SoodeAvalDoreh edit, delete, view and add
 * codes 2754–2757.
 */
namespace ALSARIA.Enums
{
    public enum B_GOODS_IN_STORE { KalaDarAnbarAdd = 1501, KalaDarAnbarEdit = 1502, KalaDarAnbarDelete = 1503, KalaDarAnbarView = 1504, KalaDarAnbarPrint = 1505, SoodeAvalDoreh_Virayesh_B = 2754, SoodeAvalDoreh_Hazf_B = 2755, SoodeAvalDoreh_Moshahedeh_B = 2756, SoodeAvalDoreh_Afzoodan_B = 2757 }
}

/*
 * Lists Anbar action codes 281–286. It also has VirayeshGheireHesabdari, HazfeGheireHesabdari,
 * DarbareAnbar and AfezodaneGheireHesabdari at 2775–2778.
 */
namespace ALSARIA.Enums
{
    public enum B_STORE_TOPIC { AnbarAdd = 281, AnbarEdit = 282, AnbarDelete = 283, AnbarPrint = 284, AnbarExcel = 285, AnbarView = 286, VirayeshGheireHesabdari = 2775, HazfeGheireHesabdari = 2776, DarbareAnbar = 2777, AfezodaneGheireHesabdari = 2778 }
}

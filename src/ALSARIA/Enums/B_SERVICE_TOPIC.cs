/*
 * Lists Khadamat action codes 201–206, plus the MODiriatKhadamat codes 230, 439, 2770 and 2771,
 * which are not contiguous.
 */
namespace ALSARIA.Enums
{
    public enum B_SERVICE_TOPIC { KhadamatAdd = 201, KhadamatEdit = 202, KhadamatDelete = 203, KhadamatPrint = 204, KhadamatExcel = 205, KhadamatView = 206, MODiriatKhadamat_ErzaEslahmat = 230, MODiriatKhadamat_ErzaHazf = 439, MODiriatKhadamat_VaredeKhadamkat = 2770, MODiriatKhadamat_Erza_Afzoodan = 2771 }
}

/*
 * Lists GrooheKhadamat action codes 61–66. Edit, Delete, View and Add are aliases of the matching
 * members, so View equals 66.
 */
namespace ALSARIA.Enums
{
    public enum B_GROUP_SERVICE_TOPIC { GrooheKhadamatAdd = 61, GrooheKhadamatEdit = 62, GrooheKhadamatDelete = 63, GrooheKhadamatPrint = 64, GrooheKhadamatExcel = 65, GrooheKhadamatView = 66, Edit = GrooheKhadamatEdit, Delete = GrooheKhadamatDelete, View = GrooheKhadamatView, Add = GrooheKhadamatAdd }
}

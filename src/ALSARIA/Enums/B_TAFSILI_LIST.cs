/*
 * Lists Shakhs action codes 301–306 and 1406. Edit, Delete, View and Add are aliases of the
 * matching Shakhs members.
 */
namespace ALSARIA.Enums
{
    public enum B_TAFSILI_LIST { ShakhsAdd = 301, ShakhsEdit = 302, ShakhsDelete = 303, ShakhsPrint = 304, ShakhsExcel = 305, ShakhsView = 306, ShakhsSanad = 1406, Edit = ShakhsEdit, Delete = ShakhsDelete, View = ShakhsView, Add = ShakhsAdd }
}

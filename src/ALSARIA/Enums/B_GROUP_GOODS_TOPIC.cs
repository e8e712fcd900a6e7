/*
 * Lists GroohKala action codes 101–106. Edit, Remove, List and Add are aliases of these, with
 * Remove equal to GroohKalaDelete.
 */
namespace ALSARIA.Enums
{
    public enum B_GROUP_GOODS_TOPIC { GroohKalaAdd = 101, GroohKalaEdit = 102, GroohKalaDelete = 103, GroohKalaPrint = 104, GroohKalaExcel = 105, GroohKalaView = 106, Edit = GroohKalaEdit, Remove = GroohKalaDelete, List = GroohKalaView, Add = GroohKalaAdd }
}

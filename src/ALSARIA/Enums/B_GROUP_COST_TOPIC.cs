/*
 * Lists GrooheHazine action codes 151–156. Add, Edit, Delete and View are aliases that share those
 * values.
 */
namespace ALSARIA.Enums
{
    public enum B_GROUP_COST_TOPIC { GrooheHazineAdd = 151, GrooheHazineEdit = 152, GrooheHazineDelete = 153, GrooheHazinePrint = 154, GrooheHazineExcel = 155, GrooheHazineView = 156, Add = GrooheHazineAdd, Edit = GrooheHazineEdit, Delete = GrooheHazineDelete, View = GrooheHazineView }
}

/*
 * Lists Hazine action codes 161–166. Add, Edit, Delete and List are aliases of these, with List
 * equal to HazineView.
 */
namespace ALSARIA.Enums
{
    public enum B_COST_TOPIC { HazineAdd = 161, HazineEdit = 162, HazineDelete = 163, HazinePrint = 164, HazineExcel = 165, HazineView = 166, Edit = HazineEdit, Delete = HazineDelete, List = HazineView, Add = HazineAdd }
}

/*
 * Lists Task action codes 1441–1446, plus Parametr_karbaran at 2779.
 */
namespace ALSARIA.Enums
{
    public enum B_WORKFLOW_MANAGMENT { TaskAdd = 1441, TaskEdit = 1442, TaskDelete = 1443, TaskPrint = 1444, TaskView = 1445, TaskPermission = 1446, Parametr_karbaran = 2779 }
}

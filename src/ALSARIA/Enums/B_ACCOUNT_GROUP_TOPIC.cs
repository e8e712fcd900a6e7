/*
 * Lists GrooheHesab action codes 211–216. Add, Edit, Delete and View are aliases of the matching
 * members, and Print and Excel have no alias.
 */
namespace ALSARIA.Enums
{
    public enum B_ACCOUNT_GROUP_TOPIC { GrooheHesabAdd = 211, GrooheHesabEdit = 212, GrooheHesabDelete = 213, GrooheHesabPrint = 214, GrooheHesabExcel = 215, GrooheHesabView = 216, Delete = GrooheHesabDelete, View = GrooheHesabView, Add = GrooheHesabAdd, Edit = GrooheHesabEdit }
}

/*
 * Lists Finance_Cycle action codes 1342–1348 and the Lock, UnLock and closing codes 2750–2753.
 * Add, Edit, Delete and View are aliases of the matching Finance_Cycle members, so View equals
 * 1346.
 */
namespace ALSARIA.Enums
{
    public enum B_FINANCE_YEAR { Finance_CycleAdd = 1342, Finance_CycleEdit = 1343, Finance_CycleDelete = 1344, Finance_CyclePrint = 1345, Finance_CycleView = 1346, Finance_CycleClose = 1347, Finance_CycleOpen = 1348, Ekhtetami_Dore_Mali_Muqate = 2750, CloseFinance_Cycle = 2751, UnLock = 2752, Lock = 2753, Add = Finance_CycleAdd, Edit = Finance_CycleEdit, Delete = Finance_CycleDelete, View = Finance_CycleView }
}

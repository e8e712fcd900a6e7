/*
 * Lists data manager detail kinds. Edit and EditEntity equal Update at 1819, and New, Add,
 * AddEntity and AddNew equal Insert at 1818.
 */
namespace ALSARIA.Enums
{
    /// <summary>
    /// Apart from these aliases, every name has a distinct code: Delete is 1820 and the rest run
    /// 3097–3108.
    /// </summary>
    public enum DataManagerDetailType { Insert = 1818, Update = 1819, Delete = 1820, Edit = Update, EditEntity = Update, New = Insert, BargehInsert = 3097, BargehUpdate = 3098, Add = Insert, Trs_Daryaft_ChequeDaryafti = 3099, OnBargehDaryaftKalaADD = 3100, OnBargehDaryaftKalaEdit = 3101, frmGardeshChek_InsertSakhtari = 3102, frmGardeshChek_UpdateSakhtari = 3103, AddEntity = Insert, NotSingle = 3104, Single = 3105, HesabdariTreasuryAddeNewHavaleh = 3106, HesabdariTreasuryEditeHavaleh = 3107, AddNew = Insert, DaryaftPardakht_AddorEdit = 3108 }
}

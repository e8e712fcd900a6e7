/*
 * Lists TafsiliRemind action codes 1493–1497, plus the RemindFisrtPeriod edit, delete, view and
 * insert codes 2766–2769.
 */
namespace ALSARIA.Enums
{
    public enum B_REMIND_FIRST_PERIOD { TafsiliRemindAdd = 1493, TafsiliRemindEdit = 1494, TafsiliRemindDelete = 1495, TafsiliRemindView = 1496, TafsiliRemindPrint = 1497, RemindFisrtPeriodEdit = 2766, RemindFisrtPeriodDelete = 2767, RemindFisrtPeriodView = 2768, RemindFisrtPeriodInsert = 2769 }
}

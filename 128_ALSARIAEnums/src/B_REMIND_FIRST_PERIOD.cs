namespace ALSARIA.Enums
{
    public enum B_REMIND_FIRST_PERIOD { TafsiliRemindAdd = 1493, TafsiliRemindEdit = 1494, TafsiliRemindDelete = 1495, TafsiliRemindView = 1496, TafsiliRemindPrint = 1497 }
}

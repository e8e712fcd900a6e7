// Permission names frmTafsiliRemindView (069) checks against the user's Mahdoodiat list by name
// (written from that caller); the values are the opening-balance permission ids of B_REMIND_FIRST_PERIOD.
namespace ALSARIA.Common_BLL.Core
{
    public static class Enums
    {
        public enum ActionID { Remind_Add = 1493, Remind_Edit = 1494, Remind_Delete = 1495, Remind_View = 1496, Remind_Reports = 1497 }
    }
}

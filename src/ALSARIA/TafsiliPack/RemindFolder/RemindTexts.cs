// Texts and permission names of frmTafsiliRemindAdd (written from that caller): the messages are read from
// the shared message resources (a missing entry reads as null); the permission names are those of the
// opening-balance operations (B_REMIND_FIRST_PERIOD), as the Mahdoodiat list names them.
using ALSARIA.Entity;

namespace ALSARIA.TafsiliPack.RemindFolder
{
    /// <summary>
    /// Each property looks up its text on every read. Those built with nameof read an entry named
    /// exactly like the property, so renaming the property changes the key. The others name a
    /// general key, such as SelectVahedMali or Delete, which stays fixed when the property is
    /// renamed.
    /// </summary>
    internal static class MyMessage
    {
        internal static string frmSunandesadiMazad_Text => FarsiMessages.GetLocalizedString(nameof(frmSunandesadiMazad_Text));
        internal static string frmSunandesadiMazad_Text_ForEdit => FarsiMessages.GetLocalizedString(nameof(frmSunandesadiMazad_Text_ForEdit));
        /// <summary>
        /// The form-specific property name maps onto the general key SelectFinance_Cycle rather
        /// than onto its own name.
        /// </summary>
        internal static string frmSunandesadiMazad_NotExist_Cycle => FarsiMessages.GetLocalizedString("SelectFinance_Cycle");
        internal static string frmSunandesadiMazad_NotExist_Unit => FarsiMessages.GetLocalizedString("SelectVahedMali");
        internal static string frmSunandesadiMazad_Price_EmptyValue => FarsiMessages.GetLocalizedString("MablaghVaredNashode");
        internal static string frmSunandesadiMazad_Price_NegativeValue => FarsiMessages.GetLocalizedString(nameof(frmSunandesadiMazad_Price_NegativeValue));
        internal static string frmSunandesadiMazad_DateNotValid => FarsiMessages.GetLocalizedString("TarikhEshtebahAst");
        internal static string frmTafsiliRemindAdd_NotExist_MyTafsili => FarsiMessages.GetLocalizedString("message_TafsiliNotSelected");
        internal static string frmTafsiliRemindAdd_NotSelect_mhNatureID => FarsiMessages.GetLocalizedString(nameof(frmTafsiliRemindAdd_NotSelect_mhNatureID));
        internal static string frmTafsiliRemindAdd_NotSelect_udRowTypuID => FarsiMessages.GetLocalizedString("SelectNoeRadif");
        internal static string frmTafsiliRemindAdd_NotSelect_NatureRemind => FarsiMessages.GetLocalizedString(nameof(frmTafsiliRemindAdd_NotSelect_NatureRemind));
        internal static string MessageCanNotDelete => FarsiMessages.GetLocalizedString(nameof(MessageCanNotDelete));
        internal static string MessageDeleteTitle => FarsiMessages.GetLocalizedString("Delete");
        internal static string YesNoMessage_MessageSureOperation => FarsiMessages.GetLocalizedString(nameof(YesNoMessage_MessageSureOperation));
    }

    internal static class VeriableSystem
    {
        /// <summary>
        /// Each constant is the name of a B_REMIND_FIRST_PERIOD member as a string, e.g.
        /// frmSunandesadiMazad_Add is "TafsiliRemindAdd". Because nameof is checked at compile
        /// time, renaming or removing that enum member breaks the build instead of leaving a stale
        /// permission name. Being const, the values can also be used where constants are required,
        /// such as in switch cases.
        /// </summary>
        internal static class Mahdoodiat
        {
            internal const string frmSunandesadiMazad_Add = nameof(ALSARIA.Enums.B_REMIND_FIRST_PERIOD.TafsiliRemindAdd);
            internal const string frmSunandesadiMazad_Edit = nameof(ALSARIA.Enums.B_REMIND_FIRST_PERIOD.TafsiliRemindEdit);
        }
    }
}

// Captions and messages of the voucher screens (frmVoucherHandler), written from their caller:
// the messages are the shared FarsiMessages entries where one says the same; the others, and
// the column captions, have no text of their own here (null).
using ALSARIA.Entity;

namespace ALSARIA.Finance.VoucherHandler.Classes
{
    public static class ClassCaption
    {
        /// <summary>Number format of the amount columns.</summary>
        public const string ngColF = "N0";

        public static string RafCap_GhalabTafsili { get { return null; } }
        public static string Cap_AccCode { get { return null; } }
        public static string Cap_NameTafsili { get { return null; } }
        public static string Cap_TitleOBJ { get { return null; } }
        public static string Cap_Debit { get { return null; } }
        public static string Cap_Bestankar { get { return null; } }

        public static string Err_EmptySel_Dore_Mali { get { return FarsiMessages.ErrorSelectCorrectYearOwnValue; } }
        public static string Err_EmptySel_VahedMali { get { return FarsiMessages.SelectVahedMali; } }
        public static string Err_EmptyOrZero_Code { get { return FarsiMessages.CodeInvalidValidation; } }
        public static string Err_EmptyOrZero_Tarikh { get { return FarsiMessages.EnterValidDate; } }
        public static string Err_EmptyOrZero_Saat { get { return FarsiMessages.SaatCchoodeBashad; } }
        public static string Err_DifferentyearSanad { get { return FarsiMessages.ErrorSelectCorrectYearOwnValue; } }
        public static string Err_EmtyTitleVoucherSubject { get { return FarsiMessages.SubjectIsNull; } }
        public static string Err_BoldegiClosedYear { get { return FarsiMessages.FinanYearIsClose; } }
        public static string Err_ErrDifferenceDebitCredit { get { return null; } }
        public static string Err_EmptyOrZero_Row { get { return null; } }
    }
}

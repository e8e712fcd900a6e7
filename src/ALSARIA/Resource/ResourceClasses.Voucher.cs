// Members of the resource class Words that the voucher list (123 frmVoucherView) reads; the class is
// partial (ResourceClasses.Common.cs). Members read the program's string resources by name (a missing entry
// reads as null, as in FarsiMessages).
namespace ALSARIA.Resource
{
    public static partial class Words
    {
        /// <summary>
        /// Every member passes FarsiMessages.Culture on each read, so a culture assigned to
        /// FarsiMessages later applies to the next read of any member here.
        /// </summary>
        public static string AccountingOrder { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("AccountingOrder", ALSARIA.Entity.FarsiMessages.Culture); } }
        /// <summary>
        /// The key is the exact property name. Renaming a property means changing its string
        /// literal too, or the lookup finds a different entry or none.
        /// </summary>
        public static string ConfirmOperation { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("ConfirmOperation", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Debtor { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Debtor", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string DeleteDocumentList { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("DeleteDocumentList", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string DeleteDocumentQuestion { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("DeleteDocumentQuestion", ALSARIA.Entity.FarsiMessages.Culture); } }
        /// <summary>
        /// The key is written DeleteWarrning, the same as the property, and must match the resource
        /// entry exactly as written.
        /// </summary>
        public static string DeleteWarrning { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("DeleteWarrning", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string DesynchronizeAccountingDocumentWithHandling { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("DesynchronizeAccountingDocumentWithHandling", ALSARIA.Entity.FarsiMessages.Culture); } }
        /// <summary>
        /// Likewise, DisconnectRefrenceIdQuestion is looked up under exactly that spelling.
        /// </summary>
        public static string DisconnectRefrenceIdQuestion { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("DisconnectRefrenceIdQuestion", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string DocumentDate { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("DocumentDate", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string DocumentHour { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("DocumentHour", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string DocumentManagement { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("DocumentManagement", ALSARIA.Entity.FarsiMessages.Culture); } }
        /// <summary>
        /// ResFinance.DocumentNumber reads the same key through ResourceText.Get, a separate
        /// lookup, so the two properties need not return the same text.
        /// </summary>
        public static string DocumentNumber { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("DocumentNumber", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string DocumentState { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("DocumentState", ALSARIA.Entity.FarsiMessages.Culture); } }
        /// <summary>
        /// EnterDocumentNumberQuestion and EnterDocumentQuestion are distinct keys that differ only
        /// by "Number", so mixing them up returns the other entry's text without any error.
        /// </summary>
        public static string EnterDocumentNumberQuestion { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("EnterDocumentNumberQuestion", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string EnterDocumentQuestion { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("EnterDocumentQuestion", ALSARIA.Entity.FarsiMessages.Culture); } }
        /// <summary>
        /// Words is partial, so a member with one of these names declared in another part of Words
        /// would not compile.
        /// </summary>
        public static string Excel { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Excel", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Explanation { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Explanation", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string FiscalYearEmpty { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("FiscalYearEmpty", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string HesabCodingRelation { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("HesabCodingRelation", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string InvalidUser { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("InvalidUser", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string LockDocument { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("LockDocument", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string OrganizationEmpty { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("OrganizationEmpty", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string ReturnDocument { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("ReturnDocument", ALSARIA.Entity.FarsiMessages.Culture); } }
        /// <summary>
        /// Because these are properties rather than fields, they are evaluated on every access, so
        /// nothing here reads a text before a caller asks for it.
        /// </summary>
        public static string Selection { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Selection", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string User { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("User", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string VoucherBalance { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("VoucherBalance", ALSARIA.Entity.FarsiMessages.Culture); } }
        /// <summary>
        /// VoucherCode and VoucherDate are separate keys from DocumentNumber and DocumentDate, so
        /// each pair has its own entry and its own text.
        /// </summary>
        public static string VoucherCode { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("VoucherCode", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string VoucherDate { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("VoucherDate", ALSARIA.Entity.FarsiMessages.Culture); } }
        /// <summary>
        /// None of these getters substitutes a fallback, so the caller receives the lookup's result
        /// as is.
        /// </summary>
        public static string VoucherNotFound { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("VoucherNotFound", ALSARIA.Entity.FarsiMessages.Culture); } }
    }
}

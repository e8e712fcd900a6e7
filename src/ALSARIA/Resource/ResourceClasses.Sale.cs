// The resource classes lang, DalrolinMessages, Keyboard, Produce and ProduceMessage that the invoice dialogs
// (003 cheque and transfer dialogs) read and no file holds (their .resx files are missing). Partial: each area
// adds the members its files read. Members read the program's string resources by name (a missing entry reads
// as null, as in FarsiMessages).
namespace ALSARIA.Resource
{
    public static partial class lang
    {
        /// <summary>
        /// The members of this file call FarsiMessages.ResourceManager.GetString without a culture,
        /// so the lookup uses the thread's current UI culture and ignores FarsiMessages.Culture.
        /// ViewText, ActionForm and ResourceText.Get pass that culture explicitly.
        /// </summary>
        public static string EntekhabBank { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("EntekhabBank"); } }
        public static string EnterShomarehCheque { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("EnterShomarehCheque"); } }
        public static string FromAddChequePardakht { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("FromAddChequePardakht"); } }
        /// <summary>
        /// The key is the member name exactly as spelled, so the resource entry must be spelled the
        /// same way.
        /// </summary>
        public static string IsRecorderdAlready { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("IsRecorderdAlready"); } }
        public static string TafsiliBank { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("TafsiliBank"); } }
        public static string TarikhVarednashode { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("TarikhVarednashode"); } }
        public static string TheChequeNumber { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("TheChequeNumber"); } }
        public static string ViraysheChequePardakht { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("ViraysheChequePardakht"); } }
    }

    public static partial class DalrolinMessages
    {
        /// <summary>
        /// Whatever GetString returns, null included, reaches the caller unchanged; there is no
        /// empty-string fallback here.
        /// </summary>
        public static string BillNewFormHeader { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("BillNewFormHeader"); } }
        public static string EditKind { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("EditKind"); } }
    }

    public static partial class Keyboard
    {
        /// <summary>
        /// Ctrl_S and Esc return the text stored under those keys, not the key names;
        /// Resource.EscKey, by contrast, is the constant "Esc" itself.
        /// </summary>
        public static string Ctrl_S { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Ctrl_S"); } }
        public static string Esc { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Esc"); } }
    }

    public static partial class Produce
    {
        /// <summary>
        /// Produce holds only this member here; because it is partial, other files can add more.
        /// </summary>
        public static string Account { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Account"); } }
    }

    public static partial class ProduceMessage
    {
        /// <summary>
        /// ProduceMessage and the other classes here are partial, so another file that adds a
        /// member with one of these names would cause a duplicate-member compile error.
        /// </summary>
        public static string DailyChequePayee { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("DailyChequePayee"); } }
        public static string EditReceiptPayment { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("EditReceiptPayment"); } }
        public static string InvalidChequeNumber { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("InvalidChequeNumber"); } }
        public static string InvalidDate { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("InvalidDate"); } }
        public static string NewReceiptPayment { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("NewReceiptPayment"); } }
    }
}

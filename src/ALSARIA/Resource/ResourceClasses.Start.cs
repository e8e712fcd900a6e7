// The resource classes Messages and Labels that the phonebook forms (102) read and no file holds (their
// .resx files are missing). Partial: each area adds the members its files read. Members read the
// program's string resources by name; a missing entry reads as an empty text (blank, as the images are).
namespace ALSARIA.Resource
{
    /// <summary>
    /// ResourceText is internal, so only code in this assembly calls Get. The Messages members of
    /// this file, of ResourceClasses.AccountLevels.cs and of ResourceClasses.ReportDownload.cs read
    /// through it.
    /// </summary>
    internal static class ResourceText
    {
        /// <summary>
        /// Get passes FarsiMessages.Culture to GetString, so setting that property selects the
        /// culture for every lookup made here; when it is null, a standard ResourceManager falls
        /// back to the current UI culture.
        /// </summary>
        public static string Get(string name)
        {
            // The ?? replaces only a null result with string.Empty; an exception thrown by
            // GetString still reaches the caller. Example: with no "Mobile1" entry,
            // Messages.Mobile1.Length is 0 where a null would throw, and
            // Messages.Is_Required("Name") with no "Is_Required" entry yields " Name" with a
            // leading space.
            return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString(name, ALSARIA.Entity.FarsiMessages.Culture) ?? string.Empty;
        }
    }

    public static partial class Messages
    {
        /// <summary>
        /// Every member of this file uses its own name as the key, so renaming a property changes
        /// which entry it reads. The Messages members in ResourceClasses.Human.cs and
        /// ResourceClasses.PopularityVote.cs use GetLocalizedString instead and do not get the
        /// empty-string fallback.
        /// </summary>
        public static string AddressHome { get { return ResourceText.Get("AddressHome"); } }
        public static string AddressJob { get { return ResourceText.Get("AddressJob"); } }
        public static string CMSPersonel_IsRepeat { get { return ResourceText.Get("CMSPersonel_IsRepeat"); } }
        public static string CMSPersonel_Reminder { get { return ResourceText.Get("CMSPersonel_Reminder"); } }
        public static string CMS_AccessToSendMessageForUsers { get { return ResourceText.Get("CMS_AccessToSendMessageForUsers"); } }
        /// <summary>
        /// DeleteRecordQuestion is a different key from Messages.Main_DeleteMessage
        /// ("DeleteMessage") and Messages.AreYouSureForDelete ("ConfirmDelete"), so each reads its
        /// own entry.
        /// </summary>
        public static string DeleteRecordQuestion { get { return ResourceText.Get("DeleteRecordQuestion"); } }
        /// <summary>
        /// Mobile1 to Mobile5 are five separate keys, each with its own resource entry.
        /// </summary>
        public static string Mobile1 { get { return ResourceText.Get("Mobile1"); } }
        public static string Mobile2 { get { return ResourceText.Get("Mobile2"); } }
        public static string Mobile3 { get { return ResourceText.Get("Mobile3"); } }
        public static string Mobile4 { get { return ResourceText.Get("Mobile4"); } }
        public static string Mobile5 { get { return ResourceText.Get("Mobile5"); } }
        public static string PhonbookGirandeList { get { return ResourceText.Get("PhonbookGirandeList"); } }
        public static string Phonebooks_Title { get { return ResourceText.Get("Phonebooks_Title"); } }
        public static string Tel_Fax { get { return ResourceText.Get("Tel_Fax"); } }
        public static string Tel_Home { get { return ResourceText.Get("Tel_Home"); } }
        public static string Tel_Job1 { get { return ResourceText.Get("Tel_Job1"); } }
        public static string Tel_Job2 { get { return ResourceText.Get("Tel_Job2"); } }
        public static string Tel_Job3 { get { return ResourceText.Get("Tel_Job3"); } }
        public static string Tel_Other { get { return ResourceText.Get("Tel_Other"); } }
        public static string Teldakheli { get { return ResourceText.Get("Teldakheli"); } }
        public static string btnSearch_Title_Question { get { return ResourceText.Get("btnSearch_Title_Question"); } }
        /// <summary>
        /// These keys carry a form-name prefix and must match the resource entries character for
        /// character.
        /// </summary>
        public static string frmPhoneBookView_MsgCopyItemHasTaf { get { return ResourceText.Get("frmPhoneBookView_MsgCopyItemHasTaf"); } }
        public static string frmPhoneBookView_MsgDeleteItemdHasTaf { get { return ResourceText.Get("frmPhoneBookView_MsgDeleteItemdHasTaf"); } }
        public static string frmPhoneBook_SureToCopy { get { return ResourceText.Get("frmPhoneBook_SureToCopy"); } }
        public static string frmPhonebookAdd_James { get { return ResourceText.Get("frmPhonebookAdd_James"); } }
        public static string frmPhonebookView_ItemCount { get { return ResourceText.Get("frmPhonebookView_ItemCount"); } }
        public static string frmPhonebookView_MsgFirstChoiceItems { get { return ResourceText.Get("frmPhonebookView_MsgFirstChoiceItems"); } }
        public static string frmPhonebookView_Title { get { return ResourceText.Get("frmPhonebookView_Title"); } }
        public static string frmPhonebookView_btnSearch { get { return ResourceText.Get("frmPhonebookView_btnSearch"); } }
        public static string frmPhonebookView_grpFilter { get { return ResourceText.Get("frmPhonebookView_grpFilter"); } }
        public static string frmPhonebookView_lblName { get { return ResourceText.Get("frmPhonebookView_lblName"); } }
        public static string frmPhonebookView_lblStatus { get { return ResourceText.Get("frmPhonebookView_lblStatus"); } }
        public static string frmPhonebookView_lnkConfigGroup { get { return ResourceText.Get("frmPhonebookView_lnkConfigGroup"); } }
        public static string frmPhonebookView_rbAll { get { return ResourceText.Get("frmPhonebookView_rbAll"); } }
        public static string frmPhonebookView_rbTafsili { get { return ResourceText.Get("frmPhonebookView_rbTafsili"); } }
        public static string frmPhonebookView_txtMobileWaterMark { get { return ResourceText.Get("frmPhonebookView_txtMobileWaterMark"); } }
        public static string frmPhonebookView_txtNameWaterMark { get { return ResourceText.Get("frmPhonebookView_txtNameWaterMark"); } }
        public static string frmPhonebookView_txtPhoneNumberWaterMark { get { return ResourceText.Get("frmPhonebookView_txtPhoneNumberWaterMark"); } }
        public static string frmPhonebookView_txtTel_HomeWaterMark { get { return ResourceText.Get("frmPhonebookView_txtTel_HomeWaterMark"); } }
        public static string frmPhonebook_CopyToPersons { get { return ResourceText.Get("frmPhonebook_CopyToPersons"); } }
    }

    public static partial class Labels
    {
        /// <summary>
        /// Labels reads through the same Get, so each of its members returns an empty string rather
        /// than null for a missing entry.
        /// </summary>
        public static string Please_Choose_Group { get { return ResourceText.Get("Please_Choose_Group"); } }
        /// <summary>
        /// Column_ID returns resource text, whereas Captions.ID returns the literal "ID" that grids
        /// use as the key column name.
        /// </summary>
        public static string Column_ID { get { return ResourceText.Get("Column_ID"); } }
        public static string Type { get { return ResourceText.Get("Type"); } }
        public static string Phone_Number { get { return ResourceText.Get("Phone_Number"); } }
    }
}

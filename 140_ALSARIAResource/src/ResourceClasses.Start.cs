// The resource classes Messages and Labels that the phonebook forms (102) read and no file holds (their
// .resx files are missing). Partial: each area adds the members its files read. Members read the
// program's string resources by name (a missing entry reads as null, as in FarsiMessages).
namespace ALSARIA.Resource
{
    public static partial class Messages
    {
        public static string AddressHome { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("AddressHome", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string AddressJob { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("AddressJob", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string CMSPersonel_IsRepeat { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("CMSPersonel_IsRepeat", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string CMSPersonel_Reminder { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("CMSPersonel_Reminder", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string CMS_AccessToSendMessageForUsers { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("CMS_AccessToSendMessageForUsers", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string DeleteRecordQuestion { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("DeleteRecordQuestion", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Mobile1 { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Mobile1", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Mobile2 { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Mobile2", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Mobile3 { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Mobile3", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Mobile4 { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Mobile4", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Mobile5 { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Mobile5", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string PhonbookGirandeList { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("PhonbookGirandeList", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Phonebooks_Title { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Phonebooks_Title", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Tel_Fax { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Tel_Fax", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Tel_Home { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Tel_Home", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Tel_Job1 { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Tel_Job1", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Tel_Job2 { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Tel_Job2", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Tel_Job3 { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Tel_Job3", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Tel_Other { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Tel_Other", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Teldakheli { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Teldakheli", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string btnSearch_Title_Question { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("btnSearch_Title_Question", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string frmPhoneBookView_MsgCopyItemHasTaf { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmPhoneBookView_MsgCopyItemHasTaf", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string frmPhoneBookView_MsgDeleteItemdHasTaf { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmPhoneBookView_MsgDeleteItemdHasTaf", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string frmPhoneBook_SureToCopy { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmPhoneBook_SureToCopy", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string frmPhonebookAdd_James { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmPhonebookAdd_James", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string frmPhonebookView_ItemCount { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmPhonebookView_ItemCount", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string frmPhonebookView_MsgFirstChoiceItems { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmPhonebookView_MsgFirstChoiceItems", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string frmPhonebookView_Title { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmPhonebookView_Title", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string frmPhonebookView_btnSearch { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmPhonebookView_btnSearch", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string frmPhonebookView_grpFilter { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmPhonebookView_grpFilter", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string frmPhonebookView_lblName { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmPhonebookView_lblName", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string frmPhonebookView_lblStatus { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmPhonebookView_lblStatus", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string frmPhonebookView_lnkConfigGroup { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmPhonebookView_lnkConfigGroup", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string frmPhonebookView_rbAll { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmPhonebookView_rbAll", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string frmPhonebookView_rbTafsili { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmPhonebookView_rbTafsili", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string frmPhonebookView_txtMobileWaterMark { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmPhonebookView_txtMobileWaterMark", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string frmPhonebookView_txtNameWaterMark { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmPhonebookView_txtNameWaterMark", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string frmPhonebookView_txtPhoneNumberWaterMark { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmPhonebookView_txtPhoneNumberWaterMark", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string frmPhonebookView_txtTel_HomeWaterMark { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmPhonebookView_txtTel_HomeWaterMark", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string frmPhonebook_CopyToPersons { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmPhonebook_CopyToPersons", ALSARIA.Entity.FarsiMessages.Culture); } }
    }

    public static partial class Labels
    {
        public static string Please_Choose_Group { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Please_Choose_Group", ALSARIA.Entity.FarsiMessages.Culture); } }
    }
}

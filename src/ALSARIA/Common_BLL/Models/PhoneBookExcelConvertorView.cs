// Written for ALSARIA from its caller (102 frmPhonebookView's Excel import): one row of the phonebook
// sheet, filled by frmConvertExcel from the sheet's columns.
namespace ALSARIA.Common_BLL.Models
{
    public class PhoneBookExcelConvertorView
    {
        public string Title { get; set; }
        public string TelHome { get; set; }
        public string TelFax { get; set; }
        public string TelInternal { get; set; }
        public string TelOther { get; set; }
        public string TelJob1 { get; set; }
        public string TelJob2 { get; set; }
        public string TelJob3 { get; set; }
        public string Mobile1 { get; set; }
        public string Mobile2 { get; set; }
        public string Mobile3 { get; set; }
        public string Mobile4 { get; set; }
        public string Mobile5 { get; set; }
        public string AddressHome { get; set; }
        public string AddressJob { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
    }
}

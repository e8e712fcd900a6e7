using System.ComponentModel.DataAnnotations.Schema;
using ALSARIA.Enums;

// One phonebook row as the phonebook screen (102 frmPhonebookView) and PhoneBookRepository.GetPhoneBookViews read it;
// they name it ALSARIA.Common_BLL.Models.PhoneBookView (this file's class under its older namespace).
namespace ALSARIA.Common_BLL.Models
{
    public class PhoneBookView
    {
        public long Code { get; set; }

        public char NoeIcon { get; set; }

        public string Name { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Email { get; set; }

        public string Website { get; set; }

        public int CodeGrooh { get; set; }

        public bool IsTafsili { get; set; }

        public int? NoteCount { get; set; }

        public int ID { get; set; }

        public long? Mat_ID { get; set; }

        public long? Taf_ID { get; set; }

        public bool Selected { get; set; }

        /// <summary>The group column of the query, read by the group filter as CodeGrooh.</summary>
        public int? Gro_ID { get { return CodeGrooh; } set { CodeGrooh = value ?? 0; } }

        public string PhoneNumber { get; set; }

        public string Tel_Job { get; set; }

        public string Tel_Home { get; set; }

        public string Mobile { get; set; }

        /// <summary>The row stands for a detail account (edited as a person), as IsTafsili.</summary>
        public bool IsEmpty { get { return IsTafsili; } }
    }
}

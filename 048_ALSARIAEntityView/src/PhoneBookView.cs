using System.ComponentModel.DataAnnotations.Schema;
using ALSARIA.Enums;

namespace ALSARIA.EntityView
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
    }
}

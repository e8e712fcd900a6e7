// Column holders the 084 lists name through Selects (prescription-type and user columns): only the members they read.
using System.ComponentModel;

namespace ALSARIA.Human.Prescription_BLL
{
    public class PrescriptionTypeProperty
    {
        [DisplayName("عنوان")]
        public string Name { get; set; }
        [DisplayName("روز")]
        public int? Day { get; set; }
    }

    public class UserProperty
    {
        [DisplayName("کاربر")]
        public string UserName { get; set; }
    }
}

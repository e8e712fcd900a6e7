/*
 * Carries one phone entry: its number, an SMS flag, a numeric type and an image, with no
 * behaviour.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;

namespace ALSARIA.EntityView
{
    public partial class PhoneNumberView
    {
        public int Code { get; set; }

        public Image NoeIcon { get; set; }
        
        public string Phone { get; set; }

        public bool SMS { get; set; }

        public short Noe { get; set; }
    }
}

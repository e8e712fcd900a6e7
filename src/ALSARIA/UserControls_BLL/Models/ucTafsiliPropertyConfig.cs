/*
 * Holds a flag for showing the Moin account dropdown, a list of TafsiliRoleType values and a
 * nested Moin config.
 */
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Web;

namespace ALSARIA.UserControls_BLL.Models
{
    /// <summary>
    /// تنظیمات دیفالت کنترل کد حساب تفصیلی
    /// </summary>
    public class ucTafsiliPropertyConfig
    {
        public bool ShowDropdownAccountItemMoin { set; get; }
        public List<TafsiliRoleType> lstTafsiliRole { set; get; }

        public ucTafsiliPropertyMoinConfig AccountItemMoinConfig { set; get; }

        /// <summary>
        /// Both members start non-null, so callers can add roles or set Moin options directly.
        /// </summary>
        public ucTafsiliPropertyConfig()
        {
            lstTafsiliRole = new List<TafsiliRoleType>();
            AccountItemMoinConfig = new ucTafsiliPropertyMoinConfig();
        }
    }
}

// Written for ALSARIA from its callers (frmKalaAdd, frmConvertKala, ucTitleItemAdd): the drop-down
// picker of a unit (واحد), the OtherProperty rows of the units' domain (NoeRadifProperties.Vahed),
// on the drop-down picker of other properties.
using System.ComponentModel;
using ALSARIA.Enums;

namespace ALSARIA.UserControls
{
    public class ucVahedPropertyDropDownList : ucOtherPropertyDropdown
    {
        /// <summary>Puts an empty row first when Init loads the units.</summary>
        [DefaultValue(false)]
        public bool AddBlankRow { get; set; }

        [DefaultValue(false)]
        public bool Changed { get; set; }

        /// <summary>Loads the active units into the list.</summary>
        public void Init()
        {
            Init(NoeRadifProperties.Vahed, AddBlankRow);
        }
    }
}

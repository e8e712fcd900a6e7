// Written for ALSARIA from its callers (ucTafsiliProperty WinForms/WPF, the treasury forms): how the Moin
// account dropdown beside the detail-account picker shows.
namespace ALSARIA.UserControls_BLL.Models
{
    /// <summary>
    /// Settings of the account-item (Moin) dropdown of ucTafsiliProperty.
    /// </summary>
    public class ucTafsiliPropertyMoinConfig
    {
        /// <summary>
        /// Puts a row with ID 0 and BlankRowText first in the list.
        /// </summary>
        public bool AddBlankRow { set; get; }
        public string BlankRowText { set; get; }
        /// <summary>
        /// Width of the dropdown's column when it is shown.
        /// </summary>
        public float Width { set; get; }

        public ucTafsiliPropertyMoinConfig()
        {
            Width = 150;
        }
    }
}

/*
 * Backing state for the code field: button visibility flags, column widths and the more-actions
 * menu built by Init.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.Static;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    public partial class ucAutoCodeProperty : ucBase
    {
        #region Fields

        private ContextMenuStrip ContextMenu;

        private bool _ShowDeleteButton;

        private bool _ShowEditButton;

        private bool _ShowOtherButton = false;
        /// <summary>
        /// Null leaves the designer widths; otherwise it needs at least three entries.
        /// </summary>
        private int[] _lstColumnsSize;

        #endregion Fields


    }
}

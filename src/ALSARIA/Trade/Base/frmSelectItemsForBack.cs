/*
 * A view dialog that lists the items of one chosen document for the tafIdMoshtari and noe passed
 * in, and returns the IDs of the rows the user ticks. The constructor sets up the toolbar, the
 * grid columns from SelectItemsForBackBll.InitGrid and the document picker. Each time the picker
 * raises BargehChanged, BindGrid reloads _Entity from the database and binds it. On OK,
 * CheckFormFields turns the ticked rows of _Entity into SelectedIds, which the caller reads once
 * the dialog closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Enums;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.EntityView;
using System.Linq;
using ALSARIA.Trade.Base_BLL.BaseControl;
using ALSARIA.Controls.MessageForms;

namespace ALSARIA.Trade.Base
{
    public partial class frmSelectItemsForBack : frmBaseView
    {
        #region Fields (3) 

        /// <summary>
        /// Kept together with _noe so BindGrid can pass both to GetAllView each time the document
        /// changes.
        /// </summary>
        private long _TafIdMoshtari;
        private NoeBargeh _noe;
        /// <summary>
        /// Rows currently bound to the grid; null before any document is loaded or after the picker
        /// is cleared.
        /// </summary>
        private List<SelectItemsForBackView> _Entity;
        #endregion Fields 

        #region Constructors (1)

        public frmSelectItemsForBack(long tafIdMoshtari, NoeBargeh noe) 
        {
            InitializeComponent();

            #region toolstrip
            List<UserControls.ToolbarButton> ToolBarButtons = new List<UserControls.ToolbarButton>();
            ToolBarButtons.Add(new UserControls.ToolbarButton()
            {
                Type = UserControls.ButtonType.OK,
                Click = new Action<object, EventArgs>(tsbOk_Click),
                Shortcut = "F2"
            });
            ToolBarButtons.Add(new UserControls.ToolbarButton()
                                   {
                                       Type = UserControls.ButtonType.Close,
                                       Click = new Action<object, EventArgs>(tsbCancel_Click),
                                       Shortcut = "Esc"
                                   });

            tbr.Init(ToolBarButtons, true);
            #endregion
            // This BLL instance is used only to build the grid's columns; BindGrid creates a new
            // one for each load.
            SelectItemsForBackBll _bll = new SelectItemsForBackBll(CurrentUser, noe);
            ucGridJanusProperty1.Initialize(_bll.InitGrid());
             
            ucBargehProperty1.Init(noe, tafIdMoshtari);

            _TafIdMoshtari = tafIdMoshtari;
            _noe = noe;
        }
 

        #endregion Constructors 

        #region Properties (1) 

        /// <summary>
        /// Set by CheckFormFields on every OK attempt, to an empty list when nothing is ticked, so
        /// it is only meaningful after DialogResult.OK.
        /// </summary>
        public List<int> SelectedIds { get; set; }

        #endregion Properties 

        #region Methods (3) 

        // Public Methods (1) 
        #region Private Methods
        private void BindGrid()
        {
            // Clearing the document also clears the grid and the previously loaded list.
            if (ucBargehProperty1.MyBargeh == null)
            {
                ucGridJanusProperty1.DataSource = null;
                _Entity = null;

                return;
            }

            // The data context is disposed at the end of this block, after GetAllView has returned
            // its list.
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                try
                {

                    // Loads the rows for the document now in the picker, using the picker's
                    // SelectedFC_ID and SelectedOrg_ID together with the stored values.
                    _Entity = new SelectItemsForBackBll(CurrentUser, _noe)
                        .GetAllView(ucBargehProperty1.SelectedFC_ID, ucBargehProperty1.SelectedOrg_ID, _TafIdMoshtari, ucBargehProperty1.MyBargeh.ID, _noe, db);

                }
                catch (Exception ex)
                {
                    // On a failed load, the list from the previous document is dropped, so an
                    // empty list is bound below.
                    _Entity = null;
                    OkErrorMessage.ShowMessage(ex);
                }



            }

            // Replacing null with an empty list ensures the grid is always bound to a list, even
            // after a failed load.
            if (_Entity == null) 
            {
                _Entity = new List<SelectItemsForBackView>();
            }
         
            ucGridJanusProperty1.DataSource = _Entity;
        }
        #endregion
        public bool  CheckFormFields()
        {
            // Example: rows with ID 4, 7 and 9 where only 4 and 9 are ticked give SelectedIds =
            // [4, 9]; with no document loaded, _Entity is null and the empty fallback list gives
            // an empty result.
            SelectedIds = (_Entity ?? new List<SelectItemsForBackView>()).Where(q => q.Selected).Select(j => j.ID).ToList();

            // An empty selection keeps the dialog open with a message instead of returning OK.
            if (SelectedIds == null || SelectedIds.Count() == 0)
            {
                OkErrorMessage.ShowMessage("هیچ موردی انتخاب نشده است");
                return false;
            }

            return true;
        }
        #endregion Methods 

        #region Event handling (5) 

        private void frmLstKam_Load(object sender, EventArgs e)
        {
        }

        private void tsbOk_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;

            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void tsbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Both keys click the toolbar buttons, so Escape runs tsbCancel_Click through the Close
        /// button.
        /// </summary>
        private void frmLstKam_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.F2):
                    tbr.Button(UserControls.ButtonType.OK).PerformClick();
                    break;
                case (Keys.Escape):
                    tbr.Button(UserControls.ButtonType.Close).PerformClick();
                    break;

            }
        }

        /// <summary>
        /// Every document change, including clearing the picker, rebuilds the grid, so ticks on the
        /// previous document's rows are lost.
        /// </summary>
        private void ucBargehProperty1_BargehChanged(object sender, ucBargehEventArgs e)
        {
            BindGrid();
        }

        #endregion Event handling 
    }
}

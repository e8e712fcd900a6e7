/*
 * A dialog that asks the user to pick one document of the given kind through ucBargehProperty1 and
 * hands back its ID. The toolbar's OK and Cancel buttons and the F2 and Escape keys lead into the
 * same handlers. OK runs CheckFormFields first, and only then copies the picker's ID into
 * _SelectedId and closes with DialogResult.OK. Callers read SelectedId after the dialog returns
 * OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Enums;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Trade.Base_BLL.BaseControl;
 

namespace ALSARIA.Trade.Base
{
    public partial class frmSelectBargeh : frmBaseNew
    {
        #region Fields (1) 

        /// <summary>
        /// Stays 0 until OK passes validation; it is the value SelectedId exposes.
        /// </summary>
        private int _SelectedId;

        #endregion Fields 
 
        /// <summary>
        /// noe is passed to ucBargehProperty1.Init so the picker works on that kind of document.
        /// </summary>
        public frmSelectBargeh(NoeBargeh noe) 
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
                                       Type = UserControls.ButtonType.Cancel,
                                       Click = new Action<object, EventArgs>(tsbCancel_Click),
                                       Shortcut = "Esc"
                                   });

            ucToolbarProperty1.Init(ToolBarButtons, false);
            #endregion
            
            ucBargehProperty1.Init(noe);

            // Going through the ForEdit setter also replaces the caption set by the designer with
            // the setter's fixed title.
            ForEdit = false;
        }

 
        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            // Whatever value is assigned, the caption becomes the same fixed title.
            set
            {
                base.ForEdit = value;
                Text = "مشاهده بارگه";
            }
        }
 
        public int SelectedId
        {
            get { return _SelectedId; }
        }

       
        /// <summary>
        /// The form counts as complete only when the picker holds a loaded document; otherwise
        /// focus goes back to the picker and a message is shown, so the dialog stays open.
        /// </summary>
        public override bool  CheckFormFields()
        {
            if (ucBargehProperty1.MyBargeh == null)
            {
                ucBargehProperty1.Focus();
                OkErrorMessage.ShowMessage("شماره پیش فاکتور وارد نشده است");
                return false;
            }
            return true;

        }
     
        #region Event handling (3)

        private void tsbOk_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;

            // The ID is taken from the picker only at this point, so SelectedId holds the document
            // that was loaded when OK was accepted.
            _SelectedId = ucBargehProperty1.ID;
            
            DialogResult = DialogResult.OK;
            Close();
        }

        private void tsbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmTajHir_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 and Escape click the toolbar buttons so the keys pass through the same checks as
            // the mouse; F6 clicks the picker's search button, and Delete is caught but does
            // nothing.
            switch (e.KeyCode)
            {
                case (Keys.F2):
                    ucToolbarProperty1.Button(UserControls.ButtonType.OK).PerformClick();
                    break;
                case (Keys.F6):
                    ucBargehProperty1.btnSearch.PerformClick();
                    break;
                case (Keys.Escape):
                    ucToolbarProperty1.Button(UserControls.ButtonType.Cancel).PerformClick();
                    break;
                case (Keys.Delete):
                    break;


            }
        }

        #endregion Event handling 
    }
}

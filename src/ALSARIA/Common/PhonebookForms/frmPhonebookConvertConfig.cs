/*
 * Shows a dialog that loads every phonebook group into a drop-down and exposes the chosen group
 * and two check-box options as read/write properties. The constructor binds the group list before
 * the toolbar is used. The two toolbar buttons close the form with OK or Cancel, and F2 and Escape
 * forward to those same buttons.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.Common.PhonebookForms
{
    public partial class frmPhonebookConvertConfig : Controls.frmBaseNew
    {
        public frmPhonebookConvertConfig()
        {
            InitializeComponent();
            ToolbarButtons();

            #region GROOH
            GroohPhonebookBll groohBll = new GroohPhonebookBll(base.CurrentUser);
            using (HesabdariDBDataContext dbContext = base.GetDb())
            {
                cboGroop.DataSource = groohBll.GetAll(dbContext);
            }
            // These are set after the data source is bound. Group_ID then reads the bound item's
            // ID, and the drop-down shows each group's Title.
            cboGroop.ValueMember = "ID";
            cboGroop.DisplayMember = "Title";
            #endregion
        }

        #region ToolbarButtons
        void ToolbarButtons()
        {
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Close, Click = ucToolbarProperty1_RefreshClick, Shortcut = Shortcuts.F2 });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Cancel, Click = ucToolbarProperty1_Close, Shortcut = Shortcuts.Esc });
            this.ucToolbarProperty1.Init(buttons, false, "");
        }
        #endregion


        #region Settings
        /// <summary>
        /// Reads and writes the group through SelectedValue. A set therefore selects the bound
        /// group whose ID equals the given value.
        /// </summary>
        public int Group_ID
        {
            get
            {
                return cboGroop.SelectedValue.ToInt();
            }
            set
            {
                cboGroop.SelectedValue = value;
            }
        }

       
        public bool CheckDuplicate
        {
            get
            {
                return chkCheckDuplicate.Checked;
            }
            set
            {
                chkCheckDuplicate.Checked = value;
            }
        }

        public bool InsertEmptyPhone
        {
            get
            {
                return chkInsertEmptyphone.Checked;
            }
            set
            {
                chkInsertEmptyphone.Checked = value;
            }
        }


        #endregion

        #region Events

        /// <summary>
        /// Wired to the Cancel button with the Esc shortcut. This path returns
        /// DialogResult.Cancel without looking at the group choice.
        /// </summary>
        void ucToolbarProperty1_Close(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

   

        /// <summary>
        /// Wired to the Close button with the F2 shortcut. With no group chosen (value 0 or
        /// less), it shows a message and returns, leaving the dialog open; otherwise it closes with
        /// DialogResult.OK.
        /// </summary>
        void ucToolbarProperty1_RefreshClick(object sender, EventArgs e)
        {
            if (cboGroop.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage(ALSARIA.Resource.Labels.Please_Choose_Group);
                return;
            }
            
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

     

        /// <summary>
        /// Forwards F2 and Escape to the toolbar buttons, so keyboard and mouse reach the same
        /// handlers, including the group check behind F2.
        /// </summary>
        private void frmPhonebookConvertConfig_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.Close).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(ButtonType.Cancel).PerformClick();
        }

        #endregion

    }
}

/*
 * Lets the user pick a store document from a grid and returns its id in CurrentID. A grid
 * double-click and F2 press the toolbar's Select button, and Escape presses Cancel. Select reads
 * the current row's code, rejects ids of zero or less with an error message, and otherwise closes
 * with OK, so callers should read CurrentID only after an OK result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ALSARIA.Controls;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Enums;
using Janus.Windows.GridEX;
using Timer = System.Windows.Forms.Timer;
using System.Linq;
using ALSARIA.Static;

namespace ALSARIA.Store.Document
{
    /// <summary>
    /// Load Store document
    /// </summary>
    public partial class frmSelectStoreDocument : frmBaseView
    {
        private IContainer components;
        private UserControls.ucToolbarProperty ucToolbarProperty1;
        private UserControls.ucGridJanusProperty gridEX1;

        private void gridEX1_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            // Goes through the toolbar button so that a double-click acts the same as pressing
            // Select.
            ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Select).PerformClick();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            CurrentID = ALSARIA.Utility.Types.ToInt(gridEX1.GetCurrentCode("F32522B260"));
            // When the id is rejected, the form stays open so the user can choose another row.
            if (CurrentID <= 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("F32522B261");
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmSelectStoreDocument_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Select).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Cancel).PerformClick();
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}

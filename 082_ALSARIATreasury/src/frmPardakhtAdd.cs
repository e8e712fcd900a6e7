// Written for ALSARIA from its callers (007 frmBargashtAzForooshAdd, 034 frmFactorKharidAdd): the payments of a
// slip in a dialog. It hosts the payments grid ucPardakht (cheques, bank and discount transfers) to the party
// tafId (the slip's BLL books them against its own party); the caller hands in the rows it holds through LstPardakht and reads them back after OK.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Trade.Base;

namespace ALSARIA.Treasury
{
    public class frmPardakhtAdd : frmBaseNew
    {
        /// <summary>The party the payments go to (the slip's customer or supplier).</summary>
        public long TafId { get; private set; }
        private ucPardakht ucPardakht;
        private sPanelKeys pnlKeys;
        private sButton btnOk;
        private sButton btnCancel;

        public frmPardakhtAdd(bool forEdit, long tafId)
        {
            InitializeComponent();
            TafId = tafId;
            ucPardakht.Init();
            ucPardakht.ForEdit = forEdit;
            ForEdit = forEdit;
        }

        /// <summary>The payment rows of the slip (the party of new rows is the one given to the constructor).</summary>
        public List<DaryaftPardakht> LstPardakht
        {
            get { return ucPardakht.LstPardakht; }
            set { ucPardakht.UpdateData(value ?? new List<DaryaftPardakht>()); }
        }

        private void InitializeComponent()
        {
            ucPardakht = new ucPardakht();
            pnlKeys = new sPanelKeys();
            btnOk = new sButton();
            btnCancel = new sButton();
            pnlKeys.SuspendLayout();
            SuspendLayout();
            ucPardakht.Dock = DockStyle.Fill;
            ucPardakht.Name = "ucPardakht";
            pnlKeys.Controls.Add(btnCancel);
            pnlKeys.Controls.Add(btnOk);
            pnlKeys.Dock = DockStyle.Bottom;
            pnlKeys.Name = "pnlKeys";
            pnlKeys.Size = new Size(700, 40);
            btnOk.Name = "btnOk";
            btnOk.Text = "تایید";
            btnOk.Location = new Point(600, 6);
            btnOk.Size = new Size(90, 28);
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "انصراف";
            btnCancel.Location = new Point(500, 6);
            btnCancel.Size = new Size(90, 28);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            ClientSize = new Size(700, 400);
            Controls.Add(ucPardakht);
            Controls.Add(pnlKeys);
            Name = "frmPardakhtAdd";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterParent;
            Text = "پرداخت";
            pnlKeys.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}

// Written for ALSARIA from its caller (frmPartnerList: new frmPartnerAdd(forEdit), MyObject, ShowDialog):
// the add/edit form of a partner's share. OK saves through PartnerBll in one transaction.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Trade.Partner_BLL;

namespace ALSARIA.Trade.Partner.OperationFolder
{
    /// <summary>
    /// Lays out its fields in code: each AddRow call puts a caption in column 0 and the input in
    /// column 1 of the next table row, in the order the calls are made.
    /// </summary>
    public class frmPartnerAdd : frmBaseNew
    {
        private readonly TableLayoutPanel tbl;
        internal readonly ucTafsiliProperty ucTafsili;
        internal readonly ComboBox cmbRowType;
        internal readonly sTextBox txtCode, txtQuantity, txtPrice, txtProfitRate, txtDescription;
        internal readonly Button btnOk;
        /// <summary>
        /// Holds the share passed in through MyObject. When it is null, OK creates a new Partner;
        /// after a successful save it points at the saved entity so the caller can read it back.
        /// </summary>
        private Entity.Partner myObject;

        public frmPartnerAdd(bool forEdit)
        {
            Text = "شریک";
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(520, 330);
            tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            ucTafsili = new ucTafsiliProperty { Dock = DockStyle.Fill };
            cmbRowType = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
            // Only these three row types can be chosen, and SelectedIndex 0 makes the first one
            // the default, so btnOk_Click's cast of SelectedItem always has an item to cast.
            cmbRowType.Items.AddRange(new object[] { PartnerRowType.FundOfFirstPeriod, PartnerRowType.FundIncrease, PartnerRowType.FundDecrease });
            cmbRowType.SelectedIndex = 0;
            txtCode = new sTextBox { Dock = DockStyle.Fill };
            txtQuantity = new sTextBox { Dock = DockStyle.Fill };
            txtPrice = new sTextBox { Dock = DockStyle.Fill };
            txtProfitRate = new sTextBox { Dock = DockStyle.Fill };
            txtDescription = new sTextBox { Dock = DockStyle.Fill };
            btnOk = new Button { Text = "تایید", Dock = DockStyle.Left };
            AddRow("کد", txtCode);
            AddRow("شریک", ucTafsili);
            AddRow("نوع", cmbRowType);
            AddRow("تعداد سهم", txtQuantity);
            AddRow("مبلغ هر سهم", txtPrice);
            AddRow("درصد سود", txtProfitRate);
            AddRow("شرح", txtDescription);
            // RowCount++ yields the old count, so the button takes the row after the last field
            // (row 7 after seven AddRow calls) and the count becomes 8.
            tbl.Controls.Add(btnOk, 1, tbl.RowCount++);
            Controls.Add(tbl);
            btnOk.Click += btnOk_Click;
            ForEdit = forEdit;
        }

        /// <summary>
        /// Places both controls in the current last row before growing RowCount, so successive
        /// calls stack downward.
        /// </summary>
        private void AddRow(string title, System.Windows.Forms.Control control)
        {
            tbl.Controls.Add(new Label { Text = title, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft }, 0, tbl.RowCount);
            tbl.Controls.Add(control, 1, tbl.RowCount);
            tbl.RowCount++;
        }

        /// <summary>The share shown: set by the list for edit or copy; a new one when none was set.</summary>
        public Entity.Partner MyObject
        {
            get { return myObject; }
            set
            {
                myObject = value;
                if (value == null) return;
                // A code of 0 or below leaves the box empty instead of showing 0.
                txtCode.Text = value.Code > 0 ? value.Code.ToString() : "";
                ucTafsili.SetTafsili(value.Taf_ID);
                // A row type outside PartnerRowType leaves the combo's current selection as it
                // was, instead of failing on the cast.
                if (Enum.IsDefined(typeof(PartnerRowType), value.Dom_ID_RowType))
                    cmbRowType.SelectedItem = (PartnerRowType)value.Dom_ID_RowType;
                txtQuantity.Text = value.Quantity.ToString();
                txtPrice.Text = value.Price.ToString();
                // A null ProfitRate shows as an empty box; btnOk_Click turns an empty or blank box
                // back into null.
                txtProfitRate.Text = value.ProfitRate?.ToString() ?? "";
                txtDescription.Text = value.Description;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Edits the object set through MyObject in place; with none set, builds a new Partner.
            var entity = myObject ?? new Entity.Partner();
            entity.Code = txtCode.IntegerValue;
            entity.Taf_ID = ucTafsili.MyTafsili?.ID ?? 0;
            entity.Dom_ID_RowType = (int)(PartnerRowType)cmbRowType.SelectedItem;
            entity.Quantity = txtQuantity.DecimalValue;
            entity.Price = txtPrice.DecimalValue;
            entity.ProfitRate = txtProfitRate.Text.Trim().Length == 0 ? (decimal?)null : txtProfitRate.DecimalValue;
            entity.Description = txtDescription.Text.Trim();
            var bll = new PartnerBll(CurrentUser);
            // Add or Update and the commit share one context and transaction, so a HiException
            // from Validate or any other failure rolls back everything, including the matter Add
            // creates.
            using (var db = GetDb())
            using (var tx = db.Database.BeginTransaction())
            {
                try
                {
                    // Updates only in edit mode for an entity with an ID; otherwise the share is
                    // inserted, with ID reset to 0 so a copied share becomes a new row instead of
                    // overwriting its source.
                    if (ForEdit && entity.ID > 0) bll.Update(entity, db);
                    else
                    {
                        entity.ID = 0;
                        bll.Add(entity, db);
                    }
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    // On failure the form stays open with no DialogResult, so the user can correct
                    // the fields and press OK again.
                    return;
                }
            }
            // Only a committed save hands the entity back through MyObject and closes with OK.
            myObject = entity;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

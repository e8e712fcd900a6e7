// Add/edit dialog of an opening-stock row (KalaDarAnbar), written from its caller frmKalaDarAnbarView:
// (forEdit), SetOrgId, ucKala, MyObject, LstInsertedId, Changed; saves through KalaDarAnbarBll.Add/Update.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Base.Goods
{
    /// <summary>
    /// Edits one opening-stock row. Save_Click reads every input into a new or existing entity,
    /// saves it inside a transaction, and closes with OK only after the commit succeeds.
    /// </summary>
    public class frmKalaDarAnbarAdd : frmBaseNew
    {
        private KalaDarAnbar _myObject;
        private TableLayoutPanel tableLayoutPanel1;
        private ucToolbarProperty ucToolbarProperty1;
        private ucOrganizationProperty ucOrganization;
        private ucAnbarProperty ucAnbar;
        public ucKalaProperty ucKala;
        private ucDate ucDate1;
        private TextBox txtQuantity;
        private TextBox txtPrice;

        /// <summary>
        /// ForEdit chooses whether Save_Click calls bll.Update or bll.Add.
        /// ucOrganization.Initialize must run after InitializeComponent, because that is where the
        /// control is created.
        /// </summary>
        public frmKalaDarAnbarAdd(bool forEdit)
        {
            InitializeComponent();
            ucToolbarProperty1.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = Save_Click, Shortcut = "F3" },
                new ToolbarButton { Type = ButtonType.Exit, Click = (s, e) => Close(), Shortcut = "ESC" }
            }, true, "");
            ucOrganization.Initialize();
            ForEdit = forEdit;
        }

        public void SetOrgId(int orgId)
        {
            ucOrganization.SelectedValue = orgId;
        }

        public KalaDarAnbar MyObject
        {
            get { return _myObject; }
            // Setting null leaves the inputs as they were. A non-null row fills every input, and a
            // null GheymatAvalDoreh is shown as 0 through GetValueOrDefault.
            set
            {
                _myObject = value;
                if (value == null)
                    return;
                SetOrgId(value.Pro_ID_VahedMali);
                ucAnbar.SetAnbar(value.Pro_ID_Anbar);
                ucKala.SetKala(value.Kal_ID);
                ucDate1.SetIntegerDate(value.Tarikh);
                txtQuantity.Text = value.MojoodiAvalDoreh.ToString();
                txtPrice.Text = value.GheymatAvalDoreh.GetValueOrDefault().ToString();
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // In edit mode the loaded object is reused, so its ID and fields not shown on the form
            // are kept. A new row gets the current period ID and fixed manual, first-period and
            // unused codes.
            var entity = ForEdit && _myObject != null ? _myObject : new KalaDarAnbar
            {
                Fc_ID = CurrentUser.Current.FC_ID,
                Dom_ID_RowType = (int)KalaDarAnbarRowType.Manual,
                Dom_ID_NatureRemind = (int)NatureOfRemind.FirstPeriod,
                Dom_ID_RestorationCode = (int)KalaRestorationCodeType.UnUsed
            };
            entity.Pro_ID_VahedMali = Types.ToInt(ucOrganization.SelectedValue);
            // When no warehouse or item is selected, the value is 0 rather than null. The unit is
            // copied from the item's Pro_ID_Vahed.
            entity.Pro_ID_Anbar = ucAnbar.MyAnbar?.ID ?? 0;
            entity.Kal_ID = ucKala.MyKala?.ID ?? 0;
            entity.Pro_ID_Unit = ucKala.MyKala?.Pro_ID_Vahed ?? 0;
            entity.Tarikh = ucDate1.GetIntegerDate();
            entity.MojoodiAvalDoreh = Types.ToDouble(txtQuantity.Text);
            entity.GheymatAvalDoreh = Types.ToDecimal(txtPrice.Text);
            var bll = new ALSARIA.Base.Goods_BLL.KalaDarAnbarBll(UserStatic.CurrentUser);
            // Add or Update runs on the same context inside one transaction. A failure rolls back,
            // shows the error and returns, so the dialog stays open and nothing below runs.
            using (var db = GetDb())
            using (var tran = db.Database.BeginTransaction())
            {
                try
                {
                    if (ForEdit) bll.Update(entity, db); else bll.Add(entity, db);
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // This runs only after the commit, so the caller sees MyObject, the inserted ID and
            // Changed only for a saved row.
            _myObject = entity;
            _lstInsertedId.Add(entity.ID);
            Changed = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Organisation, warehouse and item span both columns in rows 0 to 2. Date, quantity and
        /// price take rows 3 to 5, each with a label in column 0.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 6, RightToLeft = RightToLeft.Yes };
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            ucOrganization = new ucOrganizationProperty { Name = "ucOrganization", Dock = DockStyle.Fill };
            ucAnbar = new ucAnbarProperty { Name = "ucAnbar", Dock = DockStyle.Fill };
            ucKala = new ucKalaProperty { Name = "ucKala", Dock = DockStyle.Fill };
            ucDate1 = new ucDate { Name = "ucDate1", Dock = DockStyle.Fill };
            txtQuantity = new TextBox { Name = "txtQuantity", Dock = DockStyle.Fill };
            txtPrice = new TextBox { Name = "txtPrice", Dock = DockStyle.Fill };
            int row = 0;
            foreach (var control in new Control[] { ucOrganization, ucAnbar, ucKala })
            {
                tableLayoutPanel1.Controls.Add(control, 0, row++);
                tableLayoutPanel1.SetColumnSpan(control, 2);
            }
            foreach (var (label, control) in new (string, Control)[] { ("تاریخ", ucDate1), ("تعداد", txtQuantity), ("فی", txtPrice) })
            {
                tableLayoutPanel1.Controls.Add(new Label { Text = label, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight }, 0, row);
                tableLayoutPanel1.Controls.Add(control, 1, row++);
            }
            ucToolbarProperty1 = new ucToolbarProperty { Name = "ucToolbarProperty1", Dock = DockStyle.Top };
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbarProperty1);
            ClientSize = new System.Drawing.Size(520, 280);
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

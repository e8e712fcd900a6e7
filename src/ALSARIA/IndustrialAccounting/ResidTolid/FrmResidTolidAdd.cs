// Posting goods produced by a production (رسید تولید) to its rows; FrmResidZayeatAdd does the same
// for its waste. Written from the callers (FrmTolidView: new(forEdit, productionID); the receipt lists:
// new(forEdit) and MyObject): production, goods, store, quantity, unit price and description.
using System;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.IndustrialAccounting.ResidTolid
{
    /// <summary>
    /// Abstract base for the receipt forms: each subclass sets only the window title and, through
    /// CreateBll, which BLL saves the row. FrmResidTolidAdd uses ResidTolidBll and
    /// FrmResidZayeatAdd uses ResidZayeatBll.
    /// </summary>
    public abstract class FrmProductReceiptAdd : frmBaseNew
    {
        /// <summary>
        /// Backing field of MyObject. It stays null until a caller assigns MyObject or the first
        /// save creates a new row.
        /// </summary>
        private ProductDetail _myObject;
        public ucToolbarProperty ucToolbar = new ucToolbarProperty { Dock = DockStyle.Top };
        /// <summary>
        /// Null when no production id above 0 was given, in which case the save writes Prod_ID as
        /// 0.
        /// </summary>
        public Product MyTolid;
        public sTextBox txtTolid = new sTextBox { Dock = DockStyle.Fill, ReadOnly = true };
        public ucKalaProperty ucKala = new ucKalaProperty { Dock = DockStyle.Fill };
        public ucAnbar_DropDownList ucAnbar = new ucAnbar_DropDownList { Dock = DockStyle.Fill };
        public sTextBox txtTedad = new sTextBox { Dock = DockStyle.Fill };
        public sTextBox txtPrice = new sTextBox { Dock = DockStyle.Fill };
        public sTextBox txtSharh = new sTextBox { Dock = DockStyle.Fill };

        protected FrmProductReceiptAdd(bool forEdit, int prodId)
        {
            RightToLeft = RightToLeft.Yes;
            Width = 520; Height = 300;
            var tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            // Each pair adds its label and then its control. With two columns the cells fill in
            // order, so each label lands in the 110-pixel column and its control in the stretching
            // column.
            foreach (var (label, control) in new (string, Control)[] { ("تولید", txtTolid), ("کالا", ucKala), ("انبار", ucAnbar), ("مقدار", txtTedad), ("مبلغ واحد", txtPrice), ("توضیحات", txtSharh) })
            {
                tbl.RowStyles.Add(new RowStyle(SizeType.Absolute, 32));
                tbl.Controls.Add(new Label { Text = label, Dock = DockStyle.Fill });
                tbl.Controls.Add(control);
            }
            Controls.Add(tbl);
            // Added after the Fill table, so the toolbar is docked first at the top and the table
            // takes only the space left below it.
            Controls.Add(ucToolbar);
            ucToolbar.Init(new System.Collections.Generic.List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = Keys.F2 },
                new ToolbarButton { Type = ButtonType.Close, Click = (s, e) => Close(), Shortcut = Keys.Escape }
            });
            // Runs in the constructor, so it is done before any caller assigns MyObject, whose
            // setter sets SelectedValue.
            ucAnbar.Init();
            ForEdit = forEdit;
            SetTolid(prodId);
        }

        /// <summary>The production the rows are posted to (shown by its code).</summary>
        public void SetTolid(int prodId)
        {
            // Opens a new context for each call. An id of 0 or less clears MyTolid without a
            // lookup.
            using (var db = GetDb())
                MyTolid = prodId > 0 ? new ProductFloatBll(CurrentUser).GetByID(prodId, db) : null;
            // For example, Code "12" and Sharh "X" show as "12 - X". With no production the box is
            // empty.
            txtTolid.Text = MyTolid == null ? string.Empty : MyTolid.Code + " - " + MyTolid.Sharh;
        }

        /// <summary>The BLL of the row kind this form posts.</summary>
        protected abstract ProductDetailBll CreateBll();

        public ProductDetail MyObject
        {
            get { return _myObject; }
            // Assigning null only stores null and leaves the controls as they are. Otherwise the
            // row's own Prod_ID reloads the production, replacing any id given to the constructor,
            // and empty nullable fields show as 0.
            set
            {
                _myObject = value;
                if (value == null)
                    return;
                SetTolid(value.Prod_ID);
                ucKala.SetKala(value.Kal_ID.GetValueOrDefault());
                ucAnbar.SelectedValue = value.Pro_ID_Anbar.GetValueOrDefault();
                txtTedad.Text = value.Tedad.GetValueOrDefault().ToString();
                txtPrice.Text = value.Price.GetValueOrDefault().ToString();
                txtSharh.Text = value.Sharh;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A new row is made when not editing or when nothing was loaded. Only new rows get the
            // current date and time, so an edit keeps its original Tarikh and Saat.
            if (!ForEdit || _myObject == null)
                _myObject = new ProductDetail { Tarikh = PersianNowDate.NowInt(), Saat = PersianNowDate.NowTimeInt() };
            _myObject.Prod_ID = MyTolid?.ID ?? 0;
            _myObject.Kal_ID = ucKala.MyKala?.ID;
            // An store selection of 0 or less is saved as no store (null).
            _myObject.Pro_ID_Anbar = ucAnbar.SelectedValue > 0 ? ucAnbar.SelectedValue : (int?)null;
            _myObject.Tedad = txtTedad.DecimalValue;
            _myObject.Price = txtPrice.DecimalValue;
            _myObject.Sharh = txtSharh.Text.Trim();
            var bll = CreateBll();
            using (var db = GetDb())
            using (var tx = db.Database.BeginTransaction())
            {
                // Update runs only when editing a row that already has an ID above 0; otherwise
                // the row is added. On failure the transaction rolls back, the BLL's message is
                // shown and the form stays open, with _myObject still holding the edited values.
                if (!(ForEdit && _myObject.ID > 0 ? bll.Update(_myObject, db) : bll.Add(_myObject, db)))
                {
                    tx.Rollback();
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return;
                }
                tx.Commit();
            }
            // OK is returned only after the commit.
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    public class FrmResidTolidAdd : FrmProductReceiptAdd
    {
        public FrmResidTolidAdd(bool forEdit) : this(forEdit, 0) { }
        public FrmResidTolidAdd(bool forEdit, int prodId) : base(forEdit, prodId) { Text = "رسید تولید"; }
        /// <summary>
        /// Called on each save, so every save uses a new BLL.
        /// </summary>
        protected override ProductDetailBll CreateBll() => new ResidTolidBll(CurrentUser);
    }
}

namespace ALSARIA.IndustrialAccounting.ResidZayeat
{
    public class FrmResidZayeatAdd : ResidTolid.FrmProductReceiptAdd
    {
        public FrmResidZayeatAdd(bool forEdit) : this(forEdit, 0) { }
        public FrmResidZayeatAdd(bool forEdit, int prodId) : base(forEdit, prodId) { Text = "رسید ضایعات"; }
        protected override ProductDetailBll CreateBll() => new ResidZayeatBll(CurrentUser);
    }
}

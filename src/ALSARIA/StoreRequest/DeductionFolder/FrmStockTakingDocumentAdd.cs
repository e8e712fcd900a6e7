// FrmAdditionAdd / FrmDeductionAdd: the surplus and shortage slips of a stock taking, written from their caller
// (077 frmStockTakingItemList: new FrmXAdd(false) { MyObject = bargeh }.ShowDialog()). They show the slip's lines,
// take its date and description and save it through AdditionBll / DeductionBll.Add.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.StoreRequest_BLL;
using ALSARIA.UserControls;

namespace ALSARIA.StoreRequest
{
    /// <summary>
    /// Shared dialog for the surplus and shortage slips: subclasses give only the slip kind (Noe)
    /// and the Add call, and Save_Click stamps the kind on the slip before calling Add.
    /// </summary>
    public abstract class FrmStockTakingDocumentAdd : frmBaseNew
    {
        /// <summary>
        /// Holds the slip set through MyObject; Save_Click does nothing while it is null.
        /// </summary>
        private Bargeh _myObject;
        private ucToolbarProperty tb;
        private ucDate ucDate1;
        private TextBox txtSharh;
        private DataGridView dgvLines;

        protected FrmStockTakingDocumentAdd(bool forEdit)
        {
            InitializeComponent();
            tb.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = Save_Click, Shortcut = "F3" },
                new ToolbarButton { Type = ButtonType.Exit, Click = (s, e) => Close(), Shortcut = "ESC" }
            }, true, "");
            ForEdit = forEdit;
        }

        /// <summary>The slip (header and BargehDetails) to save.</summary>
        public Bargeh MyObject
        {
            get { return _myObject; }
            set
            {
                _myObject = value;
                // A null slip only clears the field; the date, description and grid keep whatever
                // they showed before.
                if (value == null)
                    return;
                // A Tarikh of 0 or less leaves the date control as it was.
                if (value.Tarikh > 0)
                    ucDate1.SetIntegerDate(value.Tarikh);
                txtSharh.Text = value.Sharh;
                // A slip with null BargehDetails shows an empty grid.
                var lines = value.BargehDetails ?? new List<BargehDetail>();
                var ids = lines.Select(l => l.Kal_ID).ToList();
                using (var db = GetDb())
                {
                    // One query fetches the names for every line's Kal_ID; a line with no Kal_ID
                    // or an unknown one shows a null name.
                    var names = db.kalas.Where(k => ids.Contains(k.ID)).ToDictionary(k => k.ID, k => k.Name);
                    // The grid is bound to a read-only projection, so nothing typed there flows
                    // back into the slip's lines.
                    dgvLines.DataSource = lines.Select(l => new
                    {
                        l.Kal_ID, Kal_Name = l.Kal_ID.HasValue && names.ContainsKey(l.Kal_ID.Value) ? names[l.Kal_ID.Value] : null,
                        l.Pro_ID_Anbar, l.Tedad, l.Mablagh
                    }).ToList();
                }
            }
        }

        /// <summary>The slip kind the store-request lists read (AdditionDal/DeductionDal).</summary>
        protected abstract ALSARIA.Enums.NoeBargeh Noe { get; }

        /// <summary>
        /// Called inside the transaction Save_Click opens, with a copy of the slip's lines;
        /// Save_Click commits after it returns, whatever it returns, and only an exception rolls
        /// back.
        /// </summary>
        protected abstract bool Add(Bargeh entity, List<BargehDetail> lines, HesabdariDBDataContext db);

        private void Save_Click(object sender, EventArgs e)
        {
            if (_myObject == null)
                return;
            // The slip's date is overwritten only when the control gives a positive date;
            // otherwise Tarikh keeps its old value.
            int date = ucDate1.GetIntegerDate();
            if (date > 0)
                _myObject.Tarikh = date;
            _myObject.Sharh = txtSharh.Text.Trim();
            _myObject.Dom_ID_Noe = (short)Noe;
            using (var db = GetDb())
            using (var tran = db.Database.BeginTransaction())
            {
                try
                {
                    // ToList hands Add its own list object, built from the slip's details or from
                    // an empty list when they are null.
                    Add(_myObject, (_myObject.BargehDetails ?? new List<BargehDetail>()).ToList(), db);
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // On failure the rollback runs first, then the error is shown and the form
                    // stays open with Changed unset.
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // Reached only after the commit, and records the slip's ID in _lstInsertedId before
            // the dialog closes with OK.
            _lstInsertedId.Add(_myObject.ID);
            Changed = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Controls are added fill-first, so the toolbar docks at the top, the date and description
        /// table below it, and the grid takes the rest.
        /// </summary>
        private void InitializeComponent()
        {
            var top = new TableLayoutPanel { Dock = DockStyle.Top, Height = 64, ColumnCount = 2, RowCount = 2, RightToLeft = RightToLeft.Yes };
            top.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            ucDate1 = new ucDate { Name = "ucDate1", Dock = DockStyle.Fill };
            txtSharh = new TextBox { Name = "txtSharh", Dock = DockStyle.Fill };
            top.Controls.Add(new Label { Text = "تاریخ", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight }, 0, 0);
            top.Controls.Add(ucDate1, 1, 0);
            top.Controls.Add(new Label { Text = "شرح", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight }, 0, 1);
            top.Controls.Add(txtSharh, 1, 1);
            dgvLines = new DataGridView { Name = "dgvLines", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            tb = new ucToolbarProperty { Name = "tb", Dock = DockStyle.Top };
            Controls.Add(dgvLines);
            Controls.Add(top);
            Controls.Add(tb);
            ClientSize = new System.Drawing.Size(640, 400);
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

namespace ALSARIA.StoreRequest.AdditionFolder
{
    /// <summary>Surplus slip of a stock taking (اضافات انبار), saved by AdditionBll.</summary>
    public class FrmAdditionAdd : FrmStockTakingDocumentAdd
    {
        public FrmAdditionAdd(bool forEdit) : base(forEdit) { }

        protected override ALSARIA.Enums.NoeBargeh Noe => ALSARIA.Enums.NoeBargeh.Addition;

        protected override bool Add(Bargeh entity, List<BargehDetail> lines, HesabdariDBDataContext db)
        {
            // Each save builds a new AdditionBll for the current user and passes it the open
            // context.
            return new AdditionBll(CurrentUser).Add(entity, lines, db);
        }
    }
}

namespace ALSARIA.StoreRequest.DeductionFolder
{
    /// <summary>Shortage slip of a stock taking (کسورات انبار), saved by DeductionBll.</summary>
    public class FrmDeductionAdd : FrmStockTakingDocumentAdd
    {
        public FrmDeductionAdd(bool forEdit) : base(forEdit) { }

        protected override ALSARIA.Enums.NoeBargeh Noe => ALSARIA.Enums.NoeBargeh.Deduction;

        protected override bool Add(Bargeh entity, List<BargehDetail> lines, HesabdariDBDataContext db)
        {
            // Same as the surplus slip, but through DeductionBll, with the slip kind set to
            // Deduction.
            return new DeductionBll(CurrentUser).Add(entity, lines, db);
        }
    }
}

// The carwash service-sheet editor (برگه سرویس), written from its callers (frmServiceBargehView,
// frmServiceBargehManagment): customer, station, description and service lines (each through
// frmKhadamatItemAddCarwash); saves through BargehServiceBll in one transaction.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Carwash_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Carwash
{
    public class frmServiceBargehAdd : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// Working copy of the sheet's service lines; the grid shows a projection of it. Grid row
        /// indexes match list indexes because RefreshLines keeps the order, and btnDeleteLine_Click
        /// relies on that.
        /// </summary>
        private readonly List<BargehDetail> lines = new List<BargehDetail>();
        private Bargeh myObject;

        private ucToolbarProperty mtbMain;
        private ucTafsiliProperty ucMoshtari;
        private ComboBox cmbStation;
        private TextBox txtSharh;
        private DataGridView dgLines;

        /// <summary>Set by the station board: the sheet belongs to the station chosen there.</summary>
        public bool CallFromStation { get; set; }

        /// <summary>
        /// The id is read only when forEdit is true. A new sheet gets its header lazily from
        /// MyObject.
        /// </summary>
        public frmServiceBargehAdd(bool forEdit, int id = 0)
        {
            InitializeComponent();
            var buttons = new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Shortcut = Keys.F2, Click = btnSave_Click },
                new ToolbarButton { Type = ButtonType.Add, Shortcut = Keys.F9, Click = btnAddLine_Click },
                new ToolbarButton { Type = ButtonType.Delete, Click = btnDeleteLine_Click },
                new ToolbarButton { Type = ButtonType.Cancel, Shortcut = Keys.Escape, Click = (s, e) => { DialogResult = DialogResult.Cancel; Close(); } },
            };
            mtbMain.Init(buttons, true);
            ForEdit = forEdit;
            Text = forEdit ? "ویرایش برگه سرویس" : "برگه سرویس جدید";
            using (var db = GetDb())
            {
                // Stations are OtherProperties rows of the CarwashStation domain ordered by Code.
                // ValueMember is ID, so SelectedValue becomes the sheet's Pro_ID.
                int dom = (int)NoeRadifProperties.CarwashStation;
                cmbStation.DataSource = db.OtherProperties.Where(q => q.Dom_ID == dom).OrderBy(q => q.Code)
                    .Select(q => new { q.ID, q.Name }).ToList();
                cmbStation.ValueMember = "ID";
                cmbStation.DisplayMember = "Name";
                // No station is selected by default; saving with none writes a null Pro_ID.
                cmbStation.SelectedIndex = -1;
                if (forEdit)
                {
                    myObject = new BargehServiceBll(CurrentUser).GetByID(id, 0, db);
                    // A sheet that no longer exists stops construction with a HiException, so the
                    // form never opens.
                    if (myObject == null)
                        throw new HiException(new OperationResult { FarsiMessage = FarsiMessages.NoRecordFound });
                    // Loaded lines keep their IDs here, but BargehServiceBll.Update re-inserts
                    // them as new rows.
                    lines.AddRange(myObject.BargehDetails);
                    ucMoshtari.SetTafsili(myObject.Taf_ID_Moshtari);
                    txtSharh.Text = myObject.Sharh;
                    if (myObject.Pro_ID != null) SetStation(myObject.Pro_ID.Value);
                }
            }
            // Runs for new sheets too, so the grid is bound, even if empty, before the form shows.
            RefreshLines();
        }

        /// <summary>The sheet's header; a new one takes the user's fiscal cycle, unit and today's date.</summary>
        public Bargeh MyObject
        {
            get
            {
                if (myObject == null)
                    myObject = new Bargeh { FC_ID = CurrentUser.Current.FC_ID, Pro_ID_VahedMali = CurrentUser.Current.Pro_ID_VahedMali, Tarikh = PersianNowDate.NowInt() };
                return myObject;
            }
        }

        public List<BargehDetail> Lines => lines;

        public void SetStation(int stationId)
        {
            cmbStation.SelectedValue = stationId;
        }

        /// <summary>
        /// Resetting DataSource to null first forces the grid to rebind. Jam is count times price,
        /// for example 2 × 50,000 = 100,000.
        /// </summary>
        private void RefreshLines()
        {
            dgLines.DataSource = null;
            dgLines.DataSource = lines.Select(l => new { l.Taf_ID_Khadamat, l.SharheRadif, l.Tedad, l.Mablagh, Jam = (decimal)l.Tedad * l.Mablagh }).ToList();
        }

        private void btnAddLine_Click(object sender, EventArgs e)
        {
            // The service-line dialog is opened by name, as the menu opens forms (HIAssembly).
            var hi = new ALSARIA.Controls.HIAssembly();
            using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.Carwash", "ALSARIA.Trade.Carwash.frmKhadamatItemAddCarwash", false))
            {
                if (frm == null || frm.ShowDialog() != DialogResult.OK) return;
                // The dialog is read by reflection. It must expose a public MyObject property
                // holding a BargehDetail; otherwise the lookup or the cast throws.
                lines.Add((BargehDetail)frm.GetType().GetProperty("MyObject").GetValue(frm));
                RefreshLines();
            }
        }

        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            // Ignores deletion when no row is current or the row index is outside the list.
            if (dgLines.CurrentRow == null || dgLines.CurrentRow.Index >= lines.Count) return;
            lines.RemoveAt(dgLines.CurrentRow.Index);
            RefreshLines();
        }

        /// <summary>Saves the sheet; true when it stands in the database.</summary>
        public bool Save()
        {
            // For a new sheet this creates the header with cycle, unit and date. Customer, station
            // and description are then copied from the controls.
            var entity = MyObject;
            entity.Taf_ID_Moshtari = ucMoshtari.MyTafsili?.ID;
            entity.Pro_ID = cmbStation.SelectedValue == null ? (int?)null : cmbStation.SelectedValue.ToInt();
            entity.Sharh = txtSharh.Text;
            var bll = new BargehServiceBll(CurrentUser);
            using (var db = GetDb())
            using (var tran = db.Database.BeginTransaction())
            {
                try
                {
                    // Add or Update returning false rolls back and shows the BLL's message.
                    // Validation failures thrown as HiException in Check land in the catch block,
                    // which also rolls back.
                    if (ForEdit ? bll.Update(entity, lines, db) : bll.Add(entity, lines, db))
                    {
                        tran.Commit();
                        return true;
                    }
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
            return false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // When saving fails the form stays open. On success Changed tells the caller to
            // reload, and setting DialogResult closes the modal dialog.
            if (!Save()) return;
            Changed = true;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            mtbMain = new ucToolbarProperty { Dock = DockStyle.Fill, RightToLeft = RightToLeft.Yes };
            ucMoshtari = new ucTafsiliProperty { Dock = DockStyle.Fill };
            cmbStation = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
            txtSharh = new TextBox { Dock = DockStyle.Fill };
            dgLines = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            var tlp = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 5 };
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            foreach (var h in new[] { 34F, 32F, 32F, 32F })
                tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, h));
            tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlp.Controls.Add(mtbMain, 0, 0);
            tlp.SetColumnSpan(mtbMain, 2);
            tlp.Controls.Add(new Label { Text = "مشتری", Dock = DockStyle.Fill }, 0, 1);
            tlp.Controls.Add(ucMoshtari, 1, 1);
            tlp.Controls.Add(new Label { Text = "جایگاه", Dock = DockStyle.Fill }, 0, 2);
            tlp.Controls.Add(cmbStation, 1, 2);
            tlp.Controls.Add(new Label { Text = "شرح", Dock = DockStyle.Fill }, 0, 3);
            tlp.Controls.Add(txtSharh, 1, 3);
            tlp.Controls.Add(dgLines, 0, 4);
            tlp.SetColumnSpan(dgLines, 2);
            Controls.Add(tlp);
            ClientSize = new System.Drawing.Size(640, 420);
            RightToLeft = RightToLeft.Yes;
            Name = "frmServiceBargehAdd";
        }
    }
}

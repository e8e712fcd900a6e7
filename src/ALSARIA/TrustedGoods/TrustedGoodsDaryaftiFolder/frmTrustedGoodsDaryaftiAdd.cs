/*
 * A Windows Forms dialog that creates, edits, deletes and prints one consignment receipt header
 * (Bargeh) and its item lines. The MyObject setter loads a receipt into the controls and fills
 * _bargehDetail, the in-memory line list that the add, edit and delete handlers change and
 * ShowBargehDetail redraws into the grid. Saving runs CheckFormFields and then Add_Update_Button
 * inside one database transaction opened by toolStripSave_Click. That transaction is committed
 * only when the business call succeeds. ForEdit decides insert versus update, which permission
 * gates the save button, and whether attachments are offered. Grid row N is always built from list
 * element N, and row edits and deletes rely on that.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Common_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
// using ALSARIA.Entity.GoodsManagment; (another version's namespace: the goods entities stand in ALSARIA.Entity)
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.TrustedGoods_BLL;
using ALSARIA.TrustedGoods_BLL.Models;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.Trade.Base;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Trade.Control;
using ALSARIA.UserControls;
using ALSARIA.UserControls.Forms;

namespace ALSARIA.TrustedGoods.TrustedGoodsDaryaftiFolder
{
    using Controls = ALSARIA.Controls; // ALSARIA.TrustedGoods.Controls (ucTrustedGoodsEventArgs) would hide it
    public partial class frmTrustedGoodsDaryaftiAdd : Controls.frmBaseNew
    {
        /// <summary>
        /// Backing field for ForEdit. Assigning it directly, as the save path does, skips the
        /// setter's window-title and attachment-button updates.
        /// </summary>
        private bool _forEdit = false;
        /// <summary>
        /// Set true after a successful save and when the form loads in edit mode.
        /// </summary>
        public bool IsPrint { get; set; }
        /// <summary>
        /// Besides storing the flag, the setter retitles the window and shows the attachment button
        /// only in edit mode, because attachments are keyed on a saved receipt ID.
        /// </summary>
        public override bool ForEdit
        {
            get { return _forEdit; }
            set
            {
                _forEdit = value;
                this.Text = value ? "ویرایش رسید دریافت امانی" : "تعریف رسید دریافت امانی";
                toolStripSdrProperty.Button(ButtonType.پیوست).Enabled = toolStripSdrProperty.Button(ButtonType.پیوست).Visible = value;
            }
        }

        private Bargeh _MyObject = null;
        /// <summary>
        /// Assigning null resets the form for a new receipt: the code is cleared, the date is set
        /// to 0, the time is set to now and the line list is emptied. A non-null receipt copies its
        /// header into the controls and passes each of its lines through Clone before adding it to
        /// the working list. The grid is redrawn in both cases.
        /// </summary>
        public Bargeh MyObject
        {
            get { return _MyObject; }
            set
            {
                _MyObject = value;

                if (value == null)
                {
                    ucAutoCodeProperty1.txtCode.Clear();
                    ucDateTime1.dtTarikh.SetIntegerDate(0);
                    ucDateTime1.txtSaat.Text = PersianNowDate.nowTime();
                    txtManager.Text = "";
                    txtTozih.Text = "";
                    _bargehDetail = new List<BargehDetail>();
                    ShowBargehDetail();
                }
                else
                {
                    ucAutoCodeProperty1.txtCode.Text = value.Code.ToString();
                    ucDateTime1.dtTarikh.SetIntegerDate(value.Tarikh);
                    ucDateTime1.txtSaat.SetShortTime(value.Saat);

                    HesabhayeTafsiliBll _tafsiliBll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
                    // Selects the counterparty by its detail-account ID.
                    ucTafsiliProperty1.SetTafsili(value.Taf_ID_Moshtari);
                    txtTozih.Text = value.Sharh;
                    txtManager.Text = value.Tavasot;
                    ucOrganizationProperty1.drp.SelectedValue = value.Pro_ID_VahedMali;
                    _bargehDetail = new List<BargehDetail>();
                    foreach (BargehDetail item in value.BargehDetails.ToList())
                        _bargehDetail.Add(item.Clone< BargehDetail>());
                    ShowBargehDetail();
                }
            }
        }

        /// <summary>
        /// Working set of receipt lines. ShowBargehDetail numbers grid rows in this list's order,
        /// so a grid row index is also a list index.
        /// </summary>
        private List<BargehDetail> _bargehDetail = new List<BargehDetail>();
        /// <summary>
        /// Accessor that recreates the list if it is null. Add_Update_Button and the colour and
        /// size checks use it, while other handlers read the field directly.
        /// </summary>
        private List<BargehDetail> BargehDetailList
        {
            get
            {
                if (_bargehDetail == null)
                    _bargehDetail = new List<BargehDetail>();
                return _bargehDetail;
            }
        }
        /// <summary>
        /// View rows last bound to the grid. Each ShowBargehDetail call replaces them.
        /// </summary>
        List<TrustedGoodsDetailView> lsModel = null;
        /// <summary>
        /// Both lookups are created once in the constructor for the current user and reused for
        /// every row in ShowBargehDetail.
        /// </summary>
        VahedBll _vahedBll;
        KalaBll _kalaBll;
        /// <summary>
        /// Toolbar Init runs before ForEdit is assigned because the ForEdit setter reads the
        /// attachment button from this toolbar.
        /// </summary>
        public frmTrustedGoodsDaryaftiAdd(bool forEdit)
        {
            InitializeComponent();

            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.ذخیره, Shortcut = "F2", Click = toolStripSave_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.چاپ, Shortcut = "Ctrl+P", Click = ToolStripButton2_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.پیوست, Click = ucAutoTempCode_btnAttachmentClicked });
            buttons.Add(new ToolbarButton() { Type = ButtonType.خروج, Shortcut = "Esc", Click = toolStripReturn_Click });
            toolStripSdrProperty.Init(buttons, true, "");

            _bargehDetail = new List<BargehDetail>();

            ForEdit = forEdit;
            _vahedBll = new VahedBll(CurrentUser);
            _kalaBll = new KalaBll(CurrentUser);


            // The grid's own key-press and double-click events drive line entry: '+' adds a line,
            // and a double-click adds or edits a line.
            dgSdrJanus.DG.KeyPress += dgSdrJanus_KeyPress;
            dgSdrJanus.DG.DoubleClick += dgSdrJanus_DoubleClick;
            // The grid column layout comes from the business layer's Init and must be applied
            // before any DataSource is bound.
            var gridStucture = new TrustedGoodsDaryaftiBll(CurrentUser).Init();
            dgSdrJanus.Initialize(gridStucture);
            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();


            // When focus leaves the grid it moves on to the description box.
            dgSdrJanus.NextControlForSendingFocuse = new List<Control>() { txtTozih };
        }
        /// <summary>
        /// Opens an existing receipt. The first constructor sets up the controls and ForEdit, then
        /// the receipt is read through a short-lived context and pushed through the MyObject
        /// setter.
        /// </summary>
        public frmTrustedGoodsDaryaftiAdd(bool forEdit, int ID) : this(forEdit)
        {
            using (var _db = GetDb())
                MyObject = new TrustedGoodsDaryaftiBll(CurrentUser).GetByID(ID, _db);
        }

        #region CheckFromFiledValid
        /// <summary>
        /// Checks fields in a fixed order: fiscal year, financial unit, counterparty, date, then at
        /// least one line. It stops at the first failure, shows a message and returns false. The
        /// first three failures also focus the offending control.
        /// </summary>
        public override bool CheckFormFields()
        {
            SettingStatic setting = new SettingStatic();

            if (ucFinance_CycleProperty1.drp.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage(" سال مالی را واد کنید .");
                ucFinance_CycleProperty1.drp.Focus();
                return false;
            }

            if (ucOrganizationProperty1.drp.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("مجموعه را واد کنید .");
                ucOrganizationProperty1.drp.Focus();
                return false;
            }


            if (ucTafsiliProperty1.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("لطفا طرف حساب تفصیلی را انتخاب کنید .");
                ucTafsiliProperty1.txtCode.Focus();
                return false;
            }


            if (!ucDateTime1.dtTarikh.IsValidDate())
            { OkErrorMessage.ShowMessage(" تاریخ اشتباه است"); return false; }


            // A receipt with zero lines is rejected here, so the business Add and Update calls
            // never receive an empty line list.
            if (!_bargehDetail.Any()) { OkErrorMessage.ShowMessage("لطفا ردیف مورد نظر  را ثبت نمایید."); return false; }

            return true;
        }
        #endregion

        #region Add && Update Button
        /// <summary>
        /// Runs on the caller's context and inside its open transaction. Returning false, after
        /// validation or a business failure whose message is already shown, tells the caller to
        /// roll back. A fresh Bargeh replaces _MyObject. Only ID and Mat_ID carry over from the
        /// previous object, and every other header field is read from the controls.
        /// </summary>
        bool Add_Update_Button(HesabdariDBDataContext _db)
        {
            if (!CheckFormFields())
                return false;

            _MyObject = new Bargeh()
            {
                ID = _MyObject != null ? _MyObject.ID : 0,
                Mat_ID = _MyObject != null ? _MyObject.Mat_ID : 0
            };
            // Code selection: when editing, the code box text is parsed. For a new receipt with
            // auto-code checked, 0 is sent; otherwise the typed integer is used. After a
            // successful Add, the code box is refilled from whatever Code the object then holds.
            _MyObject.Code = ForEdit ? Types.ToInt(ucAutoCodeProperty1.txtCode.Text.Trim()) : ucAutoCodeProperty1.chkAutoCode.Checked ? 0 : ucAutoCodeProperty1.txtCode.IntegerValue;

            _MyObject.Tarikh = ucDateTime1.dtTarikh.GetIntegerDate();
            _MyObject.Saat = (int)ucDateTime1.txtSaat.GetShortTime();
            _MyObject.Taf_ID_Moshtari = ucTafsiliProperty1.MyTafsili.ID;
            // The receipt type is fixed to consignment receipt, the same type used to filter the
            // selection dialog when reopening.
            _MyObject.Dom_ID_Noe = (short)NoeBargeh.TR_RECEIVED_TRUSTED_GOODS;
            _MyObject.Sharh = txtTozih.Text.Trim();
            _MyObject.Tavasot = txtManager.Text.Trim();
            var _BargehBl = new TrustedGoodsDaryaftiBll(CurrentUser);

            // CheckFormFields has already rejected a null fiscal year or financial unit, so both
            // SelectedValue reads are non-null here.
            _MyObject.FC_ID = Types.ToInt(ucFinance_CycleProperty1.drp.SelectedValue.ToString());
            _MyObject.Pro_ID_VahedMali = Types.ToInt(ucOrganizationProperty1.drp.SelectedValue.ToString());


            if (!ForEdit)
            {
                if (_BargehBl.Add(_MyObject, BargehDetailList, _db))
                {
                    Changed = true;
                    IsPrint = true;
                    ucAutoCodeProperty1.txtCode.Text = _MyObject.Code.ToString();

                    // Once inserted, the receipt counts as saved. Later saves become updates, and
                    // FormClosing no longer prompts.
                    _forEdit = true;
                    OkInfoMessage.ShowMessage();
                }
                else { OkErrorMessage.ShowMessage(_BargehBl.LastOperationResult); return false; }
            }
            else
            {
                // Update is given a Clone of the header together with the working line list.
                if (_BargehBl.Update(_MyObject.Clone<Bargeh>(), BargehDetailList, _db))
                {
                    Changed = true;
                    IsPrint = true;
                    _forEdit = true;
                    OkInfoMessage.ShowMessage();
                }
                else { OkErrorMessage.ShowMessage(_BargehBl.LastOperationResult); return false; }
            }
            return true;
        }
        #endregion

        #region Add_Detail_Button
        /// <summary>
        /// Opens the line dialog in add mode. On OK, a clone of its result is appended and the grid
        /// is redrawn. Focus returns to the grid whichever button closed the dialog.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            var form = new frmKalaItemAddDaryaft(false, 0);

            var dlg = form.ShowDialog();
            if (dlg == DialogResult.OK)
            {
                _bargehDetail.Add(form.MyObject.Clone<BargehDetail>());
                ShowBargehDetail();
            }
            dgSdrJanus.Focus();



        }
        #endregion

        #region Save Button
        /// <summary>
        /// Each save uses one context and one transaction. It commits and closes the form with
        /// DialogResult.OK only when Add_Update_Button returns true. A false result or any
        /// exception rolls back and keeps the form open, with exceptions shown to the user.
        /// </summary>
        private void toolStripSave_Click(object sender, EventArgs e)
        {
            SettingStatic setting = new SettingStatic();
            using (var _db = GetDb())
            {
                var transaction = _db.Database.BeginTransaction();
                try
                {
                    if (Add_Update_Button(_db))
                    {
                        transaction.Commit();
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        transaction.Rollback();

                        return;
                    }
                }
                catch (Exception exp)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exp);
                    return;
                }




            }



        }
        #endregion

        #region ShowBargehDetail
        /// <summary>
        /// Rebuilds the grid from _bargehDetail. Colour and size title lists are fetched only when
        /// some line references one, and they stay empty otherwise. Every row's codes, names and
        /// unit titles are then resolved through the business classes on a single shared context.
        /// The result is bound to the grid, and the last row is made current.
        /// </summary>
        private void ShowBargehDetail()
        {
            HesabhayeTafsiliBll _tafsiliBll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
            AnbarBll _anbarBll = new AnbarBll(UserStatic.CurrentUser);
            lsModel = new List<TrustedGoodsDetailView>();
            int i = 1;
            List<IDCodeTitleView> lstColors = new List<IDCodeTitleView>();
            List<IDCodeTitleView> lstSizes = new List<IDCodeTitleView>();
            // A colour ID of 0 or less means the line has no colour. If no line has one, the
            // lookup query is skipped.
            if (BargehDetailList.Where(b => b.Pro_ID_Color > 0).Any())
                using (var _db = GetDb())
                    lstColors = new OtherPropertyBll(CurrentUser, NoeRadifProperties.Color).GetCodeTitleView(_db);
            if (BargehDetailList.Where(b => b.Pro_ID_Size > 0).Any())
                using (var _db = GetDb())
                    lstSizes = new OtherPropertyBll(CurrentUser, NoeRadifProperties.Size).GetCodeTitleView(_db);
            using (var context = GetDb())
            {
                foreach (var bargehdetail in _bargehDetail)
                {
                    // Rows are numbered from 1 in list order. Lines that are not goods take their
                    // code from the service detail account, and goods take theirs from the item.
                    // Missing IDs become 0. Large and medium unit names are filled only for goods
                    // lines that have that quantity. SumPrice multiplies price by count, length
                    // and width: for example, 1000 × 2 × 1.5 × 1 gives 3000.
                    lsModel.Add(new TrustedGoodsDetailView
                    {

                        Dom_ID_Noe = bargehdetail.Dom_ID_Noe,
                        Kal_ID = bargehdetail.Kal_ID ?? 0,
                        Kal_Code = bargehdetail.Dom_ID_Noe != (int)KalaNoe.Kala ? _tafsiliBll.GetCodeByID(bargehdetail.Taf_ID_Khadamat ?? 0, context).ToString() : _kalaBll.GetCodeByID(bargehdetail.Kal_ID ?? 0, context),
                        Kal_Title = _kalaBll.GetNameByID(bargehdetail.Kal_ID ?? 0, context),
                        Radif = i++,
                        Arz = bargehdetail.Meghdar2,
                        Tool = bargehdetail.Meghdar1,
                        MeghdarVahedMotevaset = bargehdetail.TedadVahedMotevaset ?? 0,
                        MeghdarVahedBozorg = bargehdetail.TedadVahedBozorg ?? 0,
                        Pro_Title_Anbar = bargehdetail.Pro_ID_Anbar != null ? _anbarBll.GetNameByID((int)bargehdetail.Pro_ID_Anbar, context) + " (" + _anbarBll.GetCodeByID((int)bargehdetail.Pro_ID_Anbar, context).ToString() + ")" : "",
                        NameVahedBozorg = bargehdetail.TedadVahedBozorg != null && bargehdetail.Dom_ID_Noe == (int)KalaNoe.Kala ? _vahedBll.GetName(_vahedBll.GetByID(_kalaBll.GetByID((int)bargehdetail.Kal_ID, context).Pro_ID_VahedBozorg ?? 0, context)) : "",
                        NameVahedMotevaset = bargehdetail.TedadVahedMotevaset != null && bargehdetail.Dom_ID_Noe == (int)KalaNoe.Kala ? _vahedBll.GetName(_vahedBll.GetByID(_kalaBll.GetByID((int)bargehdetail.Kal_ID, context).Pro_ID_VahedMotevaset ?? 0, context)) : "",
                        NameVahed = bargehdetail.Kal_ID != null ? _vahedBll.GetName(_vahedBll.GetByID(_kalaBll.GetByID((int)bargehdetail.Kal_ID, context).Pro_ID_Vahed, context)) : "",
                        Sharh = bargehdetail.SharheRadif,
                        Tedad = bargehdetail.Tedad,
                        Price = bargehdetail.Mablagh,
                        SumPrice = bargehdetail.Mablagh * (decimal)bargehdetail.Tedad * (decimal)bargehdetail.Meghdar1 * (decimal)bargehdetail.Meghdar2,
                        Pro_Title_Color = bargehdetail.Pro_ID_Color > 0 ? lstColors.FirstOrDefault(c => c.ID == bargehdetail.Pro_ID_Color).Title : "",
                        Pro_Title_Size = bargehdetail.Pro_ID_Size > 0 ? lstSizes.FirstOrDefault(c => c.ID == bargehdetail.Pro_ID_Size).Title : ""
                    });
                }

            }


            dgSdrJanus.DataSource = lsModel;
            // Moving to the last row keeps a newly added line in view.
            if (dgSdrJanus.DataSource != null && dgSdrJanus.DG.RowCount > 0)
            {

                dgSdrJanus.DG.MoveToRowIndex(dgSdrJanus.DG.RowCount - 1);
            }
        }
        #endregion

        #region CheckMahdoodiat
        /// <summary>
        /// Loads the user's permissions for the store system, then picks the edit-receipt
        /// permission in edit mode or the define-receipt permission otherwise. The save button is
        /// enabled and visible only when that entry exists and IsAllowed is true. It is called from
        /// Load, so the result reflects ForEdit at load time.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            var _MahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> lstMahdoodiat;
            using (var _db = GetDb())
                lstMahdoodiat = _MahdoodiatBll.GetMahdoodiatView(OperationSystem.فروشگاه, _db);
            MahdoodiatNameIsAllowedView mahdoodiat;
            if (ForEdit)
                mahdoodiat = lstMahdoodiat.FirstOrDefault(a => a.ID == (int)MahdoodiatNameIsTag.ویرایش_رسید_دریافت_امانی);
            else
                mahdoodiat = lstMahdoodiat.FirstOrDefault(a => a.ID == (int)MahdoodiatNameIsTag.تعریف_رسید_دریافت_امانی);

            toolStripSdrProperty.Button(ButtonType.ذخیره).Enabled = toolStripSdrProperty.Button(ButtonType.ذخیره).Visible = mahdoodiat != null && mahdoodiat.IsAllowed;
        }
        #endregion

        #region Form_Load
        /// <summary>
        /// New receipts default to today's date and the current time. Edit mode instead marks the
        /// receipt as printable.
        /// </summary>
        void frmSDRHamkaranAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            if (!ForEdit)
            {
                ucDateTime1.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                ucDateTime1.txtSaat.Text = PersianNowDate.nowTime();
            }
            else
            {
                IsPrint = true;
            }
        }
        #endregion

        #region frmSDRHamkaranAdd_FormClosing
        /// <summary>
        /// Only a new, unsaved receipt that already has lines prompts. Yes triggers the toolbar
        /// save, whose own Close call re-enters this handler with _forEdit already true, so no
        /// second prompt appears. e.Cancel is never set, so the form closes whichever answer is
        /// given.
        /// </summary>
        void frmSDRHamkaranAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_bargehDetail != null && _bargehDetail.Any() && !ForEdit)
                if (YesNoMessage.ShowMessage("شما تغییراتی در صفحه ایجاد کرده اید.در صورت خروج اطلاعات  ذخیره نخواهند شد", "توجه") == System.Windows.Forms.DialogResult.Yes)
                { toolStripSdrProperty.Button(ButtonType.ذخیره).PerformClick(); }
        }
        #endregion

        #region Edit DetailButten
        /// <summary>
        /// The grid's current row index selects the list element. The dialog receives that element
        /// itself, not a clone. On OK, the dialog's result is written back at the same index and
        /// the grid is redrawn.
        /// </summary>
        private void btnEditItem_Click(object sender, EventArgs e)
        {
            if (_bargehDetail != null && _bargehDetail.Any() && dgSdrJanus.CurrentRow() != null)
            {

                BargehDetail bargehdetail = _bargehDetail[dgSdrJanus.DG.CurrentRow.RowIndex];
                var _frmEditBargehDetail = new frmKalaItemAddDaryaft(true, 0);
                _frmEditBargehDetail.MyObject = bargehdetail;
                if (_frmEditBargehDetail.ShowDialog() == DialogResult.OK)
                {
                    _bargehDetail[dgSdrJanus.DG.CurrentRow.RowIndex] = _frmEditBargehDetail.MyObject;
                    ShowBargehDetail();
                }
                dgSdrJanus.Focus();
            }
        }
        #endregion

        #region Delete ButtenDetail
        /// <summary>
        /// After confirmation, the element at the current row index is removed from the working
        /// list. Nothing reaches the database until the receipt is saved.
        /// </summary>
        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            if (_bargehDetail != null && _bargehDetail.Any() && dgSdrJanus.CurrentRow() != null && dgSdrJanus.DataSource != null)
            {
                if (YesNoMessage.ShowMessage("آیااز حذف ردیف انتخاب شده اطمینان دارید؟", "حذف") == System.Windows.Forms.DialogResult.Yes)
                {
                    var rowDeleted = _bargehDetail[dgSdrJanus.DG.CurrentRow.RowIndex];
                    _bargehDetail.Remove(rowDeleted);
                    ShowBargehDetail();

                }
                dgSdrJanus.Focus();
            }

        }
        #endregion

        /// <summary>
        /// With no current row, a double-click adds a line; otherwise it edits the current line.
        /// </summary>
        void dgSdrJanus_DoubleClick(object sender, EventArgs e)
        {
            if (dgSdrJanus.CurrentRow() == null)
                btnAddItem.PerformClick();
            else
                btnEditItem.PerformClick();

        }

        #region _keyDown
        /// <summary>
        /// Form-level shortcuts work by clicking the matching buttons, so they share those buttons'
        /// checks: F2 saves, F4 edits a line, Esc exits, and Ctrl+P prints. Delete removes a line
        /// only while the grid has focus, so Delete in a text box still edits text.
        /// </summary>
        private void _keyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                toolStripSdrProperty.Button(ButtonType.ذخیره).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {

            }
            else if (e.KeyCode == Keys.F4)
            {
                btnEditItem.PerformClick();
            }
            else if (e.KeyCode == Keys.F6)
            {

            }
            else if (e.KeyCode == Keys.F8)
            {

            }
            else if (e.KeyCode == Keys.F11)
            {

            }
            else if (e.KeyCode == Keys.Escape)
            {
                toolStripSdrProperty.Button(ButtonType.خروج).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && dgSdrJanus.DG.Focused)
            {
                btnDeleteItem.PerformClick();
            }
            else if (e.Control)
            {
                if (e.KeyCode == Keys.P)
                {
                    toolStripSdrProperty.Button(ButtonType.چاپ).PerformClick();
                }

            }
        }
        #endregion


        /// <summary>
        /// Closing with Cancel still runs FormClosing, which may offer to save a new receipt.
        /// </summary>
        private void toolStripReturn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Focus is pulled back to the grid after every key press, not only after '+'.
        /// </summary>
        private void dgSdrJanus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
                btnAddItem.PerformClick();
            dgSdrJanus.Focus();
        }

        /// <summary>
        /// Lets the user pick another saved consignment receipt. On OK it is loaded by the selected
        /// ID through the MyObject setter, and the form switches to edit mode.
        /// </summary>
        private void ucSearchable1_btnEditClicked(object sender, EventArgs e)
        {

            frmSelectBargeh _sdrSelect = new frmSelectBargeh(NoeBargeh.TR_RECEIVED_TRUSTED_GOODS);

            if (_sdrSelect.ShowDialog() == DialogResult.OK)
            {
                TrustedGoodsDaryaftiBll _sdrBll = new TrustedGoodsDaryaftiBll(UserStatic.CurrentUser);
                using (var _db = GetDb())
                    MyObject = _sdrBll.GetByID(_sdrSelect.SelectedId, _db);
                ForEdit = true;
                CheckMahdoodiat();
            }
        }

        /// <summary>
        /// Deletes the current saved receipt, so it is refused for one that is not yet saved. The
        /// delete runs in its own transaction. Only after a commit is Changed raised and the form
        /// reset to a blank new receipt, with the code box emptied.
        /// </summary>
        private void ucAutoCodeProperty1_btnDeleteClicked(object sender, EventArgs e)
        {
            if (!ForEdit) { OkErrorMessage.ShowMessage("قبلا مقدار ان پاک شده .در صورت نیاز مجدد دیگری را انتخاب کنید"); return; }
            if (YesNoMessage.ShowMessage("آیا در حذف رسید جاری اطمینان دارید؟", "حذف") != DialogResult.Yes)
                return;
            using (var _db = GetDb())
            {
                TrustedGoodsDaryaftiBll _bl = new TrustedGoodsDaryaftiBll(UserStatic.CurrentUser);
                var transaction = _db.Database.BeginTransaction();

                try
                {
                    if (_bl.Delete(MyObject.ID, _db))
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(_bl.LastOperationResult);
                        return;
                    }
                }
                catch (Exception exp)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exp.Message);
                    return;
                }
            }

            Changed = true;

            MyObject = null;
            ForEdit = false;
            ucAutoCodeProperty1.txtCode.Text = "";
        }

        /// <summary>
        /// Printing needs a saved ID. An unsaved receipt first asks to save and then clicks the
        /// save button, which closes the form when the save succeeds. Print rows are fetched by
        /// _MyObject.ID, and a null result becomes an empty list. The chosen report layout is
        /// previewed with the data source name "Sdr", which must match the name given in the report
        /// settings model.
        /// </summary>
        private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            if (!_forEdit)
            {
                if (YesNoMessage.ShowMessage("برای چاپ ابتدا باید رسید ذخیره شود. آیا ذخیره انجام شود؟") != System.Windows.Forms.DialogResult.Yes)
                    return;
                toolStripSdrProperty.Button(ButtonType.ذخیره).PerformClick();
                if (!_forEdit)
                    return;
            }

            var _BargehBl = new TrustedGoodsPardakhtiBll(CurrentUser);

            List<BargehPrint> _Print = null;

            using (var _db = GetDb())
                try { _Print = _BargehBl.Print(_MyObject.ID, _db); } catch (Exception exception) { OkErrorMessage.ShowMessage(exception); return; }
            if (_Print == null)
                _Print = new List<BargehPrint>();



            var reportType = ReportType.TrustedGoodsDaryafti;
            List<ReportGenerator_BLL.Models.ReportSettingDetailModelView> Datas = new List<ReportGenerator_BLL.Models.ReportSettingDetailModelView>()
            {
               new ReportGenerator_BLL.Models.ReportSettingDetailModelView(){DataSourceName="Sdr",LstData=_Print,StructType=typeof(BargehPrint),  StructTypeDetail = typeof(BargehDetailPrint)}
            };

            ReportGenerator_BLL.Models.ReportSettingModelView _Model = new ReportGenerator_BLL.Models.ReportSettingModelView()
            {
                ReportType = Enums.ReportType.TrustedGoodsDaryafti,
                Details = Datas
            };
            var _form = new ReportGenerator.FrmSelectReport(reportType, _Model);
            if (_form.ShowDialog() == DialogResult.OK)
            {
                int id = _form.SelectedId;

                var _FormPrview = new ReportGenerator.FrmReportPreview(id, _Print, "Sdr");

                _FormPrview.ShowDialog();
            }
        }

        /// <summary>
        /// Attachments are stored against the saved receipt ID, so they are refused until the
        /// receipt is in edit mode.
        /// </summary>
        private void ucAutoTempCode_btnAttachmentClicked(object sender, EventArgs e)
        {
            if (!ForEdit) { OkErrorMessage.ShowMessage("هیچ مهمانی انتخاب نشده است"); return; }
            int ID = _MyObject.ID;
            frmAttachment frm = new frmAttachment(AttachmentType.TrustedGoodsDaryafti, ID);
            frm.ShowDialog();
        }
    }
}

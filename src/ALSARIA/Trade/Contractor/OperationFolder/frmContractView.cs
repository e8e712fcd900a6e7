/*
 * Lists contracts in a grid, filtered by finance cycle, organization and checked status values,
 * and colors each row by its status and end date. The constructor defines the grid columns, binds
 * both toolbars to click handlers and fills the status checklist from the contract-status domain.
 * Load then calls RefreshDG, and the editing handlers call it again after their dialogs report a
 * change. Handlers that act on a row read the selected contract's ID from the grid's ID column and
 * return early when no row is current. RefreshDG stores the days-before value that
 * _DG_FormattingRow reads while rows are painted.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Company_BLL;
using ALSARIA.Company_BLL.Models;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.Trade.Contractor_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Janus.Windows.GridEX;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Trade.Contractor.OperationFolder
{
    public partial class frmContractView : Controls.frmBaseView
    {
        /// <summary>
        /// Number of days before a contract's end date at which its row turns _soonEndColor. It is
        /// copied from _Txt_Y on each RefreshDG, and 0 switches that highlight off.
        /// </summary>
        private int _before_days = 0;
        /// <summary>
        /// Row background colors used by _DG_FormattingRow: gray for ended contracts, red once the
        /// end date has passed, yellow when the end date falls inside the _before_days window.
        /// </summary>
        private Color _endColor = Color.Gray;
        private Color _outColor = Color.Red;
        private Color _soonEndColor = Color.Yellow;
        /// <summary>
        /// Last list loaded by RefreshDG. A failed load leaves the previous list in place, and null
        /// is replaced with an empty list before binding.
        /// </summary>
        private List<ContractView> _Entities;

        /// <summary>
        /// Designer-created controls laid out by InitializeComponent; components holds the items
        /// released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucKarbaranProperty _ucKarbaranProperty1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private ALSARIA.Controls.sCheckBox _chk_Tarikh;
        private ALSARIA.UserControls.ucDate _u_Date_Ferest;
        private ALSARIA.UserControls.ucDate _u_Date_Teror;
        private ALSARIA.UserControls.ucGridJanusProperty _Ctrl_DG1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucFinance_CycleProperty _ucFinance_CycleProperty1;
        private ALSARIA.UserControls.ucOrganizationProperty _ucOrganizationProperty1;
        private ALSARIA.UserControls.ucToolbarProperty _Ctrl_ToolBar1;
        private ALSARIA.UserControls.ucToolbarProperty _Ctrl_ToolBar2;
        /// <summary>
        /// Free-text box whose integer value RefreshDG reads as the days-before-end window.
        /// </summary>
        private ALSARIA.Controls.sTextBox _Txt_Y;
        private ALSARIA.UserControls.ucCheckedListBox _ucCheckedListBox1;

        /// <summary>
        /// Hooks the grid events right after InitializeComponent, so _Ctrl_DG1 already exists; no
        /// data is loaded until the Load event.
        /// </summary>
        public frmContractView()
        {
            InitializeComponent();

            _Ctrl_DG1.DG.DoubleClick += _DG_DoubleClick;
            _Ctrl_DG1.DG.SelectionChanged += _DG_SelectionChanged;
            _Ctrl_DG1.FormattingRow += _DG_FormattingRow;
            // Each entry maps a ContractView property to a Farsi header. The three date columns
            // get a 0000/00/00 mask for their numeric values, and the two amount columns get
            // totals.
            var col = new List<IntializeGrid>();
            col.Add(new IntializeGrid() { NameEnglishCol = IDCol, NameFarsiCol = "کد", });
            col.Add(new IntializeGrid() { NameEnglishCol = RowNumberCol, NameFarsiCol = "ردیف", });
            col.Add(new IntializeGrid() { NameEnglishCol = DocumentCol, NameFarsiCol = "شماره قرارداد" });
            col.Add(new IntializeGrid() { NameEnglishCol = NameCol, NameFarsiCol = "عنوان" });
            col.Add(new IntializeGrid() { NameEnglishCol = ContractorTitleCol, NameFarsiCol = "پیمانکار" });
            col.Add(new IntializeGrid() { NameEnglishCol = Dom_ID_ContractTypeTitleCol, NameFarsiCol = "نوع قرارداد" });
            col.Add(new IntializeGrid() { NameEnglishCol = Dom_ID_ContractStatusTitleCol, NameFarsiCol = "وضعیت" });
            col.Add(new IntializeGrid() { NameEnglishCol = DateShoroCol, NameFarsiCol = "تاریخ شروع", ColumnFormat = "0000/00/00" });
            col.Add(new IntializeGrid() { NameEnglishCol = TarikhElaCol, NameFarsiCol = "تاریخ پایان", ColumnFormat = "0000/00/00" });
            col.Add(new IntializeGrid() { NameEnglishCol = DateNahaeeCol, NameFarsiCol = "تاریخ خاتمه نهایی", ColumnFormat = "0000/00/00" });
            col.Add(new IntializeGrid() { NameEnglishCol = MablaghCol, NameFarsiCol = "مبلغ قرارداد", SumCol = true });
            col.Add(new IntializeGrid() { NameEnglishCol = ItemPriceSumCol, NameFarsiCol = "جمع مبالغ فصول(جاری)", SumCol = true });
            col.Add(new IntializeGrid() { NameEnglishCol = CreatorCol, NameFarsiCol = "ثبت کننده" });
            col.Add(new IntializeGrid() { NameEnglishCol = Date_InsertCol, NameFarsiCol = "تاریخ ثبت" });
            col.Add(new IntializeGrid() { NameEnglishCol = Dom_ID_BakcTitleCol, NameFarsiCol = "بانک" });
            // Every column gets the same width of 100 before Initialize builds the grid.
            foreach (var item in col)
            {
                item.Width = 100;
            }
            _Ctrl_DG1.Initialize(col);

            // Shortcut is set per button here, while _Frm_View_KeyDown also routes the same keys
            // to these buttons by Type.
            var btns = new List<ToolbarButton>();
            btns.Add(new ToolbarButton()
            {
                Type = ButtonType.Add,
                Shortcut = "F2",
                Click = _btnAdd_Click
            });
            btns.Add(new ToolbarButton()
            {
                Type = ButtonType.Edit,
                Shortcut = "F3",
                Click = _mnuBtnEdit_Click
            });
            btns.Add(new ToolbarButton()
            {
                Type = ButtonType.Delete,
                Shortcut = "Del",
                Click = _mnuBtnDelete_Click
            });
            btns.Add(new ToolbarButton()
            {
                Type = ButtonType.Refresh,
                Shortcut = "F5",
                Click = _btnRefresh_Click
            });
            // From here on each button runs the handler named in Click: Filter opens the contract
            // items, the custom button with the SMS image opens coefficients, Sms opens the SMS
            // form and Exit opens the contract history.
            btns.Add(new ToolbarButton()
            {
                Type = ButtonType.Filter,
                Click = _btnFasl_Click
            });
            btns.Add(new ToolbarButton()
            {
                Type = ButtonType.Custom,
                Name = "btn",
                Title = "پیامک",
                Image = Resource.Images.Png(Resource.ImageType.IconSMS),
                Click = _btnCoefAndPrice_Click
            });
            btns.Add(new ToolbarButton()
            {
                Type = ButtonType.Sms,
                Click = _btn_Click
            });
            btns.Add(new ToolbarButton()
            {
                Type = ButtonType.Exit,
                Click = _btnHistory_Click
            });
            _Ctrl_ToolBar1.Init(btns);
            // SetTitle relabels the Exit-type button, so it must follow Init, which creates the
            // buttons.
            _Ctrl_ToolBar1.SetTitle(ButtonType.Exit, "خروج");

            // Bottom toolbar: the first button opens the extension dialog and the second the
            // contract-finished dialog, both for the selected row.
            var btnss = new List<ToolbarButton>();
            btnss.Add(new ToolbarButton()
            {
                Type = ButtonType.Custom,
                Title = "دوره مالی",
                Name = "btnRefresh",
                Image = Resource.Images.Png(Resource.ImageType.Refresh),
                Click = _btnExtend_Click
            });
            btnss.Add(new ToolbarButton()
            {
                Type = ButtonType.Custom,
                Title = "مرجع قانونی",
                Name = "btnRefresh",
                Image = Resource.Images.Png(Resource.ImageType.icon__rejected),
                Click = _btnEnd_Click
            });
            _Ctrl_ToolBar2.Init(btnss, true);

            // Both selectors are filled here, before Load runs RefreshDG, which reads their
            // SelectedValue.
            _ucFinance_CycleProperty1.Initialize();
            _ucOrganizationProperty1.Initialize();
            var _DomainBll = new Common_BLL.DomainBll(CurrentUser);
            using (var _db = Global.GetDB())
            {
                // Each contract status becomes an unchecked SearchView; the checked IDs later
                // reach GetAllView through CheckedItemsInt.
                var dbstatus = _DomainBll.GetByDom_ID((int)Enums.FixedDomains.Dom_ID_ContractStatus, _db);
                var items = new List<SearchView>();
                foreach (var status in dbstatus)
                {
                    items.Add(new SearchView() { ID = status.ID, Selected = false, Title = status.Title });
                }
                _ucCheckedListBox1.Initialize(items, IDCol, NameCol, "درحال اجرا");
            }
        }

        /// <summary>
        /// Chooses a row color in priority order: ended status beats an overdue end date, which
        /// beats the near-end window, and a row matching none keeps the default style. With
        /// _before_days 10, a TarikhEla before today gives red, one at or before AddToDate(today,
        /// 10) gives yellow, and an ended contract is gray whatever its dates.
        /// </summary>
        private void _DG_FormattingRow(object sender, RowLoadEventArgs e)
        {
            // Only rows bound to a ContractView can be cast below.
            if (e.Row.DataRow == null)
                return;

            ContractView item = (ContractView)e.Row.DataRow;
            GridEXFormatStyle _rowStyle = new GridEXFormatStyle();
            var now = PersianNowDate.NowInt();

            if (item.Dom_ID_Status == (int)Enums.FixedDomains.Dom_ID_ContractStatus_Enum.End)
            {
                _rowStyle.BackColor = _endColor;
                e.Row.RowStyle = _rowStyle;
                return;
            }

            // Dates are compared as plain integers, so both values must share the same numeric
            // date layout for the order to hold.
            if (now > item.TarikhEla)
            {
                _rowStyle.BackColor = _outColor;
                e.Row.RowStyle = _rowStyle;
                return;
            }

            if (_before_days > 0 && PersianNowDate.AddToDate(now, _before_days) >= item.TarikhEla)
            {
                _rowStyle.BackColor = _soonEndColor;
                e.Row.RowStyle = _rowStyle;
            }
        }

        /// <summary>
        /// Remembers the current row index, reloads, then moves back to that index. If rows above
        /// it were added or removed, the selection lands on a different contract.
        /// </summary>
        public override void RefreshDG()
        {
            int rowIndex = _Ctrl_DG1.GetRowIndex();

            // Read before rebinding so that _DG_FormattingRow paints the new rows with this
            // window.
            _before_days = _Txt_Y.IntegerValue;
            var _Business = new ContractBll(UserStatic.CurrentUser);
            try
            {
                // GetAllView filters by finance cycle, organization and the checked status IDs. An
                // exception is shown to the user, and the grid is rebound with whatever _Entities
                // already held.
                using (var _db = GetDb())
                    _Entities = _Business.GetAllView(Types.ToInt(_ucFinance_CycleProperty1.SelectedValue), Types.ToInt(_ucOrganizationProperty1.SelectedValue),
                                                _ucCheckedListBox1.CheckedItemsInt, _db);
            }
            catch (Exception ex)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
            }
            if (_Entities == null)
                _Entities = new List<ContractView>();
            // ToList binds a new list instance rather than _Entities itself.
            _Ctrl_DG1.DataSource = _Entities.ToList();
            _Ctrl_DG1.MoveToRowIndex(rowIndex);
        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Opens frmContractAdd in add mode and reloads only when it closes with OK.
        /// </summary>
        private void _btnAdd_Click(object sender, EventArgs e)
        {
            frmContractAdd frm = new frmContractAdd(false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// The from and to date boxes are enabled together with the checkbox, and focus moves to
        /// the first box when they become enabled.
        /// </summary>
        private void _chk_Tarikh_CheckedChanged(object sender, EventArgs e)
        {
            _u_Date_Ferest.Enabled = _u_Date_Teror.Enabled = _chk_Tarikh.Checked;
            if (_chk_Tarikh.Checked)
            {
                _u_Date_Ferest.Focus();
            }
        }

        /// <summary>
        /// CheckMahdoodiat has an empty body here, so Load only performs the first data load.
        /// </summary>
        private void _Frm_View_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }

        private void _btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Takes the contract ID and the value in the Tarikh_FerestCol column of the current row,
        /// and looks the latter up as a Taf_ID to find a person. With no match the SMS form gets an
        /// empty mobile; the ID is passed as the Code variable.
        /// </summary>
        private void _btn_Click(object sender, EventArgs e)
        {
            if (_Ctrl_DG1.CurrentRow() == null)
            {
                OkErrorMessage.ShowMessage("یک سند را ابتدا انتخاب کنید");
                return;
            }

            int btf_Code = Types.ToInt(_Ctrl_DG1.GetCurrentCode(IDCol));
            int tafsiliCode = Types.ToInt(_Ctrl_DG1.GetCurrentCode(Tarikh_FerestCol));
            People people = null;
            using (var db = GetDb())
                people = new PeopleBll(CurrentUser).GetByTaf_ID(tafsiliCode, db);

            List<KeyValue> vars = new List<KeyValue>();
            vars.Add(new KeyValue() { Key = "Code", Value = btf_Code });
            ALSARIA.Sms.frmSendCustomSms frm = new Sms.frmSendCustomSms(Enums.SmsReferenceType.Tafsili, people == null ? "" : people.Mobile, vars);
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the extension dialog for the selected contract and reloads after OK.
        /// </summary>
        private void _btnExtend_Click(object sender, EventArgs e)
        {
            if (_Ctrl_DG1.CurrentRow() == null)
                return;

            var contractId = Types.ToInt(_Ctrl_DG1.GetCurrentCode(IDCol));
            frmContractExtend _Frm = new frmContractExtend(false, 0, contractId);
            if (_Frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// Same pattern as _btnExtend_Click, but with frmContractExtendAndIncrease.
        /// </summary>
        private void _btnIncreaseExtend_Click(object sender, EventArgs e)
        {
            if (_Ctrl_DG1.CurrentRow() == null)
                return;

            var contractId = Types.ToInt(_Ctrl_DG1.GetCurrentCode(IDCol));
            frmContractExtendAndIncrease _Frm = new frmContractExtendAndIncrease(false, 0, contractId);
            if (_Frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// Opens frmContractFinished for the selected contract. After OK, the reload turns its row
        /// gray if its status became End.
        /// </summary>
        private void _btnEnd_Click(object sender, EventArgs e)
        {
            if (_Ctrl_DG1.CurrentRow() == null)
                return;

            var contractId = Types.ToInt(_Ctrl_DG1.GetCurrentCode(IDCol));
            frmContractFinished _Frm = new frmContractFinished(false, 0, contractId);
            if (_Frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        private void _btnCoefAndPrice_Click(object sender, EventArgs e)
        {
            if (_Ctrl_DG1.CurrentRow() == null)
                return;

            var id = Types.ToInt(_Ctrl_DG1.GetCurrentCode(IDCol));
            frmContractCoefficientView frm = new frmContractCoefficientView(id);
            frm.ShowDialog();
        }

        /// <summary>
        /// Reloads on OK or when the dialog's Changed flag is set, so the item totals column
        /// reflects edits even when the dialog closes another way.
        /// </summary>
        private void _btnFasl_Click(object sender, EventArgs e)
        {
            if (_Ctrl_DG1.CurrentRow() == null)
                return;

            var id = Types.ToInt(_Ctrl_DG1.GetCurrentCode(IDCol));
            frmContractItemView frm = new frmContractItemView(id);
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                RefreshDG();
            }
        }

        private void _btnHistory_Click(object sender, EventArgs e)
        {
            if (_Ctrl_DG1.CurrentRow() == null)
                return;

            var contractId = Types.ToInt(_Ctrl_DG1.GetCurrentCode(IDCol));
            RreportFolder.frmContractHistory _Frm = new RreportFolder.frmContractHistory(contractId);
            _Frm.ShowDialog();
        }

        /// <summary>
        /// Loads the full entity by the selected ID in a context that is disposed before the dialog
        /// opens, then shows frmContractAdd in edit mode. A reload follows OK or a Changed flag.
        /// </summary>
        private void _mnuBtnEdit_Click(object sender, EventArgs e)
        {
            if (_Ctrl_DG1.CurrentRow() == null)
                return;

            frmContractAdd _Frm = new frmContractAdd(true);
            ContractBll _BLL = new ContractBll(UserStatic.CurrentUser);
            using (var _db = GetDb())
                _Frm.MyObject = _BLL.GetByID(Types.ToInt(_Ctrl_DG1.GetCurrentCode(IDCol)), _db);
            _Frm.ForEdit = true;
            _Frm.ShowDialog();
            if (_Frm.Changed || _Frm.DialogResult == DialogResult.OK)
                RefreshDG();
        }

        /// <summary>
        /// Asks for confirmation, then deletes inside a transaction. On failure it rolls back,
        /// shows the error and returns without reloading, so the grid still shows the row.
        /// </summary>
        private void _mnuBtnDelete_Click(object sender, EventArgs e)
        {
            if (_Ctrl_DG1.CurrentRow() == null)
                return;

            if (YesNoMessage.ShowMessage("حذف رکورد", "آیا مطمئن هستید ؟") != System.Windows.Forms.DialogResult.Yes)
                return;

            ContractBll _BLL = new ContractBll(UserStatic.CurrentUser);
            using (var _db = GetDb())
            {
                var transaction = _db.Database.BeginTransaction();
                try
                {
                    _BLL.Delete(Types.ToInt(_Ctrl_DG1.GetCurrentCode(IDCol)), _db);
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            RefreshDG();
        }

        /// <summary>
        /// Maps F2, F3, Delete and F5 to the matching toolbar buttons and Escape to Close. Enter
        /// opens edit only when the grid has focus and the form is not in ForSearch mode.
        /// </summary>
        private void _Frm_View_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                _Ctrl_ToolBar1.Button(ButtonType.Add).PerformClick();
            }

            if (e.KeyCode == Keys.F3)
            {
                _Ctrl_ToolBar1.Button(ButtonType.Edit).PerformClick();
            }

            if (e.KeyCode == Keys.Delete)
            {
                _Ctrl_ToolBar1.Button(ButtonType.Delete).PerformClick();
            }

            if (e.KeyCode == Keys.F5)
            {
                _Ctrl_ToolBar1.Button(ButtonType.Refresh).PerformClick();
            }

            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            if (e.KeyCode == Keys.Enter)
            {
                if (_Ctrl_DG1.Focused == true)
                {
                    if (this.ForSearch == false)
                    {
                        _Ctrl_ToolBar1.Button(ButtonType.Edit).PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// A double-click takes the same path as the Edit button, including its check for a current
        /// row.
        /// </summary>
        private void _DG_DoubleClick(object sender, EventArgs e)
        {
            _Ctrl_ToolBar1.Button(ButtonType.Edit).PerformClick();
        }

        private void _DG_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases designer components before the base form runs its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Main table layout: the finance-cycle and organization selectors sit in the first column,
        /// and the date range and days box are in the middle. The status checklist spans three
        /// rows, the grid spans all five columns in the fourth row, and the toolbars dock top and
        /// bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContractView));
            this._ucKarbaranProperty1 = new ALSARIA.UserControls.ucKarbaranProperty();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this._chk_Tarikh = new ALSARIA.Controls.sCheckBox();
            this._u_Date_Ferest = new ALSARIA.UserControls.ucDate();
            this._u_Date_Teror = new ALSARIA.UserControls.ucDate();
            this._Ctrl_DG1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._Txt_Y = new ALSARIA.Controls.sTextBox();
            this._ucFinance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this._ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this._Ctrl_ToolBar1 = new ALSARIA.UserControls.ucToolbarProperty();
            this._Ctrl_ToolBar2 = new ALSARIA.UserControls.ucToolbarProperty();
            this._ucCheckedListBox1 = new ALSARIA.UserControls.ucCheckedListBox();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ucKarbaranProperty1
            // 
            this._ucKarbaranProperty1.AddBlankRow = true;
            this._ucKarbaranProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ucKarbaranProperty1.Location = new System.Drawing.Point(408, 35);
            this._ucKarbaranProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ucKarbaranProperty1.Name = "_ucKarbaranProperty1";
            this._ucKarbaranProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._ucKarbaranProperty1.SelectedIndex = -1;
            this._ucKarbaranProperty1.SelectedItem = null;
            this._ucKarbaranProperty1.SelectedText = "";
            this._ucKarbaranProperty1.SelectedValue = 0;
            this._ucKarbaranProperty1.Size = new System.Drawing.Size(192, 26);
            this._ucKarbaranProperty1.TabIndex = 21;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this._chk_Tarikh, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this._u_Date_Ferest, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this._u_Date_Teror, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(204, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(400, 32);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(133, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 32);
            this.label1.TabIndex = 2;
            this.label1.Text = "تا تاریخ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _chk_Tarikh
            // 
            this._chk_Tarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this._chk_Tarikh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this._chk_Tarikh.Location = new System.Drawing.Point(323, 3);
            this._chk_Tarikh.Name = "_chk_Tarikh";
            this._chk_Tarikh.Size = new System.Drawing.Size(74, 26);
            this._chk_Tarikh.TabIndex = 0;
            this._chk_Tarikh.Text = "از تاریخ";
            this._chk_Tarikh.UseVisualStyleBackColor = true;
            this._chk_Tarikh.CheckedChanged += new System.EventHandler(this._chk_Tarikh_CheckedChanged);
            // 
            // _u_Date_Ferest
            // 
            this._u_Date_Ferest.BackColor = System.Drawing.Color.LightSlateGray;
            this._u_Date_Ferest.Cursor = System.Windows.Forms.Cursors.IBeam;
            this._u_Date_Ferest.Dock = System.Windows.Forms.DockStyle.Fill;
            this._u_Date_Ferest.Enabled = false;
            this._u_Date_Ferest.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this._u_Date_Ferest.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this._u_Date_Ferest.Location = new System.Drawing.Point(193, 3);
            this._u_Date_Ferest.Name = "_u_Date_Ferest";
            this._u_Date_Ferest.Padding = new System.Windows.Forms.Padding(1);
            this._u_Date_Ferest.Size = new System.Drawing.Size(124, 26);
            this._u_Date_Ferest.TabIndex = 1;
            // 
            // _u_Date_Teror
            // 
            this._u_Date_Teror.BackColor = System.Drawing.Color.LightSlateGray;
            this._u_Date_Teror.Cursor = System.Windows.Forms.Cursors.IBeam;
            this._u_Date_Teror.Dock = System.Windows.Forms.DockStyle.Fill;
            this._u_Date_Teror.Enabled = false;
            this._u_Date_Teror.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this._u_Date_Teror.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this._u_Date_Teror.Location = new System.Drawing.Point(3, 3);
            this._u_Date_Teror.Name = "_u_Date_Teror";
            this._u_Date_Teror.Padding = new System.Windows.Forms.Padding(1);
            this._u_Date_Teror.Size = new System.Drawing.Size(124, 26);
            this._u_Date_Teror.TabIndex = 3;
            // 
            // _Ctrl_DG1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this._Ctrl_DG1, 5);
            this._Ctrl_DG1.DataSource = null;
            this._Ctrl_DG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Ctrl_DG1.Location = new System.Drawing.Point(4, 117);
            this._Ctrl_DG1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._Ctrl_DG1.Name = "_Ctrl_DG1";
            this._Ctrl_DG1.NextControlForSendingFocuse = null;
            this._Ctrl_DG1.PrintSettings = null;
            this._Ctrl_DG1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._Ctrl_DG1.ShowColumnHeader = true;
            this._Ctrl_DG1.ShowFilterBar = true;
            this._Ctrl_DG1.ShowGroupBox = true;
            this._Ctrl_DG1.ShowGroupTotal = true;
            this._Ctrl_DG1.ShowLblSelectAll = false;
            this._Ctrl_DG1.ShowRowHeader = true;
            this._Ctrl_DG1.ShowToolBar = true;
            this._Ctrl_DG1.ShowTotalRow = true;
            this._Ctrl_DG1.Size = new System.Drawing.Size(776, 360);
            this._Ctrl_DG1.TabIndex = 19;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this._ucCheckedListBox1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this._ucFinance_CycleProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._ucOrganizationProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this._Ctrl_DG1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this._ucKarbaranProperty1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this._Txt_Y, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 480);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // _Txt_Y
            // 
            this._Txt_Y.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Txt_Y.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this._Txt_Y.HelpIndex = null;
            this._Txt_Y.Location = new System.Drawing.Point(207, 35);
            this._Txt_Y.MaxLength = 100;
            this._Txt_Y.Multiline = true;
            this._Txt_Y.Name = "_Txt_Y";
            this._Txt_Y.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._Txt_Y.Size = new System.Drawing.Size(194, 26);
            this._Txt_Y.TabIndex = 32;
            this._Txt_Y.WaterMark = "تعداد روز مانده به پایان";
            // 
            // _ucFinance_CycleProperty1
            // 
            this._ucFinance_CycleProperty1.AddBlankRow = false;
            this._ucFinance_CycleProperty1.DisplayMember = "";
            this._ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ucFinance_CycleProperty1.LableText = "دوره مالی";
            this._ucFinance_CycleProperty1.Location = new System.Drawing.Point(608, 3);
            this._ucFinance_CycleProperty1.lstColumnsSize = new int[] { 0 };
            this._ucFinance_CycleProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ucFinance_CycleProperty1.Name = "_ucFinance_CycleProperty1";
            this._ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._ucFinance_CycleProperty1.SaveSetting = true;
            this._ucFinance_CycleProperty1.SelectedValue = null;
            this._ucFinance_CycleProperty1.SelectedYear = null;
            this._ucFinance_CycleProperty1.Size = new System.Drawing.Size(172, 26);
            this._ucFinance_CycleProperty1.TabIndex = 31;
            // 
            // _ucOrganizationProperty1
            // 
            this._ucOrganizationProperty1.AddBlankRow = false;
            this._ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ucOrganizationProperty1.LableText = "سازمان";
            this._ucOrganizationProperty1.Location = new System.Drawing.Point(608, 35);
            this._ucOrganizationProperty1.lstColumnsSize = new int[] { 0 };
            this._ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ucOrganizationProperty1.Name = "_ucOrganizationProperty1";
            this._ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._ucOrganizationProperty1.SaveSetting = true;
            this._ucOrganizationProperty1.SelectedOrganization = null;
            this._ucOrganizationProperty1.SelectedValue = null;
            this._ucOrganizationProperty1.Size = new System.Drawing.Size(172, 26);
            this._ucOrganizationProperty1.TabIndex = 30;
            // 
            // _Ctrl_ToolBar1
            // 
            this._Ctrl_ToolBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this._Ctrl_ToolBar1.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_ToolBar1.Margin = new System.Windows.Forms.Padding(0);
            this._Ctrl_ToolBar1.Name = "_Ctrl_ToolBar1";
            this._Ctrl_ToolBar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._Ctrl_ToolBar1.Size = new System.Drawing.Size(784, 31);
            this._Ctrl_ToolBar1.TabIndex = 43;
            // 
            // _Ctrl_ToolBar2
            // 
            this._Ctrl_ToolBar2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Ctrl_ToolBar2.Location = new System.Drawing.Point(0, 511);
            this._Ctrl_ToolBar2.Margin = new System.Windows.Forms.Padding(0);
            this._Ctrl_ToolBar2.Name = "_Ctrl_ToolBar2";
            this._Ctrl_ToolBar2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._Ctrl_ToolBar2.Size = new System.Drawing.Size(784, 31);
            this._Ctrl_ToolBar2.TabIndex = 44;
            // 
            // _ucCheckedListBox1
            // 
            this._ucCheckedListBox1.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("_ucCheckedListBox1.CheckedItemsInt")));
            this._ucCheckedListBox1.CheckedItemsString = "";
            this._ucCheckedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ucCheckedListBox1.Location = new System.Drawing.Point(14, 0);
            this._ucCheckedListBox1.Margin = new System.Windows.Forms.Padding(0);
            this._ucCheckedListBox1.Name = "_ucCheckedListBox1";
            this._ucCheckedListBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this._ucCheckedListBox1, 3);
            this._ucCheckedListBox1.Size = new System.Drawing.Size(190, 114);
            this._ucCheckedListBox1.TabIndex = 33;
            this._ucCheckedListBox1.Title = "وضعیت";
            // 
            // frmContractView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 542);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this._Ctrl_ToolBar2);
            this.Controls.Add(this._Ctrl_ToolBar1);
            this.Name = "frmContractView";
            this.Text = "قراردادها";
            this.Load += new System.EventHandler(this._Frm_View_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this._Frm_View_KeyDown);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

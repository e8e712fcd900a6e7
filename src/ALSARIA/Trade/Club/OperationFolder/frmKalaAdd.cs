/*
 * Collects one goods line (warehouse, item with its restoration value, quantity, unit price and
 * description) and turns it into a BargehDetail. Setting MyObject loads an existing line into the
 * controls. Save checks the fields through CheckFormFields, builds a fresh entity from the
 * controls and keeps it as the held object. When CreateObject is true that entity is only handed
 * back to the caller; otherwise BargehDetailStationBll adds or updates it in one transaction,
 * chosen by ForEdit. Editing quantity or price recomputes the read-only total, and choosing an
 * item refreshes the unit label and, when adding, the default price.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ALSARIA.Trade.Club_BLL;
using ALSARIA.Entity;
using System.Drawing;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.Common_BLL;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Trade.Club.OperationFolder
{
    /// <summary>
    /// Both save paths close with DialogResult.OK and Exit closes with Cancel, so the result alone
    /// does not tell a caller whether the line reached the database. That follows from the
    /// CreateObject value the caller set.
    /// </summary>
    public class frmKalaAdd : frmBaseNew
    {
        /// <summary>
        /// Copied into Bar_ID of every entity this form builds, so all lines saved here belong to
        /// the document given to the constructor.
        /// </summary>
        private int barId;
        /// <summary>
        /// Created once in the constructor and reused by every ShowUnit call, which supplies its
        /// own short-lived context each time.
        /// </summary>
        private VahedBll _vahedBll;
        /// <summary>
        /// InitializeComponent must run first because every later step touches designer-created
        /// controls. Assigning ForEdit afterwards also replaces the designer's window title. The
        /// toolbar's Save and Exit buttons are wired to the same handlers that F2 and Escape
        /// trigger.
        /// </summary>
        public frmKalaAdd(int barId, bool forEdit)
        {
            InitializeComponent();
            // Both pickers are initialised here, before any caller can assign MyObject, whose
            // setter writes their selected warehouse, item and restoration.
            ucAnbar_DropDownList1.Init();
            ForEdit = forEdit;
            _vahedBll = new VahedBll(CurrentUser);
            ucKalaProperty1.Init();
            var lstButtons = new System.Collections.Generic.List<ToolbarButton>();
            lstButtons.Add(new ToolbarButton()
            {
                Type = ButtonType.Save,
                Click = btnSave_Click
            });
            lstButtons.Add(new ToolbarButton()
            {
                Type = ButtonType.Exit,
                Click = btnExit_Click
            });
            // Save and Exit are the only toolbar buttons, and frmKalaAdd_KeyDown finds them again
            // by ButtonType, so the F2 and Escape shortcuts depend on both staying in this list.
            ucToolbarProperty1.Init(lstButtons, true, "");
            // Nothing in the constructor reads barId; it is used only when btnSave_Click builds
            // the entity.
            this.barId = barId;
        }
        bool createObject = false;
        /// <summary>
        /// False by default, which makes Save write to the database. A caller that sets it to true
        /// before showing the form gets the built line back through MyObject and no database work
        /// happens.
        /// </summary>
        public bool CreateObject
        {
            get { return createObject; }
            set { createObject = value; }
        }

        /// <summary>
        /// Besides storing the flag, the setter switches the window title between the edit caption
        /// and the add caption.
        /// </summary>
        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                // The title is derived from the flag on every assignment, so setting ForEdit again
                // later switches the caption too.
                this.Text = value ? "ویرایش کالا" : "افزودن کالا";
            }
        }

        /// <summary>
        /// btnSave_Click reads this field rather than MyObject, because the getter would create an
        /// object on demand and the null case could no longer be seen.
        /// </summary>
        BargehDetail _myObject;
        /// <summary>
        /// The getter creates an empty BargehDetail on first access, so it never returns null.
        /// After a successful Save it returns the entity built from the controls.
        /// </summary>
        public BargehDetail MyObject
        {
            get
            {
                if (_myObject == null)
                    _myObject = new BargehDetail();
                return _myObject;
            }
            set
            {
                _myObject = value;
                if (value != null)
                {
                    // GetValueOrDefault turns a null warehouse or restoration into 0, which
                    // CheckFormFields rejects, so an incomplete stored line cannot be saved back
                    // unchanged.
                    ucAnbar_DropDownList1.SelectedValue = value.Pro_ID_Anbar.GetValueOrDefault();
                    // The item is set before the price, so txtMablagh ends up with the stored
                    // price even if the item change fills in a default.
                    ucKalaProperty1.SetKala(value.Kal_ID.GetValueOrDefault());
                    ucKalaProperty1.Restoration_ID = value.Dom_ID_Restoration.GetValueOrDefault();
                    txtDesc.Text = value.SharheRadif;
                    // Quantity uses the same formatting call as txtSum in CalcSum, while the price
                    // below uses the two-argument form.
                    txtTedad.Text = Types.ToString(value.Tedad, true, 4);
                    // A zero price leaves the box empty instead of showing 0. Both text
                    // assignments fire TextChanged, which recalculates the total.
                    txtMablagh.Text = value.Mablagh != 0 ? Types.ToString(value.Mablagh, true) : string.Empty;

                }
                else
                {
                    // Null resets the inputs. txtSum is not cleared here; it is refreshed only if
                    // clearing quantity or price changes their text and fires TextChanged.
                    ucAnbar_DropDownList1.SelectedValue = 0;
                    ucKalaProperty1.MyKala = null;
                    txtTedad.Clear();
                    txtMablagh.Text = string.Empty;
                    txtDesc.Clear();
                }
            }
        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, focusing the offending
        /// control and showing its message. Only zero is rejected for quantity and price, so
        /// negative values pass.
        /// </summary>
        public override bool CheckFormFields()
        {
            // The checks follow the layout from top to bottom: warehouse, item and restoration,
            // quantity, then price. The description in the last row is never checked and may stay
            // empty.
            if (Types.ToInt(ucAnbar_DropDownList1.SelectedValue) <= 0)
            {
                ucAnbar_DropDownList1.Focus();
                MessageForms.OkErrorMessage.ShowMessage("لطفا انبر را مشخص نمائید");
                return false;
            }

            if (ucKalaProperty1.MyKala == null)
            {
                ucKalaProperty1.Focus();
                MessageForms.OkErrorMessage.ShowMessage("لطفا یک کالا را انتخاب نمائید.");
                return false;
            }
            // Restoration comes from the same picker as the item and starts at 0 in the designer,
            // so a new line fails here until one is chosen.
            if (ucKalaProperty1.Restoration_ID == 0)
            {
                ucKalaProperty1.Focus();
                MessageForms.OkErrorMessage.ShowMessage("لطفا ریست کالا را مشخص نمائید.");
                return false;
            }
            // Quantity is tested as DoubleValue, the same value saved into Tedad, while CalcSum
            // reads this box as DecimalValue.
            if (txtTedad.DoubleValue == 0)
            {
                txtTedad.Focus();
                MessageForms.OkErrorMessage.ShowMessage("لطفا تعداد کالا را مشخص نمائید");
                return false;
            }
            if (txtMablagh.DecimalValue == 0)
            {
                txtMablagh.Focus();
                MessageForms.OkErrorMessage.ShowMessage("لطفا مبلغ کالا را وارد نمائید");
                return false;
            }
            return true;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A failed check returns before _myObject is replaced, so the held line stays as it
            // was.
            if (!CheckFormFields())
                return;

            // ID and BD_ID come from the previously held object, so an edited line keeps its
            // identity. If nothing was held, ID is 0 and BD_ID is null. Meghdar1 and Meghdar2 are
            // fixed at 1, matching the factors CalcSum uses.
            var entity = new BargehDetail()
            {
                ID = _myObject == null ? 0 : _myObject.ID,
                BD_ID = _myObject == null ? (int?)null : _myObject.BD_ID,
                Pro_ID_Anbar = Types.ToInt(ucAnbar_DropDownList1.SelectedValue),
                Kal_ID = ucKalaProperty1.MyKala.ID,
                Dom_ID_Noe = 666, //خروج
                SharheRadif = txtDesc.Text,//توضیحات
                Tedad = txtTedad.DoubleValue,//تعداد
                Mablagh = txtMablagh.DecimalValue,//قیمت واحد
                Meghdar1 = 1,//ضریب 1
                Meghdar2 = 1,//ضریب 2 
                Dom_ID_Restoration = ucKalaProperty1.Restoration_ID,
                Pro_ID_Unit = ucKalaProperty1.MyKala.Pro_ID_Vahed,//واحد کالا
                Bar_ID = barId

            };
            // The held object is replaced before branching, so both the caller path and the
            // database path read the new values through MyObject.
            _myObject = entity;

            // On the in-memory path no database call is made and Changed is left untouched, so
            // only DialogResult tells the caller to read MyObject.
            if (CreateObject)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            else
            {
                // The bll is created per save with the form's CurrentUser and is handed the same
                // context for its single call.
                BargehDetailStationBll _barDetailBll = new BargehDetailStationBll(CurrentUser);
                var time = PersianNowDate.NowTimeInt();
                // The context owns the transaction and is disposed when the block ends, after
                // either the commit or the rollback.
                using (var _db = GetDb())
                {
                    using (var tran1 = _db.Database.BeginTransaction())
                    {
                        try
                        {
                            // Update and add share the same context inside the transaction.
                            // Changed and DialogResult are set only after the commit succeeds.
                            if (ForEdit)
                            {

                                // ForEdit alone picks update or add; the ID carried over from the
                                // held object does not affect the choice.
                                _barDetailBll.UpdateKala(MyObject, _db);
                            }
                            else
                            {
                                _barDetailBll.AddKala(MyObject, _db);
                            }
                            tran1.Commit();
                            Changed = true;
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        catch (Exception Exc)
                        {
                            // On any failure the transaction is rolled back and the form stays
                            // open, so the user can correct the fields and save again.
                            tran1.Rollback();
                            MessageForms.OkErrorMessage.ShowMessage(Exc.Message);
                            return;
                        }
                    }
                }

            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Cancel leaves _myObject unchanged, so MyObject still returns the line the caller
            // passed in, or an empty one if none was set.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
        private void frmKalaAdd_KeyDown(object sender, KeyEventArgs e)
        {

            // F2 and Escape click the toolbar buttons rather than calling the handlers directly,
            // so validation and closing behave exactly as with the mouse. F4 opens the item
            // search.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
                    break;
                case Keys.F4:
                    ucKalaProperty1.btnSearch.PerformClick();
                    break;
                case Keys.Escape:
                    ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
                    break;
            }
        }
        private void frmKalaAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        /// <summary>
        /// Both boxes call CalcSum, so editing either keeps txtSum current; quantity 3 with price
        /// 5000 shows 15000.
        /// </summary>
        private void txtTedad_TextChanged(object sender, EventArgs e)
        {
            CalcSum();
        }
        private void txtMablagh_TextChanged(object sender, EventArgs e)
        {
            CalcSum();
        }
        /// <summary>
        /// Gives the line total as quantity × factor1 × factor2 × unit price. For example, 2.5 × 1
        /// × 1 × 12000 = 30000, which is written to txtSum.
        /// </summary>
        private void CalcSum()
        {
            decimal tedad = txtTedad.DecimalValue;
            decimal zarib1 = 1;
            decimal zarib2 = 1;
            decimal mablagh = txtMablagh.DecimalValue;
            decimal sum = tedad * zarib1 * zarib2 * mablagh;
            // Unlike the price box in the MyObject setter, the total is written even when it is 0.
            txtSum.Text = Types.ToString(sum, true, 4);
        }
        /// <summary>
        /// Only when adding is the price prefilled from GheymatForoosh1 (0 if it is null), so an
        /// edited line keeps its entered price. Clearing the item leaves the unit label as it was.
        /// </summary>
        private void ucKalaProperty1_KalaChanged()
        {
            if (ucKalaProperty1.MyKala != null)
            {
                if (!ForEdit)
                {
                    // When adding, every item change overwrites the price, including a price typed
                    // before the item was picked.
                    txtMablagh.Text = Types.ToString(ucKalaProperty1.MyKala.GheymatForoosh1.GetValueOrDefault(), true);
                }
                ShowUnit();
            }
        }
        /// <summary>
        /// Opens its own short-lived context to look up the unit by the item's Pro_ID_Vahed and
        /// shows its name.
        /// </summary>
        private void ShowUnit()
        {
            if (ucKalaProperty1.MyKala != null)
            {
                using (var _db = GetDb())
                {
                    // The unit is looked up anew on each item change rather than kept with the
                    // item.
                    var vahed = _vahedBll.GetByID(ucKalaProperty1.MyKala.Pro_ID_Vahed, _db);
                    lblUnit.Text = vahed.Name;
                }
            }
            else
            {
                lblUnit.Text = string.Empty;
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

        /// <summary>
        /// Besides laying out the controls, this wires the TextChanged handlers for quantity and
        /// price, the KalaChanged handler, and the form's Load and KeyDown events.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucKalaProperty1 = new ALSARIA.UserControls.ucKalaProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucAnbar_DropDownList1 = new ALSARIA.UserControls.ucAnbar_DropDownList();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.sLabel3 = new System.Windows.Forms.Label();
            this.txtSum = new ALSARIA.Controls.sTextBox();
            this.txtMablagh = new ALSARIA.Controls.sTextBox();
            this.sLabel19 = new System.Windows.Forms.Label();
            this.sLabel9 = new System.Windows.Forms.Label();
            this.txtDesc = new ALSARIA.Controls.sTextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txtTedad = new ALSARIA.Controls.sTextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.sLabel12 = new System.Windows.Forms.Label();
            this.TabMain = new ALSARIA.Controls.sTabPage();
            this.tabMain_List = new System.Windows.Forms.TabPage();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.TabMain.SuspendLayout();
            this.tabMain_List.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucKalaProperty1
            // 
            this.ucKalaProperty1.btnText = "...";
            this.ucKalaProperty1.ChangedKala = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucKalaProperty1, 2);
            this.ucKalaProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKalaProperty1.LabelText = "کالا    :";
            this.ucKalaProperty1.lblText = "";
            this.ucKalaProperty1.Location = new System.Drawing.Point(3, 35);
            this.ucKalaProperty1.lstColumnsSize = new int[] {
        100,
        100,
        50};
            this.ucKalaProperty1.MyKala = null;
            this.ucKalaProperty1.Name = "ucKalaProperty1";
            this.ucKalaProperty1.Restoration_ID = 0;
            this.ucKalaProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKalaProperty1.ShowRestoration = true;
            this.ucKalaProperty1.Size = new System.Drawing.Size(521, 26);
            this.ucKalaProperty1.TabIndex = 1;
            this.ucKalaProperty1.txtText = "";
            this.ucKalaProperty1.txtWaterMarkText = "نام کالا را بدون فاصله وارد کنید";
            this.ucKalaProperty1.KalaChanged += new ALSARIA.UserControls.ucKalaProperty.delKalaChanged(this.ucKalaProperty1_KalaChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucAnbar_DropDownList1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel7, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.sLabel19, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.sLabel9, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtDesc, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.sLabel12, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucKalaProperty1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(527, 167);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucAnbar_DropDownList1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucAnbar_DropDownList1, 2);
            this.ucAnbar_DropDownList1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucAnbar_DropDownList1.LabelText = "انبار    : ";
            this.ucAnbar_DropDownList1.Location = new System.Drawing.Point(275, 3);
            this.ucAnbar_DropDownList1.lstColumnsSize = new int[] {
        100};
            this.ucAnbar_DropDownList1.Name = "ucAnbar_DropDownList1";
            this.ucAnbar_DropDownList1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnbar_DropDownList1.SelectedValue = 0;
            this.ucAnbar_DropDownList1.Size = new System.Drawing.Size(249, 26);
            this.ucAnbar_DropDownList1.TabIndex = 0;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 4;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel7.Controls.Add(this.sLabel3, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.txtSum, 3, 0);
            this.tableLayoutPanel7.Controls.Add(this.txtMablagh, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 96);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(427, 32);
            this.tableLayoutPanel7.TabIndex = 3;
            // 
            // sLabel3
            // 
            this.sLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabel3.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sLabel3.Location = new System.Drawing.Point(223, 0);
            this.sLabel3.Name = "sLabel3";
            this.sLabel3.Size = new System.Drawing.Size(44, 32);
            this.sLabel3.TabIndex = 51;
            this.sLabel3.Tag = "1";
            this.sLabel3.Text = "مبلغ واحد :";
            this.sLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSum
            // 
            this.txtSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSum.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSum.HelpIndex = null;
            this.txtSum.Location = new System.Drawing.Point(3, 3);
            this.txtSum.MaxLength = 24;
            this.txtSum.Multiline = true;
            this.txtSum.Name = "txtSum";
            this.txtSum.ReadOnly = true;
            this.txtSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSum.Size = new System.Drawing.Size(214, 26);
            this.txtSum.TabIndex = 1;
            this.txtSum.TabStop = false;
            this.txtSum.Tag = "0";
            this.txtSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSum.ValidationCheck = ALSARIA.Controls.ValidationStates.All;
            this.txtSum.WaterMark = "";
            // 
            // txtMablagh
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.txtMablagh, 2);
            this.txtMablagh.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtMablagh.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMablagh.HelpIndex = null;
            this.txtMablagh.Location = new System.Drawing.Point(273, 3);
            this.txtMablagh.MaxLength = 24;
            this.txtMablagh.Multiline = true;
            this.txtMablagh.Name = "txtMablagh";
            this.txtMablagh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablagh.Size = new System.Drawing.Size(151, 26);
            this.txtMablagh.TabIndex = 0;
            this.txtMablagh.Tag = "0";
            this.txtMablagh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablagh.ValidationCheck = ALSARIA.Controls.ValidationStates.All;
            this.txtMablagh.WaterMark = "مبلغ واحد";
            this.txtMablagh.TextChanged += new System.EventHandler(this.txtMablagh_TextChanged);
            // 
            // sLabel19
            // 
            this.sLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabel19.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sLabel19.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabel19.Location = new System.Drawing.Point(430, 96);
            this.sLabel19.Name = "sLabel19";
            this.sLabel19.Size = new System.Drawing.Size(94, 32);
            this.sLabel19.TabIndex = 9;
            this.sLabel19.Tag = "1";
            this.sLabel19.Text = "قفسه :";
            this.sLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sLabel9
            // 
            this.sLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabel9.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sLabel9.Location = new System.Drawing.Point(430, 128);
            this.sLabel9.Name = "sLabel9";
            this.sLabel9.Size = new System.Drawing.Size(94, 32);
            this.sLabel9.TabIndex = 25;
            this.sLabel9.Tag = "1";
            this.sLabel9.Text = "شرح :";
            this.sLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDesc
            // 
            this.txtDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDesc.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDesc.HelpIndex = null;
            this.txtDesc.Location = new System.Drawing.Point(3, 131);
            this.txtDesc.MaxLength = 200;
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDesc.Size = new System.Drawing.Size(421, 26);
            this.txtDesc.TabIndex = 4;
            this.txtDesc.Tag = "10";
            this.txtDesc.WaterMark = "";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.txtTedad, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblUnit, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 64);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(427, 32);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // txtTedad
            // 
            this.txtTedad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTedad.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTedad.HelpIndex = null;
            this.txtTedad.Location = new System.Drawing.Point(330, 3);
            this.txtTedad.MaxLength = 19;
            this.txtTedad.Multiline = true;
            this.txtTedad.Name = "txtTedad";
            this.txtTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTedad.Size = new System.Drawing.Size(94, 26);
            this.txtTedad.TabIndex = 0;
            this.txtTedad.Tag = "0";
            this.txtTedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTedad.ValidationCheck = ALSARIA.Controls.ValidationStates.All;
            this.txtTedad.WaterMark = "تعداد کالا";
            this.txtTedad.TextChanged += new System.EventHandler(this.txtTedad_TextChanged);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoEllipsis = true;
            this.lblUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnit.Font = new System.Drawing.Font("B Mitra", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblUnit.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblUnit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblUnit.Location = new System.Drawing.Point(3, 0);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(321, 32);
            this.lblUnit.TabIndex = 2;
            this.lblUnit.Tag = "1";
            this.lblUnit.Text = "(واحد کالا)";
            this.lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabel12
            // 
            this.sLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabel12.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sLabel12.Location = new System.Drawing.Point(430, 64);
            this.sLabel12.Name = "sLabel12";
            this.sLabel12.Size = new System.Drawing.Size(94, 32);
            this.sLabel12.TabIndex = 7;
            this.sLabel12.Tag = "1";
            this.sLabel12.Text = "تعداد :";
            this.sLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TabMain
            // 
            this.TabMain.Controls.Add(this.tabMain_List);
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.Name = "TabMain";
            this.TabMain.RightToLeftLayout = true;
            this.TabMain.SelectedIndex = 0;
            this.TabMain.Size = new System.Drawing.Size(541, 202);
            this.TabMain.TabIndex = 0;
            // 
            // tabMain_List
            // 
            this.tabMain_List.BackColor = System.Drawing.SystemColors.Control;
            this.tabMain_List.Controls.Add(this.tableLayoutPanel1);
            this.tabMain_List.Location = new System.Drawing.Point(4, 25);
            this.tabMain_List.Name = "tabMain_List";
            this.tabMain_List.Padding = new System.Windows.Forms.Padding(3);
            this.tabMain_List.Size = new System.Drawing.Size(533, 173);
            this.tabMain_List.TabIndex = 0;
            this.tabMain_List.Text = "خروج   انبار  ";
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 202);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(541, 34);
            this.ucToolbarProperty1.TabIndex = 1;
            // 
            // frmKalaAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(541, 236);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmKalaAdd";
            this.Text = "افزودن کالا";
            this.Load += new System.EventHandler(this.frmKalaAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKalaAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.TabMain.ResumeLayout(false);
            this.tabMain_List.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Optional description, saved as SharheRadif; the designer caps it at 200 characters.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtDesc;
        private System.Windows.Forms.Label sLabel3;
        private System.Windows.Forms.Label sLabel9;
        private System.Windows.Forms.Label sLabel19;
        /// <summary>
        /// Row panel holding the quantity box with the unit label beside it.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.Controls.sTextBox txtTedad;
        /// <summary>
        /// Shows the designer's placeholder until ShowUnit writes a unit name into it.
        /// </summary>
        private System.Windows.Forms.Label lblUnit;
        /// <summary>
        /// Read as DecimalValue for the zero check, the saved Mablagh and the total; the designer
        /// caps it at 24 characters.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtMablagh;
        /// <summary>
        /// Row panel holding the unit price box across two columns, its caption and the read-only
        /// total.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        /// <summary>
        /// Supplies both the item and its restoration, which the designer shows. Its KalaChanged
        /// event drives the price prefill and the unit label.
        /// </summary>
        private UserControls.ucKalaProperty ucKalaProperty1;
        private ALSARIA.Controls.sTabPage TabMain;
        private System.Windows.Forms.TabPage tabMain_List;
        private System.Windows.Forms.Label sLabel12;
        /// <summary>
        /// Read-only and skipped by Tab; only CalcSum writes to it.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtSum;
        /// <summary>
        /// Docked at the bottom. Its buttons exist only after the constructor's Init call, which
        /// the F2 and Escape shortcuts rely on.
        /// </summary>
        private UserControls.ucToolbarProperty ucToolbarProperty1;
        /// <summary>
        /// Its SelectedValue goes through Types.ToInt for both the check and the saved
        /// Pro_ID_Anbar, and 0 counts as none chosen.
        /// </summary>
        private UserControls.ucAnbar_DropDownList ucAnbar_DropDownList1;
        /// <summary>
        /// Five fixed 32-pixel rows hold warehouse, item, quantity, price and description, and a
        /// sixth percentage row takes the remaining height.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}

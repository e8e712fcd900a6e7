/*
 * Adds, edits or shows one OnlineInvoiceParameter record that belongs to an online invoice. The
 * constructor fills the type combo from the domain list and, outside ADD mode, loads the record
 * through MyObject, whose setter copies its type, kala serial and organization into the controls.
 * Changing the combo shows only the input the chosen type uses: the kala serial control for 2172,
 * the organization control for 2176. Save validates with CheckFormFields, builds a new object that
 * keeps the loaded ID and the invoice id, and then adds or updates it inside a transaction. The
 * form closes with OK unless an exception was thrown.
 */
namespace ALSARIA.PaymentGateway
{
    using System;
    using System.Windows.Forms;
    using ALSARIA.Controls.MessageForms;
    using ALSARIA.Entity;
    using ALSARIA.Enums;
    using ALSARIA.Common_BLL;
    using ALSARIA.PaymentGateway_BLL;
    using ALSARIA.PcPos_BLL;
    using ALSARIA.UserControls;
    using ALSARIA.Utility;
    using System.Collections.Generic;
    using Microsoft.EntityFrameworkCore;

    public class frmOnlineInvoiceParameterAdd : ALSARIA.Controls.frmBaseNew
    {
        private FormActionType _actionType;
        private OnlineInvoiceParameter _myObject;
        /// <summary>
        /// Id of the owning online invoice. It comes from the constructor, is replaced by the
        /// loaded record's OI_ID when a record is found, and is written onto every object that is
        /// saved.
        /// </summary>
        private int _oiId;
        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty ucToolbarProperty1;
        private TableLayoutPanel tableLayoutPanel1;
        private ucKalaSerialProperty UcKalaSerial;
        private ucAutoCodeProperty UcAutoCode;
        private Label LB_TYPE;
        private ALSARIA.Controls.sComboBox CMB_TYPE;
        private ucOrganizationProperty UcOrganization;

        /// <summary>
        /// The id argument is used only outside ADD mode, and only when it is above zero. Otherwise
        /// MyObject stays null and Save builds an object with ID 0.
        /// </summary>
        public frmOnlineInvoiceParameterAdd(FormActionType actionType, int oiId, int id)
        {
            InitializeComponent();

            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton
            {
                Type = ButtonType.Save,
                Click = ucToolbarProperty1_Save_Click
            });
            buttons.Add(new ToolbarButton
            {
                Type = ButtonType.Cancel,
                Click = ucToolbarProperty1_Cancel_Click
            });
            this.ucToolbarProperty1.Init(buttons);

            this.UcKalaSerial.Init(0);

            PaymentGatewayBll bl = new PaymentGatewayBll(CurrentUser);
            using (var db = GetDb())
            {
                // The combo items are loaded before MyObject is assigned, so the setter's
                // SelectedValue has an item to match.
                this.CMB_TYPE.DataSource = new DomainBll(CurrentUser).GetByDom_ID(Enums.OnlineInvoiceParameterType, db);
            }

            this.UcOrganization.Initialize();
            this._oiId = oiId;
            this.ActionType = actionType;
            // In ADD mode nothing is loaded, so the controls stay empty and the ID saved later is
            // 0.
            if (this.ActionType == FormActionType.ADD)
            {
                return;
            }
            if (id > 0)
            {
                OnlineInvoiceParameterBll bll = new OnlineInvoiceParameterBll(CurrentUser);
                using (var db = GetDb())
                {
                    this.MyObject = bll.GetByID(id, db);
                    if (this.MyObject != null)
                    {
                        this._oiId = this.MyObject.OI_ID;
                    }
                }
            }
        }

        public override ALSARIA.Enums.FormActionType ActionType
        {
            get
            {
                return _actionType;
            }
            // The title follows the mode. DELETE leaves the title unchanged. SHOW hides and
            // disables the toolbar, so the record can only be viewed.
            set
            {
                _actionType = value;
                switch (value)
                {
                    case FormActionType.ADD:
                        this.Text = FormActionType.ADD.GetDescription();
                        break;
                    case FormActionType.EDIT:
                        this.Text = FormActionType.EDIT.GetDescription();

                        break;
                    case FormActionType.DELETE:                        
                        break;

                    case FormActionType.SHOW:
                        this.Text = FormActionType.SHOW.GetDescription();
                        this.ucToolbarProperty1.Visible = this.ucToolbarProperty1.Enabled = false;
                        break;
                    default:
                        break;
                }
            }
        }

        public OnlineInvoiceParameter MyObject
        {
            get
            {
                return _myObject;
            }

            // A null value resets every input. Null KS_ID or Pro_ID are mapped to 0 before they
            // reach the controls.
            set
            {                
                _myObject = value;

                if (value != null)
                {
                    // Setting the combo raises SelectedValueChanged, which shows the input that
                    // belongs to the loaded type.
                    this.CMB_TYPE.SelectedValue = value.Dom_ID_Type;

                    this.UcKalaSerial.SetKalaSerial(value.KS_ID ?? 0 );
                    this.UcOrganization.SelectedValue = value.Pro_ID ?? 0;

                }
                else
                {                    
                    this.CMB_TYPE.SelectedValue = null ;

                    this.UcKalaSerial.SetKalaSerial(0);
                    this.UcOrganization.SelectedValue = 0;

                }

            }
        }

        public override void CheckMahdoodiat()
        {

        }
                
        /// <summary>
        /// Only types 2172 and 2176 need an extra input; any other type passes without checks. For
        /// example, type 2176 with organization 0 moves focus to the organization control, shows
        /// the message and returns false.
        /// </summary>
        public override bool CheckFormFields()
        {

            if (CMB_TYPE.SelectedValue.ToInt() == 2172)
            {
                if (this.UcKalaSerial.MyKalaSerial == null)
                {
                    this.UcKalaSerial.txtSerial.Focus();
                    OkErrorMessage.ShowMessage("کالا به درستی مشخص نشده است");
                    return false;
                }

            }
            
            if (CMB_TYPE.SelectedValue.ToInt() == 2176)
            {
                if (UcOrganization.SelectedValue.ToInt() <= 0)
                {
                    UcOrganization.Focus();
                    OkErrorMessage.ShowMessage("طرف حساب به درستی مشخص نشده است");
                    return false;
                }
            }


            return true;
        }
        
                      
        private void ucToolbarProperty1_Save_Click(object o, EventArgs r)
        {
            if (!CheckFormFields())
            {
                return;
            }

            // The backing field is assigned directly, so the MyObject setter does not run and the
            // controls are not reset. Copying the old ID makes EDIT update the same row, while ADD
            // uses 0.
            _myObject = new OnlineInvoiceParameter {
                ID = this.MyObject != null ? this.MyObject.ID : 0,
                OI_ID = this._oiId
            };



            this.MyObject.Dom_ID_Type = CMB_TYPE.SelectedValue.ToInt();

            if(CMB_TYPE.SelectedValue.ToInt() == 2172)
            {
                // MyKalaSerial is non-null here because CheckFormFields rejects type 2172 without
                // it.
                this.MyObject.KS_ID = this.UcKalaSerial.MyKalaSerial.ID ;
            }
            else
            {
                // The reference the chosen type does not use is cleared, so switching the type of
                // an existing record does not keep an old id.
                this.MyObject.KS_ID = null;
            }

            if (CMB_TYPE.SelectedValue.ToInt() == 2176)
            {
                this.MyObject.Pro_ID = UcOrganization.SelectedValue.ToInt();
            }
            else
            {
                this.MyObject.Pro_ID = null;
            }



            OnlineInvoiceParameterBll bll = new OnlineInvoiceParameterBll(CurrentUser);
            using (var db = GetDb())
            {
                // The transaction is committed only when Add or Update returns true.
                var tran = db.Database.BeginTransaction();
                try
                {
                    switch (ActionType)
                    {
                        case FormActionType.ADD:
                            if (bll.Add(this.MyObject, db))
                            {
                                tran.Commit();
                            }
                            break;
                        case FormActionType.EDIT:
                            if (bll.Update(this.MyObject, db))
                            {
                                tran.Commit();
                            }
                            break;
                        // SHOW mode also reaches this branch. The exception is caught below, the
                        // transaction is rolled back and the message is shown.
                        case FormActionType.DELETE:
                        default:
                            throw new Exception("حالت انتخابی معتبر نمی باشد");
                    }
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    // Returning here keeps the form open, so the user can correct the input and
                    // save again.
                    return;
                }
            }
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ucToolbarProperty1_Cancel_Click(object o, EventArgs r)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// F2 and Escape click the toolbar buttons, so the keys follow the same validation and save
        /// path as a mouse click.
        /// </summary>
        private void frmAddSendCheckPacket_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbarProperty1.Button(ButtonType.Cancel).PerformClick();
            }
        }

        private void CMB_TYPE_SelectedValueChanged(object sender, EventArgs e)
        {

            // Both inputs are hidden and disabled first. A type other than the two handled below
            // leaves both of them hidden.
            this.UcKalaSerial .Visible  = this.UcKalaSerial .Enabled = false;
            this.UcOrganization .Visible  = this.UcOrganization .Enabled = false;

            if (CMB_TYPE.SelectedValue.ToInt() == 2172)
            {
                this.UcKalaSerial .Visible  = this.UcKalaSerial .Enabled = true;
            }
            else if (CMB_TYPE.SelectedValue.ToInt() == 2176)
            {
                this.UcOrganization.Visible = this.UcOrganization .Enabled = true;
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
        /// The layout has five rows: the auto code row, the type row, a 64-pixel row for the kala
        /// serial, the organization row, and a filler row. The kala serial control starts hidden
        /// and disabled until the combo selects its type.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.UcOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.UcKalaSerial = new ALSARIA.UserControls.ucKalaSerialProperty();
            this.UcAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.LB_TYPE = new System.Windows.Forms.Label();
            this.CMB_TYPE = new ALSARIA.Controls.sComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 319);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(474, 32);
            this.ucToolbarProperty1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.UcOrganization, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.UcKalaSerial, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.UcAutoCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.LB_TYPE, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.CMB_TYPE, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(474, 319);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // UcOrganization
            // 
            this.UcOrganization.AddBlankRow = false;
            this.UcOrganization.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.UcOrganization, 3);
            this.UcOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UcOrganization.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.UcOrganization.LableText = "طرف حساب";
            this.UcOrganization.Location = new System.Drawing.Point(3, 131);
            this.UcOrganization.lstColumnsSize = new int[] {
        120};
            this.UcOrganization.Name = "UcOrganization";
            this.UcOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UcOrganization.SelectedOrganization = null;
            this.UcOrganization.SelectedValue = null;
            this.UcOrganization.Size = new System.Drawing.Size(468, 26);
            this.UcOrganization.TabIndex = 49;
            // 
            // UcKalaSerial
            // 
            this.UcKalaSerial.btnText = "...";
            this.UcKalaSerial.Changed = false;
            this.UcKalaSerial.ChangedKalaSerial = false;
            this.tableLayoutPanel1.SetColumnSpan(this.UcKalaSerial, 3);
            this.UcKalaSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UcKalaSerial.Enabled = false;
            this.UcKalaSerial.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.UcKalaSerial.Location = new System.Drawing.Point(3, 67);
            this.UcKalaSerial.MyKalaSerial = null;
            this.UcKalaSerial.Name = "pnlProperty";
            this.UcKalaSerial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UcKalaSerial.Size = new System.Drawing.Size(468, 58);
            this.UcKalaSerial.TabIndex = 48;
            this.UcKalaSerial.txtText = "";
            this.UcKalaSerial.txtWaterMarkText = "کالا/ سریال";
            this.UcKalaSerial.Visible = false;
            // 
            // UcAutoCode
            // 
            this.UcAutoCode.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.UcAutoCode, 3);
            this.UcAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UcAutoCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.UcAutoCode.LabelText = "اطلاعات اصلی";
            this.UcAutoCode.Location = new System.Drawing.Point(3, 3);
            this.UcAutoCode.lstColumnsSize = new int[] {
        0,
        0,
        0};
            this.UcAutoCode.Name = "UcAutoCode";
            this.UcAutoCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UcAutoCode.ShowDeleteButton = true;
            this.UcAutoCode.ShowEditButton = false;
            this.UcAutoCode.ShowOtherButton = false;
            this.UcAutoCode.Size = new System.Drawing.Size(468, 26);
            this.UcAutoCode.TabIndex = 0;
            this.UcAutoCode.txtText = "";
            this.UcAutoCode.txtWaterMarkText = "کد جستجو";
            // 
            // LB_TYPE
            // 
            this.LB_TYPE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LB_TYPE.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.LB_TYPE.Location = new System.Drawing.Point(357, 32);
            this.LB_TYPE.Name = "LB_TYPE";
            this.LB_TYPE.Size = new System.Drawing.Size(114, 32);
            this.LB_TYPE.TabIndex = 25;
            this.LB_TYPE.Tag = "M";
            this.LB_TYPE.Text = "گروه مربوطه";
            this.LB_TYPE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CMB_TYPE
            // 
            this.CMB_TYPE.DisplayMember = "Title";
            this.CMB_TYPE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CMB_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_TYPE.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.CMB_TYPE.FormattingEnabled = true;
            this.CMB_TYPE.Location = new System.Drawing.Point(157, 35);
            this.CMB_TYPE.Name = "CMB_TYPE";
            this.CMB_TYPE.Size = new System.Drawing.Size(194, 26);
            this.CMB_TYPE.TabIndex = 8;
            this.CMB_TYPE.Tag = "NOT IS NOT NULL";
            this.CMB_TYPE.ValueMember = "ID";
            this.CMB_TYPE.SelectedValueChanged += new System.EventHandler(this.CMB_TYPE_SelectedValueChanged);
            // 
            // frmOnlineInvoiceParameterAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 351);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MinimumSize = new System.Drawing.Size(490, 390);
            this.Name = "frmOnlineInvoiceParameterAdd";
            this.Text = "اضافه کردن چک";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAddSendCheckPacket_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

/*
 * Edits one KalaSerial record. The MyObject setter copies a record into the controls, and Save
 * builds a new KalaSerial from them and adds or updates it inside a database transaction. ForEdit
 * chooses between Add and Update, sets the window title and decides whether the existing ID is
 * kept, so in edit mode MyObject must be assigned before Save is clicked.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Common.GoodsSerial_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;

namespace ALSARIA.Common.GoodsSerial
{
    public partial class frmSerialAdd : frmBaseNew
    {
        /// <summary>
        /// Save replaces this with the object it builds before writing, so it holds the entered
        /// values even when the write fails.
        /// </summary>
        KalaSerial MyObjectValue;

        public frmSerialAdd(bool forEdit)
            : base()
        {
            InitializeComponent();

            ucToolbarProperty1.Init(new System.Collections.Generic.List<ToolbarButton> 
            {
                new ToolbarButton() { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = "F2" },
                new ToolbarButton() { Type = ButtonType.Close, Click = btnClose_Click, Shortcut = "Escape" }
            }, true, "");

            using (var db = GetDb())
            {
                // The status list is loaded here, before any MyObject assignment, so the setter's
                // SelectedValue can match an entry; the context is disposed once loading ends.
                this.sComboBox1.DataSource = new ALSARIA.Common_BLL.DomainBll(CurrentUser).GetByDom_ID(1299, db);
            }

            // Set after InitializeComponent because the designer assigns Text, which would
            // otherwise overwrite the title chosen by the ForEdit setter.
            ForEdit = forEdit;
        }

        public override bool ForEdit
        {
            get { return base.ForEdit; }
            set
            {
                base.ForEdit = value;
                this.Text = value ? "اصلاح شماره سریال" : "افزودن شماره سریال";
            }
        }

        public KalaSerial MyObject
        {
            get { return MyObjectValue; }
            set
            {
                MyObjectValue = value;
                // A null value only clears the backing field; the controls keep whatever they
                // showed before.
                if (value == null)
                    return;

                ucTrackingCode1.Mat_ID = value.Mat_ID;

                ucKala.SetKala(value.Kal_ID);
                ucTafsiliProperty1.SetTafsili(value.Taf_ID);
                this.sTextBox1.Text = value.Serial;
                this.sTextBox6.Text = value.Pin1;
                this.sTextBox3.Text = value.Pin2;
                this.sTextBox4.Text = value.Guid;
                this.txtDescription.Text = value.Description;
                // A missing start date is passed to the date control as 0.
                this.ucDate1.SetIntegerDate(value.StartDate ?? 0);
                this.sTextBox8.Text = value.WarrantyDays.ToString();
                this.sComboBox1.SelectedValue = value.Dom_ID_Status;
            }
        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, focusing that control before the
        /// message; only the good and the serial number are required here.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucKala.MyKala == null)
            {
                ucKala.Focus();
                OkErrorMessage.ShowMessage("کالا مشخص نشده است");
                return false;
            }

            if (Types.IsDBNull(this.sTextBox1.Text))
            {
                sTextBox1.Focus();
                OkErrorMessage.ShowMessage("از قلم فوق شماره سریالی وارد نشده است");
                return false;
            }

            return true;
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            var BLL = new KalaSerialBll(CurrentUser);

            // A new record gets ID 0, while an edit reuses the ID of the current MyObject.
            MyObjectValue = new KalaSerial
            {

                ID = ForEdit ? MyObject.ID : 0,

                Mat_ID = ucTrackingCode1.Mat_ID,
                Kal_ID = ucKala.MyKala.ID,
                Serial = this.sTextBox1.Text.Trim(),
                Pin1 = this.sTextBox6.Text.Trim(),
                Pin2 = this.sTextBox3.Text.Trim(),
                Guid = this.sTextBox4.Text.Trim(),
                Description = this.txtDescription.Text.Trim(),
                StartDate = this.ucDate1.GetIntegerDate(),
                WarrantyDays = this.sTextBox8.IntegerValue,
                Dom_ID_Status = Types.ToInt(this.sComboBox1.SelectedValue)
            };
            // With no tafsili selected, Taf_ID is stored as null rather than a default ID.
            if (ucTafsiliProperty1.MyTafsili != null)
                MyObjectValue.Taf_ID = ucTafsiliProperty1.MyTafsili.ID;
            else
                MyObjectValue.Taf_ID = null;


            using (var db = GetDb())
            {
                IDbContextTransaction DBTran = db.Database.BeginTransaction();
                try
                {
                    // Short-circuiting means only one of Add or Update runs, picked by ForEdit; on
                    // false the business layer's LastOperationResult is shown, the transaction is
                    // rolled back and the form stays open.
                    if ((!ForEdit && BLL.Add(MyObjectValue, db)) || (ForEdit && BLL.Update(MyObjectValue, db)))
                    {
                        DBTran.Commit();
                        OkInfoMessage.ShowMessage();
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        OkErrorMessage.ShowMessage(BLL.LastOperationResult);
                        DBTran.Rollback();
                    }
                }
                catch (Exception ex)
                {
                    // An exception from the write or the commit also rolls back and shows its
                    // message, leaving the form open for another try.
                    DBTran.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        void frmSerialAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            Config();
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        void frmSerialAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // Clicking the toolbar buttons makes these keys run the same Save and Close handlers
            // as the toolbar itself.
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(ButtonType.Close).PerformClick();
        }

        void Config()
        {
        }
    }
}

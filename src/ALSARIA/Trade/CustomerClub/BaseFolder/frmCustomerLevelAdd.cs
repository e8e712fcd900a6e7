/*
 * Adds or edits one customer level, held as an OtherProperty entity. The constructor builds the
 * Save and Cancel toolbar and, for a positive id, loads the record into MyObject, whose setter
 * copies its fields into the controls. Saving validates the code and title, creates a new entity
 * when adding, copies the control values back, and adds or updates it inside a database
 * transaction before closing with OK. F2 and Escape route to the same toolbar buttons as mouse
 * clicks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Common_BLL;
using ALSARIA.Properties_BLL;

namespace ALSARIA.Trade.CustomerClub.BaseFolder
{
    public partial class frmCustomerLevelAdd : frmBaseNew
    {
 
        #region Private Fields

        /// <summary>
        /// Passed to ucToolbar.Init; the KeyDown handler later finds these buttons by their
        /// ButtonType.
        /// </summary>
        List<ToolbarButton> ToolBarList;
        /// <summary>
        /// Backing field for MyObject; btnSave_Click writes it directly in add mode so the setter's
        /// control updates are skipped.
        /// </summary>
        OtherProperty _MyObject = null;

        #endregion

        #region Constructor

        /// <summary>
        /// اشیاء سازنده فرم
        /// </summary>
        public frmCustomerLevelAdd(bool forEdit):this(forEdit,0)
        {
            
        }
        /// <summary>
        /// اشیاء سازنده فرم
        /// </summary>
        public frmCustomerLevelAdd(bool forEdit, int id)
        {
            
            InitializeComponent();
            // Setting ForEdit also sets the window title to the Edit or Add caption.
            ForEdit = forEdit;

            DomainBll domainBll = new DomainBll(UserStatic.CurrentUser);

            ToolBarList = new List<ToolbarButton>();
            ToolBarList.Add(new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click });
            ToolBarList.Add(new ToolbarButton { Type = ButtonType.Cancel, Click = btnClose_Click });
            ucToolbar.Init(ToolBarList, true);
          

            // Only a positive id loads a record; the one-argument constructor passes 0, so that
            // form opens empty.
            if (id > 0)
            {
                // The context is disposed right after GetByID; the entity stays in MyObject and is
                // saved later through a new context in btnSave_Click.
                using (var db = base.GetDb())
                    MyObject = new Trade.CustomerClub_BLL.CustomerLevelBll(base.CurrentUser).GetByID(id,db);
            }
            
        }

        #endregion

        #region propertis

        /// <summary>
        /// برای تغییر وضعیت فرم بین ثبت جدید و ویرایش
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
                this.Text = value ? Resource.Class_Title.Edit : Resource.Class_Title.Add;
                }
        }

        /// <summary>
        /// شایی کلاس در فرم
        /// </summary>
        public OtherProperty MyObject
        {
            get
            {
                return _MyObject;
            }
            set
            {
                _MyObject = value;
                if (value != null)
                {
                    this.ucAutoCode.txtCode.Text = value.Code.ToString();
                    this.txtTitle.Text = value.Title;
                    this.txtDescription.Text = value.Description;
                    // Status 455 shows as checked; any other value leaves the box unchecked.
                    this.chkIsActive.Checked = value.Dom_ID_Status == 455;
                    // Null prices and date bounds show as 0 through GetValueOrDefault, not as
                    // empty text.
                    this.txtPriceAz.Text = Types.ToString(value.PriceAz.GetValueOrDefault(), true);
                    this.txtPriceEla.Text = Types.ToString(value.PriceEla.GetValueOrDefault(), true);
                    this.txtTarikhAz.Text = value.TarikhAz.GetValueOrDefault().ToString();
                    this.txtTarikhEla.Text = value.TarikhEla.GetValueOrDefault().ToString();
                }
                else
                {
                    ucAutoCode.txtCode.Text = string.Empty;
                    txtTitle.Text = string.Empty;
                    txtDescription.Text = string.Empty;
                    txtPriceAz.Text = string.Empty;
                    txtPriceEla.Text = string.Empty;
                    txtTarikhAz.Text = string.Empty;
                    txtTarikhEla.Text = string.Empty;
                }
            }
        }

        #endregion

        #region Properties  

        /// <summary>
        /// Empty in this form, so txt_Enter has no effect.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// متد بررسی مقادیر کنترل های فرم
        /// </summary>
        /// <returns>آیا همه مقادیر معتبر هستند یا خیر</returns>
        public override bool CheckFormFields()
        {
            // The code is required only when automatic coding is off; an IntegerValue of 0 counts
            // as not entered.
            if (ucAutoCode.chkAutoCode.Checked == false)
            {
                if (this.ucAutoCode.txtCode.IntegerValue == 0)
                {
                    ucAutoCode.txtCode.Focus();
                    ucAutoCode.txtCode.RaiseError();
                    OkErrorMessage.ShowMessage("کد مربوطه را وارد کنید.");
                    return false;
                }
            }    
                
            // The title is required; prices, date bounds and description are not checked here.
            if (Types.IsNull(txtTitle.Text))
            {
                txtTitle.Focus();
                txtTitle.RaiseError();
                OkErrorMessage.ShowMessage("عنوان مربوطه را وارد کنید.");

                return false;
            }

            return true;
        }   

        #endregion

        #region Events

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;

            // The new entity goes into the backing field, not the setter, because the setter would
            // write its default values into the controls before they are read below.
            if (!ForEdit)
                _MyObject = new Entity.OtherProperty();

            MyObject.Code = this.ucAutoCode.txtCode.IntegerValue; 
            MyObject.Title = txtTitle.Text.Trim(); 
            MyObject.Description = txtDescription.Text.Trim(); 
            MyObject.PriceAz =  txtPriceAz.DecimalValue; 
            MyObject.PriceEla = txtPriceEla.DecimalValue; 
            MyObject.TarikhAz = txtTarikhAz.IntegerValue; 
            MyObject.TarikhEla =  txtTarikhEla.IntegerValue; 

            // Mirrors the setter: checked stores 455, unchecked 456.
            if (chkIsActive.Checked)
                MyObject.Dom_ID_Status = 455;
            else
                MyObject.Dom_ID_Status = 456;

            CustomerClub_BLL.CustomerLevelBll bll = new CustomerClub_BLL.CustomerLevelBll(UserStatic.CurrentUser);

            using (var db = base.GetDb())
            {
                // Add or Update and Commit share one transaction; any exception rolls it back and
                // shows its message, leaving the form open with the entered values.
                var dbTran = db.Database.BeginTransaction();
                try
                {
                    if (!ForEdit)
                        bll.Add(MyObject,db);
                    else
                        bll.Update(MyObject, db);

                    dbTran.Commit();

                    // DialogResult becomes OK only after a successful commit, so the caller can
                    // tell a saved record from a cancel.
                    this.DialogResult = DialogResult.OK;

                    OkInfoMessage.ShowMessage();
                    this.Close();
                }

                catch (Exception ex)
                {

                    dbTran.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);

                }
            }
        }

        private void txt_Enter(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// PerformClick sends keyboard saves through btnSave_Click, so they get the same validation
        /// as clicks.
        /// </summary>
        private void frmCustomerLevelAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Cancel).PerformClick();
        }


        #endregion
    }
}

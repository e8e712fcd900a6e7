/*
 * Collects a currency unit's code, category, title and system title, then builds an OtherProperty
 * record and passes it to CurrencyBll to add or update. The constructor wires the Save and Exit
 * toolbar buttons and fills the category list. Load restores the saved auto-code checkbox for new
 * records, and FormClosing stores it again. MyObject is shared state: setting it fills the text
 * boxes, and Save replaces it with a record built from the controls before sending it on. Leaving
 * the code box in add mode checks for a duplicate code and can switch the dialog into edit mode
 * with the existing record loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using ALSARIA.Common_BLL;
using ALSARIA.Static;
using ALSARIA.Controls.MessageForms;

namespace ALSARIA.Common.CurrencyFolder
{
    public partial class frmCurrencyUnitAdd : frmBaseNew
    {
        private OtherProperty MyOP;

        /// <summary>
        /// In edit mode the caller is expected to set MyObject after construction, because Save
        /// reads its ID.
        /// </summary>
        public frmCurrencyUnitAdd(bool forEdit)
        {
            InitializeComponent();

            List<ToolbarButton> Buttons = new List<ToolbarButton>();

            Buttons.Add(new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = Keys.F2 });
            Buttons.Add(new ToolbarButton { Type = ButtonType.Exit, Click = btnExit_Click, Shortcut = Keys.Escape });

            ucToolbarProperty1.Init(Buttons, true, "");

            // Setting ForEdit goes through the overridden setter, so the caption already matches
            // the mode before the form is shown.
            ForEdit = forEdit;

            using (var db = GetDb())
            {
                // The category list holds only the domain entries for CurrencyUnit. The context is
                // disposed once the list is assigned.
                DomaincomboBox.DataSource = new Common_BLL.DomainBll(CurrentUser).GetByDom_ID((int)MyEnums.DomainNamesConstant.CurrencyUnit, db);
            }
        }

        #region Properties

        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;

                // The caption switches between the edit wording and the add wording whenever the
                // mode changes, including the switch made when a duplicate code is found.
                this.Text = value ? "ویرایش اطلاعات واحد ارزی" : "افزودن اطلاعات واحد ارزی";
            }
        }

        public OtherProperty MyObject
        {
            get { return MyOP; }
            set
            {
                MyOP = value;

                // A null record clears the three text boxes but leaves the category selection as
                // it was.
                if (value == null)
                {
                    CodesTextBox.Text = string.Empty;
                    TitlesTextBox.Text = string.Empty;
                    SystemTitlesTextBox.Text = string.Empty;
                }
                else
                {
                    CodesTextBox.Text = value.Code.ToString();
                    TitlesTextBox.Text = value.Title;
                    // A null SystemTitle is shown as an empty box.
                    SystemTitlesTextBox.Text = (value.SystemTitle ?? "").ToString();
                    DomaincomboBox.SelectedValue = value.Dom_ID_Detail;
                }
            }
        }

        #endregion

        #region Method
        public override void CheckMahdoodiat()
        {

        }

        public override bool CheckFormFields()
        {
            // Types.ToInt of the selected value being zero or less means no category is chosen.
            // Checks stop at the first failing field, which receives focus.
            if (Types.ToInt(DomaincomboBox.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("بانک نا مشخص می باشد");
                DomaincomboBox.Focus();
                return false;
            }
            else if (Types.IsNull(TitlesTextBox.Text))
            {
                TitlesTextBox.Focus();
                TitlesTextBox.RaiseError();
                OkErrorMessage.ShowMessage(FarsiMessages.AlrifenVaredNashode);

                return false;
            }
            else return true;
        }
        #endregion

        #region Events

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            var currencyBll = new CurrencyBll(UserStatic.CurrentUser);

            // The initializer reads MyObject.ID before MyOP is replaced, so in edit mode the ID
            // comes from the previously loaded record.
            MyOP = new OtherProperty
            {
                ID = ForEdit ? MyObject.ID : 0,
                Code = checkBoxAutoCode.Checked ? 0: Types.ToInt(CodesTextBox.Text),
                Title = TitlesTextBox.Text,
                SystemTitle = SystemTitlesTextBox.Text.Trim(),
                Dom_ID_Detail = Types.ToInt(DomaincomboBox.SelectedValue),
                Dom_ID = (int)MyEnums.DomainNamesConstant.CurrencyType
            };
            using (var db = GetDb())
            {
                // MyObject now returns the record just built. On failure the dialog stays open and
                // shows the business layer's message.
                var result = ForEdit ? currencyBll.Update(MyObject, db) : currencyBll.Add(MyObject, db);

                if (result)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    OkErrorMessage.ShowMessage(currencyBll.LastOperationResult);
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmAccountMemberAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 and Escape trigger the same toolbar buttons as their shortcuts.
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
            }
        }

        private void checkBoxAutoCode_CheckedChanged(object sender, EventArgs e)
        {
            CodesTextBox.WaterMark = checkBoxAutoCode.Checked ? "هنگام ذخیره سازی داده خودکار" : "الزامی";
            CodesTextBox.Enabled = !checkBoxAutoCode.Checked;
        }

        private void CodesTextBox_Leave(object sender, EventArgs e)
        {
            // The duplicate check runs only for a non-empty code while adding.
            if (Types.IsNotNull(CodesTextBox.Text) && !ForEdit)
            {
                var currencyBll = new CurrencyBll(UserStatic.CurrentUser);
                using (var db = GetDb())
                {
                    if (currencyBll.Exists(CodesTextBox.IntegerValue, db))
                    {
                        if (YesNoMessage.ShowMessage("کد وارد شده تکراری می باشد، آیا تمایل به ویرایش اطلاعات زیر را دارید؟" + Environment.NewLine + "برای افزودن مجدد گزینه خیر را انتخاب کنید.", "اخطار") == DialogResult.Yes)
                        {
                            // The existing record is loaded by passing the typed code to GetByID.
                            // Setting ForEdit then stops further duplicate checks and turns the
                            // next save into an update.
                            MyObject = currencyBll.GetByID(CodesTextBox.IntegerValue, db);
                            ForEdit = true;
                            CheckMahdoodiat();
                        }
                    }
                }
            }
        }

        private void frmAccountMemberAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The checkbox state is stored only in add mode, under the form's Name, which is the
            // same key Load reads.
            if (!ForEdit)
            {
                var settingStatic = new ALSARIA.Static.SettingStatic();
                using (var db = GetDb())
                {
                    settingStatic.SetChkAutoCodeValue(Name, checkBoxAutoCode.Checked, db);
                }
            }
        }

        private void frmAccountMemberAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            if (!ForEdit)
            {
                var settingStatic = new ALSARIA.Static.SettingStatic();
                using(var db = GetDb())
                {

                    checkBoxAutoCode.Checked = settingStatic.GetChkAutoCodeValue(Name, db);
                }
            }
        }

        private void TitlesTextBox_Leave(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        #endregion
    }
}

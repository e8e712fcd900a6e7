/*
 * Collects one detail account and one amount, checks both, and hands the finished line back to the
 * caller through MyObject along with the dialog result. The caller chooses edit or create mode
 * through the constructor and may preload an existing line by setting MyObject. Saving runs
 * CheckFormFields first and then rebuilds the line from the picker and the text box. The old ID is
 * kept, so an edited line keeps its identity. Save and Cancel are reached from the toolbar buttons
 * or from the form's KeyDown handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Enums;
using ALSARIA.Controls;
using ALSARIA.Utility;
using ALSARIA.EntityView;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.Resource;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Sale
{
    public partial class frmCostItemAddRow : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// The line being edited or returned. It is null until MyObject is set or a save succeeds,
        /// and its ID is carried into each rebuilt line.
        /// </summary>
        BargehDetailPropertyView deta;

        public frmCostItemAddRow(bool forEdit) : base()
        {
            InitializeComponent();

            List<ToolbarButton> lst = new List<ToolbarButton>();
            lst.Add(new ToolbarButton() { Type = ALSARIA.UserControls.ButtonType.Save, Shortcut = Shortcut.F2, Click = new Action<object, EventArgs>(btnSave_Click) });
            lst.Add(new ToolbarButton() { Type = ALSARIA.UserControls.ButtonType.Cancel, Shortcut = Shortcut.Escape, Click = new Action<object, EventArgs>(btnReturn_Click) });
            // This runs after InitializeComponent because the toolbar control has to exist before
            // it can take its buttons.
            ucToolbar1.Init(lst, true, "");

            // This is set after InitializeComponent so the setter's title replaces the Text the
            // designer assigns.
            ForEdit = forEdit;
        }

        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }

            set
            {
                base.ForEdit = value;
                this.Text = value ? "ثبت سوآپ عنوان حساب اصلی" : "ایجاد عنوان حساب اصلی";
            }
        }

        public BargehDetailPropertyView MyObject
        {
            get
            {
                return deta;
            }
            set
            {
                deta = value;
                if (value == null)
                {
                    ucTafsiliProperty1.MyTafsili = null;
                    txtMablaghBedeh.Clear();
                }
                else
                {
                    // This selects the stored account by its Taf_ID and fills the amount box with
                    // the formatted Mablagh.
                    ucTafsiliProperty1.SetTafsili(value.Taf_ID);

                    txtMablaghBedeh.Text = Types.ToString(value.Mablagh, true);
                }
            }
        }

        public override bool CheckFormFields()
        {
            if (ucTafsiliProperty1.MyTafsili == null)
            {
                ucTafsiliProperty1.Focus();
                MessageForms.OkErrorMessage.ShowMessage("حیاب تفصیل انتخاب نشده است");
                return false;
            }
            if (Types.IsNull(txtMablaghBedeh.Text))
            {
                txtMablaghBedeh.Focus();
                MessageForms.OkErrorMessage.ShowMessage(Messages.ErrorEmptyFields);
                return false;
            }
            // Validation also rebuilds deta, without the account code and title, and keeps the old
            // ID. Editing the line with ID 12 keeps ID 12, while a new line gets ID 0.
            deta = new BargehDetailPropertyView()
            {
                ID = deta == null ? 0 : deta.ID,
                Taf_ID = ucTafsiliProperty1.MyTafsili.ID,
                Mablagh = txtMablaghBedeh.DecimalValue
            };
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;

            // The line is rebuilt again here. This copy adds the code and title from the chosen
            // account and parses the amount from the box's text.
            deta = new BargehDetailPropertyView()
            {
                ID = deta == null ? 0 : deta.ID,
                Taf_ID = ucTafsiliProperty1.MyTafsili.ID,
                Taf_Code = ucTafsiliProperty1.MyTafsili.Code,
                Taf_Title = ucTafsiliProperty1.MyTafsili.Title,
                Mablagh = Types.ToDecimal(txtMablaghBedeh.Text)
            };

            // Changed and an OK result tell the caller to read MyObject. Cancel leaves deta as it
            // was.
            Changed = true;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }


        private void frmCostItemAddRow_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbar1.Button(ButtonType.Save).PerformClick();
                    break;
                case Keys.F6:
                    // F6 opens the account picker's search.
                    ucTafsiliProperty1.btnSearch.PerformClick();
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    break;
                case Keys.F3:
                    break;
                case Keys.F4:
                    break;
                case Keys.Escape:
                    ucToolbar1.Button(ButtonType.Cancel).PerformClick();
                    break;
                case Keys.Delete:
                    break;
                case Keys.F5:
                    break;
                case Keys.F9:
                    break;
                case Keys.F10:
                    break;
                case Keys.F11:
                    break;
                case Keys.F12:
                    break;
                default:
                    break;
            }
        }
    }
}

/*
 * A dialog that adds or edits one Entity.Page news record. The constructor sets up the Accept and
 * Cancel toolbar buttons, the image picker and the markdown editor's configuration. Setting
 * MyObject either fills the controls from a page or resets them to defaults. Accept checks the
 * required fields, builds a new Page from the controls, and saves it through NewsBll inside a
 * database transaction. After the first successful add, later submits update the same record.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Help_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;

namespace ALSARIA.Help
{
    public partial class frmNewsAdd : frmBaseNew
    {
        /// <summary>
        /// Backs MyObject and is replaced on every submit. In edit mode it must already be set
        /// before Accept, because its ID is carried into the rebuilt page.
        /// </summary>
        Entity.Page newPage;

        public frmNewsAdd(bool forEdit)
        {
            InitializeComponent();
            tlbTop.Init(new List<ToolbarButton>
                {
                    new() { Type = ButtonType.Accept, Click = btnSubmit_Click },
                    new() { Type = ButtonType.Cancel, Click = btnCancel_Click }
                });

            ForEdit = forEdit;

            uctOtherProperty.Init(Enums.NoeRadifProperties.Image, true);

            Text = ForEdit ? "ویرایش" : "افزودن";
            using (var db = GetDb())
            {
                // The config is read through a short-lived context that is disposed once the
                // markdown control has been initialised.
                var mdConfig = new HelpConfigBll(CurrentUser).GetConfig((int)Enums.mdConfigType.Help_News, db);
                ucMarkdowm1.Init(mdConfig);
            }
        }

        public Entity.Page MyObject
        {
            get { return newPage; }
            set
            {
                newPage = value;
                // Null means a blank new entry: status active, tracking id 0 and today's Persian
                // date as an integer.
                if (value is null)
                {
                    txtTitle.Text = string.Empty;
                    txtName.Text = string.Empty;
                    ucMarkdowm1.MdText = string.Empty;
                    chkStatus.Checked = true;
                    ucTracking_Number1.Mat_ID = 0;
                    textEditor1.Text = string.Empty;
                    txtTag.Text = string.Empty;
                    uctOtherProperty.MyOtherProperty = null;
                    txtCta.Text = string.Empty;
                    ucDate.SetIntegerDate(PersianNowDate.NowInt());
                }
                else
                {
                    // Nullable page fields fall back to 0, so a missing date or property loads as
                    // 0.
                    ucTracking_Number1.Mat_ID = value.Mat_ID ?? 0;
                    txtTitle.Text = value.Title;
                    txtName.Text = value.Name;
                    chkStatus.Checked = value.Dom_ID_Status == (long)Enums.Status.Active;
                    ucMarkdowm1.MdText = value.Body;
                    textEditor1.Text = value.Style;
                    uctOtherProperty.SetOtherProperty(value.Pro_ID ?? 0);
                    txtTag.Text = value.Tag;
                    txtCta.Text = value.Cta;
                    ucDate.SetIntegerDate(value.Tarikh ?? 0);
                    // Runs last so it works on the body assigned above.
                    ucMarkdowm1.RefreshHtml();
                }
            }
        }

        void btnSubmit_Click(object sender, EventArgs e)
        {
            // Checks run in order. The first failure shows a message, focuses the offending
            // control and aborts, so nothing is built or saved.
            if (string.IsNullOrEmpty(txtTitle.Text.Trim()))
            { OkErrorMessage.ShowMessage("عنوان نمی تواند خالی باشد"); txtTitle.Focus(); return; }

            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            { OkErrorMessage.ShowMessage("نام (انگلیسی) نمی تواند خالی باشد"); txtName.Focus(); return; }

            if (uctOtherProperty.MyOtherProperty is null)
            { OkErrorMessage.ShowMessage("تصویر شاخص انتخاب نشده است"); uctOtherProperty.Focus(); return; }

            // Builds a fresh object instead of editing the loaded one. ID 0 marks an insert, while
            // edit mode keeps the existing ID.
            newPage = new Entity.Page
            {
                ID = ForEdit ? newPage.ID : 0,
                Title = txtTitle.Text.Trim(),
                Name = txtName.Text.Trim(),
                Tag = txtTag.Text.Trim(),
                Body = ucMarkdowm1.MdText,
                Style = textEditor1.Text.Trim(),
                Mat_ID = ucTracking_Number1.Mat_ID,
                Tarikh = ucDate.GetIntegerDate(),
                Pro_ID = uctOtherProperty.MyOtherProperty.ID,
                Cta = txtCta.Text.Trim(),
            };
            newPage.Dom_ID_Status = chkStatus.Checked ? (int)Enums.Status.Active : (int)Enums.Status.Passive;

            var newsBll = new NewsBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                var dbContextTransaction = db.Database.BeginTransaction();
                try
                {
                    if (!ForEdit)
                    {
                        newsBll.Add(newPage, db);
                        // Switching to edit mode means pressing Accept again calls Update rather
                        // than inserting a duplicate.
                        ForEdit = true;
                    }
                    else
                    {
                        newsBll.Update(newPage, db);
                    }

                    dbContextTransaction.Commit();
                }
                catch (Exception ex)
                {
                    // On failure the transaction is undone and the method returns before Changed
                    // is set or the success message appears.
                    dbContextTransaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // Flags the save for the caller. The form stays open after a successful save.
            Changed = true;
            OkInfoMessage.ShowMessage();
        }

        void btnCancel_Click(object sender, EventArgs e) { DialogResult = System.Windows.Forms.DialogResult.Cancel; Close(); }

        void frm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Routes through PerformClick so the keys run the same handlers as the toolbar
            // buttons.
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
                tlbTop.Button(ButtonType.Accept).PerformClick();
            else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                tlbTop.Button(ButtonType.Cancel).PerformClick();
        }
    }
}

/*
 * Replaces a stored voucher template with the master cloud server's copy that has the same guid,
 * provided that copy is not older. The constructor loads the active type list and the current
 * template. The Save button reads the configured server address, validates the form and builds a
 * request URL from the type and guid. DownloadAndUpdateAsync posts to that URL, filters and
 * date-checks the reply, and opens a download dialog whose callback runs ImportFormat.
 * ImportFormat decrypts and parses the downloaded file, then deletes the old template and inserts
 * the new one inside a single transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.IO;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.VoucherTemplate_BLL;
using ALSARIA.Finance.VoucherTemplate_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ToolbarButtonStyle = ALSARIA.UserControls.ToolbarButton;

namespace ALSARIA.Finance.VoucherTemplate
{
    public class FrmTemplateUpdateDownload : frmBaseNew
    {
        /// <summary>
        /// Backing field only. Assign through OldSf instead, so that lblTitle stays in step with
        /// it.
        /// </summary>
        private SanadFormat OldSf1;
        /// <summary>
        /// Holds the server's reply after it has been narrowed to the entries whose Guid equals
        /// OldSf.Guid.
        /// </summary>
        private List<SanadFormat> masterFormats = null;
        private IContainer components = null;
        private TableLayoutPanel groupBoxToolbar;
        private Label lblType;
        public sComboBox drpType;
        private ucToolbarProperty ucToolbarProperty;
        private Label lblTitleCaption;
        private Label lblTitle;

        #region properties
        /// <summary>
        /// The setter rewrites lblTitle on every assignment. A null value shows the waiting text,
        /// and CheckFormFields and Btn_Save_Click treat that state as "template not found".
        /// </summary>
        public SanadFormat OldSf
        {
            get=>OldSf1;
            set
            {
                OldSf1 = value;
                if (value == null)
                {
                    lblTitle.Text = TextLanguageKey.Waiting;
                }
                else
                {
                    lblTitle.Text = value.Title;
                }
            }
        }
        #endregion
        #region const

        /// <summary>
        /// The type list must be bound to drpType before SelectedValue is set, or there is no item
        /// to select. If no template matches the guid, OldSf stays null and the label keeps the
        /// waiting text. The designer disables drpType, so the type passed in here cannot be
        /// changed by the user.
        /// </summary>
        public FrmTemplateUpdateDownload(int type, string guid)
        {
            InitializeComponent();
            List<ToolbarButtonStyle> btns = new List<ToolbarButtonStyle>();
            btns.Add(new ToolbarButtonStyle() { Type = ButtonType.Save, Click = Btn_Save_Click, Shortcut = "F5", TitleCustome = "بارگیری و بروزرسانی قالب" });
            btns.Add(new ToolbarButtonStyle() { Type = ButtonType.Exit, Click = Btn_Exit_Click, Shortcut = "Esc" });
            ucToolbarProperty.Init(btns, true, "");
            using (var db = GetDb())
            {
                var domList = new DomainBll(CurrentUser).GetByDom_ID(515, db).Where(a => a.IsActive).ToList();
                drpType.DataSource = domList;
                SanadFormatBll bll = new SanadFormatBll(CurrentUser);
                OldSf = bll.GetByGuid(guid, db);
            }
            drpType.SelectedValue = type;
        }
        #endregion

        #region Methodes
        public override void CheckMahdoodiat()
        {

        }

        #endregion

        #region Events
        /// <summary>
        /// Returns false, after showing a message, when no type is selected or no current template
        /// was loaded.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (drpType.SelectedValue == null)
            {
                drpType.Focus();
                OkErrorMessage.ShowMessage("نوع قالب انتخاب نشده است. از لیست نوع قالب گزینه مورد نظر را انتخاب نمایید");
                return false;
            }
            if (OldSf == null)
            {
                OkErrorMessage.ShowMessage("قالب جاری یافت نشد.قالب دیگری را جستجو نمایید");
                return false;
            }
            return true;
        }
        /// <summary>
        /// The server address is checked before the form fields. For example, a configured value V,
        /// type 3 and guid "ab12 " give V + ConstApi.SanadFormatGetFromMasterCloud + "/3/ab12",
        /// because the guid is trimmed.
        /// </summary>
        private void Btn_Save_Click(object a, EventArgs o)
        {
            ConfigurationNewBll configBll = new ConfigurationNewBll(CurrentUser);
            Configuration config = null;
            using (var db = GetDb())
            {
                config = configBll.GetByType(ConfigurationType.MasterCloudAddress, db);
            }
            if (config == null || string.IsNullOrEmpty(config.Value))
            {
                OkErrorMessage.ShowMessage("آدرس سرور اصلی ابر تنظیم نگردیده است");
                return;
            }
            if (CheckFormFields() == false)
            {
                return;
            }
            if (OldSf == null)
            {
                OkErrorMessage.ShowMessage("قالب جاری یافت نشد.قالب دیگری را جستجو نمایید");
                return;
            }
            string serverUrl = config.Value + ConstApi.SanadFormatGetFromMasterCloud + "/" + drpType.SelectedValue.ToString()+"/" + OldSf.Guid.Trim();
            // The returned task is not awaited. The click handler returns at once, and the
            // download carries on in the async method.
            DownloadAndUpdateAsync(serverUrl);
        }

        /// <summary>
        /// Returns true only when the server answers 200, a matching copy that is not older exists,
        /// the download dialog returns OK and the import succeeds.
        /// </summary>
        private async Task<bool> DownloadAndUpdateAsync(string req)
        {
            // The toolbar is disabled and the panel hidden while the request runs. The response
            // path and the exception path both restore them.
            ucToolbarProperty.Enabled = false;
            groupBoxToolbar.Hide();
            ShowLoading();
            string content = "";
            Thread.Sleep(100);
            try
            {
                using HttpClient _httpclient = new HttpClient();
                _httpclient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // The request body is an empty JSON string. Type and guid travel only in the URL
                // path.
                StringContent StringContent = new StringContent(content, System.Text.Encoding.UTF8, "application/json");
                using HttpResponseMessage response = await _httpclient.PostAsync(req, StringContent);
                string res = await response.Content.ReadAsStringAsync();
                // The UI is restored before the status check, so every return after a response
                // leaves the form usable.
                ucToolbarProperty.Enabled = true;
                HideLoading();
                groupBoxToolbar.Show();
                // Only 200 is accepted. Any other code is shown as a number together with the raw
                // response body.
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    OkErrorMessage.ShowMessage("پاسخ دارای خطایی است" + ((int)response.StatusCode).ToString(), res);
                    return false;
                }
                else
                {
                    masterFormats = Common.Deserialize<SanadFormat>(res);
                    // A null deserialization result becomes an empty list, so the Any check below
                    // reports that no master template was found.
                    if (masterFormats == null)
                    {
                        masterFormats = new List<SanadFormat>();
                    }

                    // Compares against the untrimmed OldSf.Guid, while the URL used the trimmed
                    // value.
                    masterFormats =masterFormats.Where(a =>a.Guid==OldSf.Guid).ToList();

                    if (masterFormats.Any() == false)
                    {
                        OkErrorMessage.ShowMessage("قالب مسترسی یافت نشد");
                        return false;
                    }

                    var selectedSf = masterFormats[0];
                    // Only a strictly older registration date is rejected. A copy with an equal
                    // date still replaces the current one.
                    if (selectedSf.TarikhSabt<OldSf.TarikhSabt)
                    {
                        OkErrorMessage.ShowMessage("آخرین تاریخ ثبت این قالب در مسترکلود از قالب جاری قدیمیتر میباشد");
                        return false;
                    }

                    FrmDownload frmDownload = new FrmDownload();
                    // The callback cannot return a value, so this flag carries ImportFormat's
                    // success back to this method.
                    bool imported = false;
                    frmDownload.Init(selectedSf.Link, Application.StartupPath, selectedSf.Guid + ".hfet", selectedSf,()=> {
                        if (ImportFormat(selectedSf.Title, selectedSf.Guid, selectedSf.Dom_ID,
                            Application.StartupPath + selectedSf.Guid + ".hfet") ==false)
                        {
                            OkErrorMessage.ShowMessage("عملیات بازیابی با خطا مواجه شد");
                        }
                        else
                        {
                            imported = true;
                        }
                    });
                    // Both conditions are needed, because the download dialog can return OK even
                    // when the import inside the callback failed.
                    if (frmDownload.ShowDialog() != DialogResult.OK || imported == false)
                    {

                        return false;
                    }
                    OkInfoMessage.ShowMessage();
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the request, from deserialization or from the download dialog
                // all end here. Each one restores the UI and returns false.
                ucToolbarProperty.Enabled = true;
                HideLoading();
                groupBoxToolbar.Show();
                OkErrorMessage.ShowMessage("عملیات با هشدار مواجه شد", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Parses an XML string into a SanadFormat with DTD processing prohibited and no resolver.
        /// On any failure it shows the exception and returns null.
        /// </summary>
        private SanadFormat GetFromMemo(string req)
        {
            try
            {
                XmlSerializer objMyXmlSerializer = new XmlSerializer(typeof(SanadFormat));
                StringReader sr = new StringReader(req);
                XmlReader reader = XmlReader.Create(sr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
                SanadFormat sanadFormat = (SanadFormat)objMyXmlSerializer.Deserialize(reader);
                return sanadFormat;
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                return null;
            }
        }

        /// <summary>
        /// The memo argument is a file path. Its text is read, passed through Security.Decrypt, and
        /// then parsed as XML.
        /// </summary>
        private bool ImportFormat(string title,string guid,int type,string memo)
        {
            var sf =GetFromMemo(Security.Decrypt(File.ReadAllText(memo))) ;
            if (sf==null)
            {
                return false;
            }
            var userParameterListtt = Common.Deserialize<UserParameter>(sf.UserParameter);
            // Clears every user parameter's default value before the parameters are saved with the
            // new template.
            foreach (var item in userParameterListtt)
            {
                item.DefaultValue = "";
            }
            // The template id and each detail's ID and SF_ID are zeroed before Add, so the
            // imported rows carry no ids from the source data.
            sf.ID = 0;
            foreach (var item in sf.SanadFormatDetails)
            {
                item.ID = 0;
                item.SF_ID = 0;
            }

            SanadFormatBll sfBll = new SanadFormatBll(CurrentUser);
            using (var db = GetDb())
            {
                // Delete and Add share one transaction. If Add returns false or either call
                // throws, the rollback keeps the old template.
                var dbTransaction = db.Database.BeginTransaction();
                try
                {
                    sfBll.Delete(OldSf.ID,db);
                    if (sfBll.Add(sf, sf.SanadFormatDetails, userParameterListtt,db))
                    {
                        dbTransaction.Commit();
                        // Marks this form's result as OK. The caller sets it again before closing.
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        dbTransaction.Rollback();
                        OkErrorMessage.ShowMessage(sfBll.LastOperationResult);
                        return false;
                    }
                }
                catch (Exception e)
                {
                    dbTransaction.Rollback();
                    OkErrorMessage.ShowMessage(e.Message);
                    return false;


                }
            }

            return true;
        }


        #region Form

        /// <summary>
        /// CheckMahdoodiat is an empty override in this form.
        /// </summary>
        private void frm_Load(object a, EventArgs o)
        {
            CheckMahdoodiat();
        }

        private void Btn_Exit_Click(object a, EventArgs o)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// F5 and Esc trigger the toolbar buttons through PerformClick, so keyboard use goes
        /// through the same handlers as mouse clicks.
        /// </summary>
        private void Frm_KeyDown(object a, KeyEventArgs o)
        {
            if (o.KeyCode == Keys.F5)
            {
                ucToolbarProperty.Button(ButtonType.Save).PerformClick();
                return;
            }

            if (o.KeyCode == Keys.Escape)
            {
                ucToolbarProperty.Button(ButtonType.Exit).PerformClick();
            }
        }
        #endregion Form
        #endregion

        private void Frm_Shown(object a, EventArgs o)
        {

        }

        /// <summary>
        /// Disposes the designer container when there is one, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a two-column table: a fixed 130-pixel label column and a stretching value
        /// column. It has two 32-pixel rows for type and title, with the toolbar docked at the
        /// bottom.
        /// </summary>
        private void InitializeComponent()
        {
            groupBoxToolbar = new TableLayoutPanel();
            drpType = new sComboBox();
            lblType = new Label();
            ucToolbarProperty = new ucToolbarProperty();
            lblTitleCaption = new Label();
            lblTitle = new Label();
            groupBoxToolbar.SuspendLayout();
            SuspendLayout();
            // 
            // groupBoxToolbar
            // 
            groupBoxToolbar.ColumnCount = 2;
            groupBoxToolbar.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            groupBoxToolbar.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            groupBoxToolbar.Controls.Add(drpType, 1, 0);
            groupBoxToolbar.Controls.Add(lblType, 0, 0);
            groupBoxToolbar.Controls.Add(lblTitleCaption, 0, 1);
            groupBoxToolbar.Controls.Add(lblTitle, 1, 1);
            groupBoxToolbar.Dock = DockStyle.Fill;
            groupBoxToolbar.Location = new Point(0, 0);
            groupBoxToolbar.Name = "groupBoxToolbar";
            groupBoxToolbar.RowCount = 3;
            groupBoxToolbar.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            groupBoxToolbar.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            groupBoxToolbar.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            groupBoxToolbar.Size = new Size(495, 89);
            groupBoxToolbar.TabIndex = 2;
            // 
            // drpType
            // 
            drpType.DisplayMember = "Title";
            drpType.Dock = DockStyle.Fill;
            drpType.DropDownStyle = ComboBoxStyle.DropDownList;
            drpType.Enabled = false;
            drpType.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            drpType.FormattingEnabled = true;
            drpType.Location = new Point(3, 3);
            drpType.Name = "drpType";
            drpType.Size = new Size(359, 26);
            drpType.TabIndex = 30;
            drpType.Tag = "Type";
            drpType.ValueMember = "ID";
            // 
            // lblType
            // 
            lblType.Dock = DockStyle.Fill;
            lblType.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblType.Location = new Point(368, 0);
            lblType.Name = "lblType";
            lblType.Size = new Size(124, 32);
            lblType.TabIndex = 29;
            lblType.Tag = "Label";
            lblType.Text = "نوع قالب";
            lblType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucToolbarProperty
            // 
            ucToolbarProperty.Changed = false;
            ucToolbarProperty.Dock = DockStyle.Bottom;
            ucToolbarProperty.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucToolbarProperty.Location = new Point(0, 89);
            ucToolbarProperty.Margin = new Padding(0);
            ucToolbarProperty.Name = "ucToolbarProperty";
            ucToolbarProperty.RightToLeft = RightToLeft.Yes;
            ucToolbarProperty.Size = new Size(495, 34);
            ucToolbarProperty.TabIndex = 44;
            // 
            // lblTitleCaption
            // 
            lblTitleCaption.Dock = DockStyle.Fill;
            lblTitleCaption.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblTitleCaption.Location = new Point(368, 32);
            lblTitleCaption.Name = "lblTitleCaption";
            lblTitleCaption.Size = new Size(124, 32);
            lblTitleCaption.TabIndex = 29;
            lblTitleCaption.Tag = "Label";
            lblTitleCaption.Text = "عنوان قالب";
            lblTitleCaption.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTitle
            // 
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblTitle.Location = new Point(3, 32);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(359, 32);
            lblTitle.TabIndex = 29;
            lblTitle.Tag = "Label";
            lblTitle.Text = TextLanguageKey.Waiting;
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FrmTemplateUpdateDownload
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(495, 123);
            Controls.Add(groupBoxToolbar);
            Controls.Add(ucToolbarProperty);
            Name = "FrmTemplateUpdateDownload";
            Text = "بروزرسانی قالب از سرور اصلی";
            Load += new EventHandler(frm_Load);
            Shown += new EventHandler(Frm_Shown);
            KeyDown += new KeyEventHandler(Frm_KeyDown);
            groupBoxToolbar.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

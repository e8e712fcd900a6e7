/*
 * Fetches the list of voucher templates published at a configured web address for one template
 * type, shows only those not already stored locally in a checkbox grid, and downloads and imports
 * the ones the user leaves checked. When the form is first shown, it clicks Refresh for the user.
 * Refresh builds the address, LoadTemplatesAsync posts to it and fills the templates field, and
 * FilterExistingTemplates drops known Guids and binds the grid. Download reads that same field.
 * For each checked template it runs an FrmDownload dialog whose callback decrypts the saved file
 * and adds it to the database through ImportTemplate inside a transaction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.VoucherTemplate_BLL;
using ALSARIA.Finance.VoucherTemplate_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;

namespace ALSARIA.Finance.VoucherTemplate
{
    public partial class FrmTemplateDownload : frmBaseNew
    {
        /// <summary>
        /// Stays null until a load succeeds. The grid is bound to a separate list holding the same
        /// objects, so download reads the Selected flags from these objects.
        /// </summary>
        private List<SanadFormat> templates;

        /// <summary>
        /// The type combo is disabled in the designer, so the type passed in here fixes which
        /// templates the form lists.
        /// </summary>
        public FrmTemplateDownload(int type)
        {
            InitializeComponent();

            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = BtnRefresh_Click, Shortcut = ResourceStrings.VoucherTemplateStrings.Get(3112) });
            buttons.Add(new ToolbarButton { Type = ButtonType.Download, Click = BtnDownload_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Cancel, Click = BtnCancel_Click, Shortcut = ResourceStrings.VoucherTemplateStrings.Get(138) });
            ucToolbarProperty1.Init(buttons, true, "");

            List<IntializeGrid> columns = new List<IntializeGrid>();
            // The first column is an editable checkbox, which lets the user untick templates
            // before downloading.
            columns.Add(new IntializeGrid { NameEnglishCol = ResourceStrings.VoucherTemplateStrings.Get(3656), NameFarsiCol = ResourceStrings.VoucherTemplateStrings.Get(3676), CanEdit = true, ColumnType = JanusColumnType.CheckBox, Width = 60 });
            columns.Add(new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = ResourceStrings.VoucherTemplateStrings.Get(248), Width = 150 });
            ucGridJanusProperty1.Initialize(columns);
            ucGridJanusProperty1.CheckAllChanged += new ucGridJanusProperty.delCheckAllChanged(Grid_CheckAllChanged);

            using (HesabdariDBDataContext db = GetDb())
            {
                List<Domain> domains = new DomainBll(CurrentUser).GetByDom_ID(515, db).Where(d => d.IsActive).ToList();
                // Entry ID 0 is put first; Refresh adds no type filter to the address when it is
                // selected.
                domains.Insert(0, new Domain { ID = 0, Title = ResourceStrings.VoucherTemplateStrings.Get(3692) });
                drpType.DataSource = domains;
            }
            drpType.SelectedValue = type;
        }

        /// <summary>
        /// Sets every bound row to the state of the select-all box, then pushes the edits into the
        /// grid and redraws it so the checkboxes show the change.
        /// </summary>
        private void Grid_CheckAllChanged()
        {
            if (ucGridJanusProperty1.DataSource == null)
                return;

            List<SanadFormat> rows = ucGridJanusProperty1.GetDataRows<SanadFormat>();
            foreach (SanadFormat row in rows)
            {
                row.Selected = ucGridJanusProperty1.btnSelectAll.Checked;
            }
            ucGridJanusProperty1.DG.UpdateData();
            ucGridJanusProperty1.DG.Refresh();
        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Download needs a chosen type and a bound grid. The grid is left null after a failed
        /// load, so this also stops Download from reading templates before any list arrived.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (drpType.SelectedValue == null)
            {
                drpType.Focus();
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.VoucherTemplateStrings.Get(3718));
                return false;
            }
            if (ucGridJanusProperty1.DataSource == null)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.VoucherTemplateStrings.Get(3784));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the base address from configuration with a short-lived context and refuses to load
        /// when it is missing or empty.
        /// </summary>
        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            ConfigurationNewBll configurationBll = new ConfigurationNewBll(CurrentUser);
            Configuration configuration = null;
            using (HesabdariDBDataContext db = GetDb())
            {
                configuration = configurationBll.GetByType(ConfigurationType.VoucherTemplateDownloadUrl, db);
            }

            if (configuration == null || string.IsNullOrEmpty(configuration.Value))
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.VoucherTemplateStrings.Get(3846));
                return;
            }

            // The type is appended only for a real type. With type 0 the address is the configured
            // value unchanged; with type 7 it is that value, a suffix from the resource strings,
            // then "7". The task is started without being awaited, so this handler returns before
            // the list arrives.
            string url = configuration.Value + (Types.ToInt(drpType.SelectedValue) > 0 ? ResourceStrings.VoucherTemplateStrings.Get(3964) + drpType.SelectedValue.ToString() : "");
            LoadTemplatesAsync(url);
        }

        /// <summary>
        /// Posts an empty body and expects the template list back. The toolbar and grid are hidden
        /// while it waits and are restored on every path, including the exception path, so the form
        /// never stays locked.
        /// </summary>
        private async Task<bool> LoadTemplatesAsync(string req)
        {
            ucToolbarProperty1.Enabled = false;
            tableLayoutPanel1.Hide();
            ShowLoading();
            string body = "";
            Thread.Sleep(500);
            try
            {
                HttpResponseMessage response;
                string result;
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(ResourceStrings.VoucherTemplateStrings.Get(5736)));
                    StringContent content = new StringContent(body, Encoding.UTF8, ResourceStrings.VoucherTemplateStrings.Get(5736));
                    using (response = await client.PostAsync(req, content))
                    {
                        result = await response.Content.ReadAsStringAsync();
                    }
                }

                ucToolbarProperty1.Enabled = true;
                HideLoading();
                tableLayoutPanel1.Show();

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    // A non-OK reply clears the grid, so CheckFormFields then blocks Download, and
                    // the error shows the status code together with the reply body.
                    ucGridJanusProperty1.DataSource = null;
                    MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.VoucherTemplateStrings.Get(5772) + ((int)response.StatusCode).ToString(), result);
                    return false;
                }

                templates = ALSARIA.Utility.Common.Deserialize<SanadFormat>(result);
                // A null result becomes an empty list so that the filter and the count check below
                // still work.
                if (templates == null)
                    templates = new List<SanadFormat>();
                foreach (SanadFormat template in templates)
                {
                    // Every fetched template starts checked; the user only unticks the ones to
                    // skip.
                    template.Selected = true;
                }
                FilterExistingTemplates();
                return true;
            }
            catch (Exception ex)
            {
                ucGridJanusProperty1.DataSource = null;
                ucToolbarProperty1.Enabled = true;
                HideLoading();
                tableLayoutPanel1.Show();
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.VoucherTemplateStrings.Get(5792), ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Removes templates whose Guid is already stored for the selected type. The grid gets a
        /// copy of the list, so an empty result still binds, and Download then reports that nothing
        /// is selected.
        /// </summary>
        private void FilterExistingTemplates()
        {
            using (HesabdariDBDataContext db = GetDb())
            {
                List<string> existingGuids = new SanadFormatBll(CurrentUser).GetExistsGuid(Types.ToInt(drpType.SelectedValue), db);
                if (existingGuids != null && existingGuids.Any())
                {
                    templates = templates.Where(t => !existingGuids.Contains(t.Guid)).ToList();
                }
            }
            ucGridJanusProperty1.DataSource = templates.ToList();
            if (templates.Count == 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.VoucherTemplateStrings.Get(3980));
            }
        }

        private void BtnDownload_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            // Reads Selected from the templates field, which holds the same objects the grid rows
            // were built from.
            List<SanadFormat> selected = templates.Where(t => t.Selected).ToList();
            if (selected.Count == 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.VoucherTemplateStrings.Get(4052));
                return;
            }

            FrmDownload frmDownload = null;
            foreach (SanadFormat template in selected)
            {
                // The saved file is named after the template Guid plus an extension from the
                // resource strings. A name that fails the check is reported and skipped, and the
                // remaining templates go on.
                string fileName = template.Guid + ResourceStrings.VoucherTemplateStrings.Get(4130);
                if (!IsPlainFileName(fileName))
                {
                    MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.VoucherTemplateStrings.Get(5626));
                    continue;
                }
                // The callback clears this flag when import fails, so the loop can tell a finished
                // download from a finished import.
                bool imported = true;
                frmDownload = new FrmDownload();
                frmDownload.Init(template.Link, Application.StartupPath, fileName, template, () =>
                {
                    if (!ImportTemplate(template.Title, template.Guid, template.Dom_ID, string.Concat(Application.StartupPath, fileName)))
                    {
                        imported = false;
                        MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.VoucherTemplateStrings.Get(5626));
                    }
                });
                DialogResult dr = frmDownload.ShowDialog();
                frmDownload.Dispose();
                // Stops at the first cancelled dialog or failed import. Templates imported before
                // that stay in the database, and the success message and OK result are reached
                // only when the loop runs to its end.
                if (dr != DialogResult.OK || !imported)
                    return;
            }

            MessageForms.OkInfoMessage.ShowMessage();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Accepts only a bare name with no directory part, no invalid characters and not "." or
        /// "..". For example, "a/b.x" fails because Path.GetFileName gives "b.x", which differs
        /// from the input.
        /// </summary>
        private static bool IsPlainFileName(string fileName)
        {
            return !string.IsNullOrEmpty(fileName)
                && fileName == Path.GetFileName(fileName)
                && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && fileName != "." && fileName != "..";
        }

        private SanadFormat DeserializeTemplate(string xml)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(SanadFormat));
                StringReader reader = new StringReader(xml);
                // DTDs are rejected and no resolver is set, so the parser loads no external
                // entities.
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (XmlReader xmlReader = XmlReader.Create(reader, settings))
                {
                    SanadFormat template = (SanadFormat)serializer.Deserialize(xmlReader);
                    return template;
                }
            }
            catch (Exception ex)
            {
                // Shows the error and returns null, which ImportTemplate treats as a failed
                // import.
                MessageForms.OkErrorMessage.ShowMessage(ex);
                return null;
            }
        }

        private bool ImportTemplate(string title, string guid, int domId, string filePath)
        {
            // The downloaded file holds encrypted text; it is decrypted first and then read as
            // SanadFormat XML.
            SanadFormat template = DeserializeTemplate(ALSARIA.Utility.Security.Decrypt(File.ReadAllText(filePath)));
            if (template == null)
                return false;

            // A null parameter list becomes empty, and default values are cleared before saving.
            List<UserParameter> userParameters = ALSARIA.Utility.Common.Deserialize<UserParameter>(template.UserParameter) ?? new List<UserParameter>();
            foreach (UserParameter parameter in userParameters)
            {
                parameter.DefaultValue = "";
            }
            // The header and detail IDs, and each detail's link to its header, are zeroed so no
            // key values from the source are passed to Add.
            template.ID = 0;
            foreach (SanadFormatDetail detail in template.SanadFormatDetails)
            {
                detail.ID = 0;
                detail.SF_ID = 0;
            }

            SanadFormatBll sanadFormatBll = new SanadFormatBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The header, details and parameters are added in one transaction. A false result
                // or an exception rolls all of them back and shows the reason.
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    if (sanadFormatBll.Add(template, template.SanadFormatDetails, userParameters, db))
                    {
                        transaction.Commit();
                        // Marks this form as having imported something, even if a later template
                        // in the loop fails.
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        transaction.Rollback();
                        MessageForms.OkErrorMessage.ShowMessage(sanadFormatBll.LastOperationResult);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                    return false;
                }
            }
            return true;
        }

        private void FrmTemplateDownload_Load(object sender, EventArgs e)
        {
            // Its override is empty, so loading runs no checks.
            CheckMahdoodiat();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// F2 and Escape go through the toolbar buttons, so they follow the same path as the
        /// Download and Cancel clicks.
        /// </summary>
        private void FrmTemplateDownload_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ButtonType.Download).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbarProperty1.Button(ButtonType.Cancel).PerformClick();
            }
        }

        private void FrmTemplateDownload_Shown(object sender, EventArgs e)
        {
            // Loads the list as soon as the form first appears, using the type set in the
            // constructor.
            ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
        }
    }
}

/*
 * Fetches a list of report files for one fixed report type from a web service, lets the user tick
 * some, then downloads each one and stores it in the database. Showing the form clicks Search,
 * which reads the service address from configuration, posts to it, and fills the grid with the
 * returned items whose Guid is not yet stored for that type. Download opens one modal download
 * window per ticked item, in order, and SaveReport stores each finished file in its own
 * transaction. The objects in _reportJsonFiles are shared by the search, the grid and the download
 * steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.EntityView;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.ReportGenerator_BLL.Models;
using Microsoft.EntityFrameworkCore.Storage;
using System.IO;
using System.Threading;
using System.Net.Http;
using Application = System.Windows.Forms.Application;

namespace ALSARIA.ReportGenerator
{
    public class FrmReportDownload : frmBaseNew
    {
        /// <summary>
        /// Null until a search succeeds. After that it holds the server's items minus those already
        /// stored, each set to Selected when loaded; Download reads Selected from these objects.
        /// </summary>
        private List<ReportJsonFile> _reportJsonFiles;
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblme1;
        public sComboBox drpType;
        private ucToolbarProperty ucToolbar;
        private ucGridJanusProperty ucGrid;

        #region -- Constructor --
        /// <summary>
        /// type is the ID of the report type and becomes the combo box's value once its data source
        /// is loaded. Since drpType is disabled in InitializeComponent, the user cannot change it.
        /// </summary>
        public FrmReportDownload(int type)
        {
            _reportJsonFiles = null;
            InitializeComponent();

            var buttons = new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Search, Click = BtnSearch_Click, Shortcut = "F3" },
                new ToolbarButton { Type = ButtonType.Download, Click = BtnDownload_Click },
                new ToolbarButton { Type = ButtonType.Back, Click = BtnBack_Click, Shortcut = "Esc" }
            };
            ucToolbar.Init(buttons, true, "");

            var columns = new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = nameof(ReportJsonFile.Selected), NameFarsiCol = "انتخاب", CanEdit = true, ColumnType = JanusColumnType.CheckBox, Width = 60 },
                new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "عنوان", Width = 150 }
            };
            ucGrid.Initialize(columns);
            ucGrid.CheckAllChanged += new ucGridJanusProperty.delCheckAllChanged(OnCheckAllChanged);

            using var db = GetDb();
            drpType.DataSource = new DomainBll(UserStatic.CurrentUser).GetByDom_ID((int)DomainHint.TypeTadoinPishfarz, db);
            drpType.SelectedValue = type;
        }

        /// <summary>
        /// Copies the grid's select-all checkbox onto every row's Selected flag, then pushes the
        /// change to the grid and redraws it. Does nothing while no list is loaded.
        /// </summary>
        private void OnCheckAllChanged()
        {
            if (ucGrid.DataSource == null)
            {
                return;
            }

            var r = ucGrid.GetDataRows<ReportJsonFile>();
            foreach (var t in r)
            {
                t.Selected = ucGrid.btnSelectAll.Checked;
            }

            ucGrid.DG.UpdateData();
            ucGrid.DG.Refresh();
        }
        #endregion

        #region -- Overrides --

        public override void CheckMahdoodiat()
        {

        }

        /// <summary>
        /// Guards Download: a type must be selected and the grid must hold a list. A failed request
        /// sets the grid to null, so this also blocks downloads from a stale _reportJsonFiles left
        /// by an earlier search.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (drpType.SelectedValue == null)
            {
                drpType.Focus();
                OkErrorMessage.ShowMessage(Messages.Is_Required(lblme1.Text));
                return false;
            }

            if (ucGrid.DataSource == null)
            {
                OkErrorMessage.ShowMessage(Messages.Show_in_Grid);
                return false;
            }

            return true;
        }

        #endregion

        #region -- Events --

        #region -- Toolbar --
        private void BtnSearch_Click(object a, EventArgs o)
        {
            var configurationBLL = new ConfigurationNewBll(CurrentUser);
            Configuration cnfgr = null;

            using (var separator = GetDb())
            {
                cnfgr = configurationBLL.GetByType(ConfigurationType.ApiTadoinDalsaliaUrl, separator);
            }

            if (cnfgr == null || string.IsNullOrEmpty(cnfgr.Value))
            {
                OkErrorMessage.ShowMessage(Messages.ConfigMissing(lblme1.Text));
                return;
            }

            // The request address is the configured value with the type ID appended as text. For
            // example, a base value B and type 7 give B7.
            var req = cnfgr.Value + drpType.SelectedValue.ToString();
            // The task is not awaited. LoadListFile shows its own error messages, so its bool
            // result is not used here.
            LoadListFile(req);
        }

        /// <summary>
        /// While the request runs, the toolbar is disabled and the layout is hidden behind the
        /// loading indicator. Both the success path and the catch restore them before showing any
        /// message, so the form is usable again whatever the outcome.
        /// </summary>
        private async Task<bool> LoadListFile(string req)
        {
            ucToolbar.Enabled = false;
            tableLayoutPanel1.Hide();
            this.ShowLoading();
            var res = "";
            Thread.Sleep(500);
            try
            {
                using var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(Constants.ApllictionJson));

                // The request is a POST whose JSON body is the empty string held in res.
                var stringContent = new StringContent(res, Encoding.UTF8, Constants.ApllictionJson);

                using var response = await httpClient.PostAsync(req, stringContent);

                var result = await response.Content.ReadAsStringAsync();

                ucToolbar.Enabled = true;
                this.HideLoading();
                tableLayoutPanel1.Show();

                // Any status other than 200 clears the grid and shows the numeric code, for
                // example 404, with the response body as detail.
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    ucGrid.DataSource = null;
                    OkErrorMessage.ShowMessage("خطا در فراخوانی فایل های وب سرویس "+ "   کد خطا: "+ ((int)response.StatusCode).ToString(), result);
                    return false;
                }
                _reportJsonFiles = Utility.Common.Deserialize<ReportJsonFile>(result);

                // A null result from Deserialize becomes an empty list, so LoadGridData and the
                // later Where calls can enumerate it.
                if (_reportJsonFiles == null)
                {
                    _reportJsonFiles = new List<ReportJsonFile>();
                }

                // Every fetched item starts ticked, so pressing Download without changes takes all
                // of them.
                foreach (var item in _reportJsonFiles)
                {
                    item.Selected = true;
                }

                LoadGridData();

                return true;
            }
            catch (Exception a)
            {
                // This path catches connection and deserialization failures. The grid is cleared
                // so that CheckFormFields refuses to start a download.
                ucGrid.DataSource = null;
                ucToolbar.Enabled = true;
                this.HideLoading();
                tableLayoutPanel1.Show();
                OkErrorMessage.ShowMessage("خطا در فراخوانی فایل های وب سرویس", a.Message);

                return false;
            }
        }

        #endregion

        /// <summary>
        /// Drops items whose Guid is already recorded for the selected type, so a report is not
        /// stored twice. For example, if the service returns A, B and C and the database already
        /// has B, the grid shows A and C.
        /// </summary>
        private void LoadGridData()
        {
            using (var db = GetDb())
            {
                var tmp = new ReportJsonCreatorBll(CurrentUser).GetExistsGuid(Types.ToInt(drpType.SelectedValue), db);
                if (tmp != null && tmp.Any())
                {
                    _reportJsonFiles = _reportJsonFiles.Where(n => !tmp.Contains(n.Guid)).ToList();
                }
            }
            // The grid gets a new list holding the same item objects as _reportJsonFiles, which
            // BtnDownload_Click later filters by Selected. An empty result still sets the grid,
            // then tells the user there is nothing left to fetch.
            ucGrid.DataSource = _reportJsonFiles.ToList();

            if (_reportJsonFiles.Count == 0)
            {
                OkErrorMessage.ShowMessage(Messages.EstelamMojodNistFinal("فایل گزارشی"));
            }
        }

        private void BtnDownload_Click(object a, EventArgs o)
        {
            if (!CheckFormFields())
            {
                return;
            }

            var msgLst = _reportJsonFiles.Where(n => n.Selected).ToList();
            if (msgLst.Count == 0)
            {
                OkErrorMessage.ShowMessage("هیچ موردی برای دانلود انتخاب نشده است");
                return;
            }

            FrmDownload d = null;
            foreach (ReportJsonFile item in msgLst)
            {
                // Per-item flag that the completion callback sets to false when SaveReport fails.
                // It is checked after the dialog closes.
                var saved = true;
                d = new FrmDownload();
                // Each file is written to the application's startup folder, named as its Guid plus
                // .zip. The item itself is passed to the download window.
                d.Init(item.Link,
                    Application.StartupPath,
                    item.Guid + ".zip",
                    item,
                    () =>
                    {
                        // Runs as the download's completion callback, after the download window
                        // has set its Path to the file it wrote: the folder passed to Init, a
                        // separator, then the Guid plus ".zip".
                        if (!SaveReport(item.Title, item.Guid, item.Dom_ID,
                                d.Path, item.ControlStructureDetails))
                        {
                            saved = false;
                            OkErrorMessage.ShowMessage("خطا در ذخیره سازی فایل دانلود شده");
                        }
                    });
                // Reports are downloaded one after another. If any download dialog does not return
                // OK or its report is not saved, the loop stops there, but reports saved earlier
                // stay committed because each SaveReport has its own transaction.
                var dr = d.ShowDialog();
                d.Dispose();
                if (dr != System.Windows.Forms.DialogResult.OK || !saved)
                {
                    return;
                }
            }

            // Reached only when every ticked report returned OK and was saved. The form then
            // closes with OK.
            OkInfoMessage.ShowMessage();
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Stores one downloaded report: an Attachment record for the selected type, its control
        /// structure details and the file bytes. All of these go in one transaction, so either
        /// every row is committed or none is. Returns false after showing a message when an add
        /// fails or an exception is thrown, for example when the file at path cannot be read.
        /// </summary>
        private bool SaveReport(string title, string guid, int dom_id, string path, List<ControlStructureDetail> csdLst)
        {
            var attachment = new Attachment
            {
                Guid = guid,
                Title = title,
                Reference_ID = Types.ToInt(drpType.SelectedValue),
                Dom_ID = dom_id,
                Description = ReportStatics.ATTACHMENT_DESCRIPTION
            };

            // The attachment is stored with a deactivated status and marked as a downloaded report
            // with a zip extension. It is stamped with the current Persian date, the time and the
            // user.
            attachment.Dom_ID_Status = (int)Domains.NameTafkik.DeActive;
            attachment.Dom_ID_AttachmentType = (int)AttachmentType.DownloadedReport;
            attachment.Dom_ID_FileType = (int)Domains.Attachment.OtherFileType;
            attachment.FileExtension = Constants.FileExtensionZip;
            attachment.TarikhSabt = PersianNowDate.NowInt();
            attachment.SaatSabt = PersianNowDate.NowTimeInt();
            attachment.CodeKarbar = UserStatic.CurrentUser.ID;
            var attachmentImageBLL = new ReportGeneratorBll(UserStatic.CurrentUser);

            using (var db = GetDb())
            {
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    if (attachmentImageBLL.Add(attachment, db))
                    {
                        if (csdLst != null && csdLst.Any())
                        {
                            ControlStructureDetailBll ctrlLst = new ControlStructureDetailBll(CurrentUser);
                            foreach (var csd in csdLst)
                            {
                                // ID is reset to 0 so each detail is added as a new row. Att_ID
                                // links the detail to attachment.ID as it stands after the
                                // attachment was added in this transaction.
                                csd.ID = 0;
                                csd.Att_ID = attachment.ID;
                                ctrlLst.Add(csd, db);
                            }
                        }

                        var ai = new AttachmentImag
                        {
                            ID = 0,
                            ATT_ID = attachment.ID
                        };

                        // The whole zip file is read into memory and becomes the Value of the
                        // attachment's image row.
                        byte[] b2 = File.ReadAllBytes(path);
                        ai.Value = b2;
                        var attimgbll = new AttachmentImageBll(AttachmentType.DownloadedReport, CurrentUser);
                        if (attimgbll.Add(ai, db))
                        {
                            transaction.Commit();
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else
                        {
                            transaction.Rollback();
                            OkErrorMessage.ShowMessage(attimgbll.LastOperationResult);
                            return false;
                        }
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(attachmentImageBLL.LastOperationResult);
                        return false;
                    }
                }
                catch (Exception a3)
                {
                    // Rolling back removes the attachment and any details already added in this
                    // transaction.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(a3.Message);
                    return false;
                }
            }

            return true;
        }


        private void FrmReportDownload_Load(object a, EventArgs o) => CheckMahdoodiat();
        private void BtnBack_Click(object a, EventArgs o)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void FrmReportDownload_KeyDown(object a, KeyEventArgs o)
        {
            if (o.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.OkAndNew).PerformClick();
            }
            else if (o.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Back).PerformClick();
            }
        }

        /// <summary>
        /// Starts the search as soon as the form is first shown, so the list loads without a click.
        /// </summary>
        private void FrmReportDownload_Shown(object a, EventArgs o)
        {
            ucToolbar.Button(ButtonType.Search).PerformClick();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The type label and combo box share the 32-pixel first row, the grid spans both columns
        /// below them, and the toolbar docks at the bottom. drpType is disabled here, so the
        /// constructor's type is the only source of its value. Load, Shown and KeyDown are wired at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            ucGrid = new ucGridJanusProperty();
            drpType = new sComboBox();
            lblme1 = new Label();
            ucToolbar = new ucToolbarProperty();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(ucGrid, 0, 1);
            tableLayoutPanel1.Controls.Add(drpType, 1, 0);
            tableLayoutPanel1.Controls.Add(lblme1, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(586, 328);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // ucGrid
            // 
            ucGrid.Changed = false;
            tableLayoutPanel1.SetColumnSpan(ucGrid, 2);
            ucGrid.DataSource = null;
            ucGrid.Dock = DockStyle.Fill;
            ucGrid.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucGrid.Location = new Point(4, 35);
            ucGrid.Margin = new Padding(4, 3, 4, 3);
            ucGrid.Name = "ucGrid";
            ucGrid.NextControlForSendingFocuse = null;
            ucGrid.PrintSettings = null;
            ucGrid.RightToLeft = RightToLeft.Yes;
            ucGrid.ShowColumnHeader = true;
            ucGrid.ShowFilterBar = false;
            ucGrid.ShowGroupBox = false;
            ucGrid.ShowGroupTotal = false;
            ucGrid.ShowLblSelectAll = true;
            ucGrid.ShowRowHeader = true;
            ucGrid.ShowToolBar = true;
            ucGrid.ShowTotalRow = false;
            ucGrid.Size = new Size(578, 290);
            ucGrid.TabIndex = 31;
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
            drpType.Size = new Size(450, 26);
            drpType.TabIndex = 30;
            drpType.Tag = "Type";
            drpType.ValueMember = "ID";
            // 
            // lblme1
            // 
            lblme1.Dock = DockStyle.Fill;
            lblme1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblme1.Location = new Point(459, 0);
            lblme1.Name = "lblme1";
            lblme1.Size = new Size(124, 32);
            lblme1.TabIndex = 29;
            lblme1.Tag = "Type";
            lblme1.Text = "نوع :";
            lblme1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucToolbar
            // 
            ucToolbar.Changed = false;
            ucToolbar.Dock = DockStyle.Bottom;
            ucToolbar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucToolbar.Location = new Point(0, 328);
            ucToolbar.Margin = new Padding(0);
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = RightToLeft.Yes;
            ucToolbar.Size = new Size(586, 34);
            ucToolbar.TabIndex = 44;
            // 
            // FrmReportDownload
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(586, 362);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbar);
            Name = "FrmReportDownload";
            Text = "دانلود گزارش";
            Load += new EventHandler(FrmReportDownload_Load);
            Shown += new EventHandler(FrmReportDownload_Shown);
            KeyDown += new KeyEventHandler(FrmReportDownload_KeyDown);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

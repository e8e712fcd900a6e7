/*
 * Shows a stored report definition in a preview pane and lets the user export, print or copy it. A
 * report comes either as a ready FastReport object or as an attachment id whose bytes are loaded
 * into FastReport or Stimulsoft, as the attachment's Dom_ID selects. Loading goes in this order:
 * prompt for dynamic parameters, read the attachment into MyObject, merge default and caller
 * parameters, set the connection, register the data, apply the licence watermark, then attach a
 * viewer to pnlBase. The toolbar handlers all work on currentItem, the FastReport report, and
 * share the "img" folder under the startup path as scratch space for exported page images.
 */
using FastReport;
using FastReport.Preview;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Users.Classes;
using ALSARIA.ViewEntity;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Render;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.ReportGenerator
{
    /// <summary>
    /// MDI-capable preview form; the builder type, the two report objects and the viewer fields
    /// decide which engine the shared helpers act on.
    /// </summary>
    public class FrmReportPreview : frmBaseView
    {
        

        /// <summary>
        /// Builds nothing: the toolbar, panel and report are all left unset.
        /// </summary>
        public FrmReportPreview()
        {

        }

        /// <summary>
        /// Replaced by a fresh control on every FastReport load, so it always refers to the control
        /// currently in pnlBase.
        /// </summary>
        private PreviewControl previewControl1;

        /// <summary>
        /// Starts as Fast, so setParamaters and registerData target currentItem unless SetReport
        /// switches to Stimul.
        /// </summary>
        Enums.ReportBuilderType p_reportBuilderType = ReportBuilderType.Fast;
        /// <summary>
        /// The FastReport report shown and used by every export, print and copy handler; it stays
        /// null on the Stimulsoft path.
        /// </summary>
        FastReport.Report currentItem = null;
        /// <summary>
        /// The Stimulsoft report, set only by setStimulReport and read by CheckVersion and
        /// setParamaters on that path.
        /// </summary>
        StiReport stimulRpt = null;
        StiPreviewControl viewer = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// currentItem is assigned before the helpers run, because registerData, setParamaters and
        /// CheckVersion all read it.
        /// </summary>
        public FrmReportPreview(FastReport.Report rpt)
        {
            InitializeComponent();
            Initialize();
            IsMdiContainer = true;
            currentItem = rpt;
            this.previewControl1 = new PreviewControl()
            {
                Dock = DockStyle.Fill,
                ToolbarVisible = true,
            };
            // One context serves both the default structure and the default parameters, and it is
            // disposed before the preview is shown.
            using (HesabdariDBDataContext db = GetDb())
            {
                registerData(db);
                setParamaters(db);
            }
            // Must run after previewControl1 exists, since it may hide that control's toolbar.
            CheckVersion();
            this.pnlBase.Controls.Add(this.previewControl1);
            currentItem.Preview = this.previewControl1;
            currentItem.Show(this);
            KeyDown += FrmReportPreview_KeyDown;
        }

        /// <summary>
        /// With Details present the setting is used as it is; otherwise a single detail with null
        /// data and an empty source name is built, and setFastReport skips registering that null
        /// data.
        /// </summary>
        public FrmReportPreview(int attId, ReportSettingModelView setting)
        {
            InitializeComponent();
            Initialize();
            if (setting.Details != null)
                SetReport(attId, setting);
            else
                SetReport(attId, null, "", setting.LstParam, setting.DisableDynamicParameter);
        }

        /// <summary>
        /// Wraps one data source and its name in a single-detail setting, and leaves dynamic
        /// parameter prompting on.
        /// </summary>
        public FrmReportPreview(int attId, IEnumerable lstData, string dataSourceName, Dictionary<string, dynamic> lstParam = null)
        {
            InitializeComponent();
            Initialize();
            SetReport(attId, lstData, dataSourceName, lstParam, false);
        }

        /// <summary>
        /// Picks the first report that GetAllView returns for the type; when there is none it shows
        /// a message and returns, leaving pnlBase empty.
        /// </summary>
        public FrmReportPreview(ReportType type, IEnumerable lstData, string dataSourceName, Dictionary<string, dynamic> lstParam)
        {
            InitializeComponent();
            Initialize();

            List<AttachmentView> lstReport = null;
            using (var db = GetDb())
            {
                ReportGeneratorBll reportBll = new ReportGeneratorBll(CurrentUser);
                lstReport = reportBll.GetAllView(type, db);
            }
            if (lstReport == null || !lstReport.Any())
            {
                OkErrorMessage.ShowMessage(MessageManager.GetMessage(5008));
                return;
            }
            // DisableDynamicParameter keeps its default of false here, so SetReport may still ask
            // for parameters.
            ReportSettingModelView setting = new ReportSettingModelView()
            {
                LstParam = lstParam,
                ReportType = type,
                Details = new List<ReportSettingDetailModelView>() { new ReportSettingDetailModelView() { DataSourceName = dataSourceName, LstData = lstData } }
            };
            SetReport(lstReport[0].ID, setting);
        }

        /// <summary>
        /// Builds the toolbar entries; each entry binds a message-text title and name to one of the
        /// handlers below.
        /// </summary>
        private void Initialize()
        {
            List<ToolbarButton> lstButton = new List<ToolbarButton>();
            lstButton.Add(new ToolbarButton()
            {
                Type = ButtonType.EXPORT,
                Title = MessageManager.GetMessage(5082),
                Image = Images.Png(ImageType.Pdf),
                Name = MessageManager.GetMessage(5122),
                Click = ImgOutputBtn_Click
            });
            lstButton.Add(new ToolbarButton()
            {
                Type = ButtonType.EXPORT,
                Title = MessageManager.GetMessage(5154),
                Image = Images.Png(ImageType.Psd),
                Name = MessageManager.GetMessage(5194),
                Click = pdfOutput_Click
            });
            // This entry is of the SEPRATOR type yet is wired to PrintBtn_Click; its title is set
            // after Init through SetTitle by button type.
            lstButton.Add(new ToolbarButton()
            {
                Type = ButtonType.SEPRATOR,
                Click = PrintBtn_Click
            });
            lstButton.Add(new ToolbarButton()
            {
                Type = ButtonType.EXPORT,
                Title = MessageManager.GetMessage(5222),
                Image = Images.Png(ImageType.Print32_32),
                Name = MessageManager.GetMessage(5252),
                Click = PrintBtn_Click2
            });
            lstButton.Add(new ToolbarButton()
            {
                Type = ButtonType.EXPORT,
                Title = MessageManager.GetMessage(5278),
                Image = Images.Png(ImageType.Outprint32_32),
                Name = MessageManager.GetMessage(5312),
                Click = PrintBtn_Click3
            });
            lstButton.Add(new ToolbarButton()
            {
                Type = ButtonType.EXPORT,
                Title = MessageManager.GetMessage(5342),
                Image = Images.Png(ImageType.Outprint2_32_32),
                Name = MessageManager.GetMessage(5386),
                Click = PrintBtn_Click4
            });
            lstButton.Add(new ToolbarButton()
            {
                Type = ButtonType.EXPORT,
                Title = MessageManager.GetMessage(5420),
                Image = Images.Png(ImageType.Copy),
                Name = MessageManager.GetMessage(5448),
                Click = CopyBtn_Click
            });
            lstButton.Add(new ToolbarButton()
            {
                Type = ButtonType.EXIT,
                Click = ExitButton_Click
            });
            // Init receives the finished list, so entries added after this call would not appear.
            toolBar_1.Init(lstButton);
            toolBar_1.SetTitle(ButtonType.SEPRATOR, MessageManager.GetMessage(5488));
        }

        void SetReport(int attId, IEnumerable lstData, string dataSourceName, Dictionary<string, dynamic> lstParam, bool DisableDynamicParameter)
        {
            ReportSettingModelView setting = new ReportSettingModelView()
            {
                LstParam = lstParam,
                DisableDynamicParameter = DisableDynamicParameter,
                Details = new List<ReportSettingDetailModelView>() { new ReportSettingDetailModelView() { DataSourceName = dataSourceName, LstData = lstData } }
            };
            SetReport(attId, setting);
        }

        /// <summary>
        /// Loads the attachment for attId and hands it to the FastReport or Stimulsoft path; every
        /// failure ends in a message box rather than an exception, except one raised while merging
        /// prompted parameters.
        /// </summary>
        void SetReport(int attId, ReportSettingModelView setting)
        {
            if (!setting.DisableDynamicParameter)
            {
                // The parameter count decides whether FrmLoadParameter opens at all; with zero
                // parameters, or a cancelled dialog, the report loads with only the parameters
                // already in setting.
                int paramCount = 0;
                using (var db = GetDb())
                {
                    ReportGeneratorBll reportBll = new ReportGeneratorBll(CurrentUser);
                    paramCount = reportBll.GetParametersCount(attId, db);
                }
                if (paramCount > 0)
                {
                    using (FrmLoadParameter frm = new FrmLoadParameter(attId))
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (setting.LstParam == null)
                        {
                            setting.LstParam = new Dictionary<string, dynamic>();
                        }
                        // Dictionary.Add throws when a prompted key is already in LstParam, and
                        // this merge sits outside any try.
                        foreach (var item in frm.lstDynamicParameter)
                        {
                            setting.LstParam.Add(item.Key, item.Value);
                        }
                    }
                }
            }

            AttachmentImageBll attBll = new AttachmentImageBll(AttachmentType.Report, CurrentUser);

            using (var db = GetDb())
            {
                // The transaction is rolled back on both paths, so this read leaves nothing
                // committed.
                var trans = db.Database.BeginTransaction();
                try
                {
                    MyObject = attBll.GetByAtt_ID(attId, db);
                    trans.Rollback();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    // The message combines the BLL's LastOperationResult text with the exception
                    // text, and loading stops.
                    OkErrorMessage.ShowMessage(attBll.LastOperationResult.FarsiMessage + Environment.NewLine + ex.Message);
                    return;
                }
            }

            if (MyObject == null)
            {
                OkErrorMessage.ShowMessage(MessageManager.GetMessage(5522));
            }
            else
            {
                try
                {
                    ReportGeneratorBll reportBll = new ReportGeneratorBll(UserStatic.CurrentUser);
                    using (var db = GetDb())
                    {
                        Attachment showAtt = reportBll.GetByID(attId, db);
                        // Only an exact match with the Fast enum value selects FastReport; any
                        // other Dom_ID goes to Stimulsoft.
                        if (showAtt.Dom_ID == (int)ReportBuilderType.Fast)
                        {
                            p_reportBuilderType = ReportBuilderType.Fast;
                            setFastReport(setting, db);
                        }
                        else
                        {
                            p_reportBuilderType = ReportBuilderType.Stimul;
                            // Only the first detail is passed on; an empty Details list throws
                            // here, and the catch below shows it.
                            setStimulReport(setting.Details[0].LstData, setting.Details[0].DataSourceName, setting.LstParam, db);
                        }
                    }
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }
        #region MyRegion
        /// <summary>
        /// Loads the FastReport definition from MyObject's bytes, applies parameters and data, and
        /// then swaps in a new preview control.
        /// </summary>
        void setFastReport(ReportSettingModelView setting, HesabdariDBDataContext db)
        {
            IsMdiContainer = true;
            currentItem = new FastReport.Report();
            System.IO.Stream s = new MemoryStream(MyObject.Value.ToArray());
            currentItem.Load(s);

            if (setting.LstParam == null)
            {
                setting.LstParam = new Dictionary<string, dynamic>();
            }
            ReportConfig rptConfig = new ReportConfig();
            var param = rptConfig.GetDefaultParams(db);
            // Caller parameters are appended after the defaults and applied in list order, so a
            // caller key that repeats a default key wins; for example, default X=1 then caller X=5
            // leaves X at 5.
            foreach (var item in setting.LstParam)
            {
                param.Add(new ReportParameterModelView() { Key = item.Key, Value = item.Value });
            }
            foreach (var item in param)
            {
                currentItem.SetParameterValue(item.Key, item.Value);
            }
            // Receives the merged list, defaults included, so the connection is built from the
            // same values the report sees.
            rptConfig.SetConnection(currentItem, param);
            if (setting.Details != null)
            {
                foreach (var item in setting.Details)
                {
                    if (item.LstData != null)
                        currentItem.RegisterData(item.LstData, item.DataSourceName);
                }
            }

            // Registers "LocalStructure" after the caller's sources, next to them in the report's
            // data.
            registerData(db);
            // Removes the previous preview control, so a reload does not stack two previews in the
            // panel.
            if (pnlBase.Controls.Contains(previewControl1))
            {
                pnlBase.Controls.Remove(previewControl1);
            }
            previewControl1 = new PreviewControl()
            {
                Dock = DockStyle.Fill,
                ToolbarVisible = true,
            };
            CheckVersion();
            this.pnlBase.Controls.Add(this.previewControl1);
            currentItem.Preview = this.previewControl1;
            currentItem.Show(this);
            KeyDown += FrmReportPreview_KeyDown;

        }

        /// <summary>
        /// Applies only the default parameters to whichever engine is active; the FastReport branch
        /// also sets parameter values, while the Stimulsoft branch only sets the connection.
        /// </summary>
        void setParamaters(HesabdariDBDataContext db)
        {
            ReportConfig rptConfig = new ReportConfig();
            var param = rptConfig.GetDefaultParams(db);
            foreach (var item in param)
            {
                if (p_reportBuilderType == ReportBuilderType.Fast)
                    currentItem.SetParameterValue(item.Key, item.Value);
            }
            if (p_reportBuilderType == ReportBuilderType.Fast)
                rptConfig.SetConnection(currentItem, param);
            else
                rptConfig.SetConnectionStimul(stimulRpt, param);
        }

        /// <summary>
        /// Adds the default structure as "LocalStructure" on FastReport only; on Stimulsoft it does
        /// nothing.
        /// </summary>
        void registerData(HesabdariDBDataContext db)
        {
            ReportConfig rptConfig = new ReportConfig();
            var defaultStructure = rptConfig.GetDefaultStructure(db);
            if (p_reportBuilderType == ReportBuilderType.Fast)
                currentItem.RegisterData(defaultStructure, "LocalStructure");
        }
        #endregion
        /// <summary>
        /// For two specific values of the licence field it hides the viewer toolbar and stamps
        /// every page with a watermark whose text depends on which of the two values matched; for
        /// any other value it changes nothing.
        /// </summary>
        void CheckVersion()
        {
            LicenceConfiguration lc = LicenceStatic.Licence;

            if (lc.Dom_ID_NoeGhofl == 2100 || lc.Dom_ID_NoeGhofl == 469)
            {
                if (p_reportBuilderType == ReportBuilderType.Fast)
                {
                    previewControl1.ToolbarVisible = false;
                    // One Watermark instance is assigned to every page.
                    FastReport.Watermark d = new FastReport.Watermark();
                    d.Enabled = true;
                    d.Text = string.Format(MessageManager.GetMessage(5602), lc.Dom_ID_NoeGhofl == 2100 ? MessageManager.GetMessage(5668) : MessageManager.GetMessage(5650));
                    foreach (ReportPage item in currentItem.Pages)
                    {
                        item.Watermark = d;
                    }
                }
                else
                {
                    // StiOptions is a static option, so this setting is not limited to this form's
                    // viewer.
                    StiOptions.Viewer.Windows.ShowToolbar = false;
                    foreach (StiPage item in stimulRpt.Pages)
                    {
                        item.Watermark.Text = string.Format(MessageManager.GetMessage(5602), lc.Dom_ID_NoeGhofl == 2100 ? MessageManager.GetMessage(5668) : MessageManager.GetMessage(5650));
                        item.Watermark.Angle = 45;
                    }
                }

            }
        }

        /// <summary>
        /// Builds a new Stimulsoft viewer and report, sets report variables and data, and renders
        /// into pnlBase in place of whatever was there.
        /// </summary>
        void setStimulReport(IEnumerable lstData, string dataSourceName, Dictionary<string, dynamic> lstParams, HesabdariDBDataContext db)
        {
            viewer = new StiPreviewControl();
            viewer.Dock = DockStyle.Fill;
            stimulRpt = new StiReport();

            System.IO.Stream s = new MemoryStream(MyObject.Value.ToArray());
            stimulRpt.Load(s);
            if (lstParams == null)
            {
                lstParams = new Dictionary<string, dynamic>();
            }
            HeaderBLL _headerBLL = new HeaderBLL(CurrentUser);
            Header _header = _headerBLL.GetByCode(1, db);
            List<ReportParameterModelView> param = new List<ReportParameterModelView>();
            // "org_name" goes in first, taken from the header with code 1, or set to empty when
            // there is no such header.
            param.Add(new ReportParameterModelView() { Key = "org_name", Value = _header != null ? _header.Name : "" });
            foreach (var item in lstParams)
            {
                param.Add(new ReportParameterModelView() { Key = item.Key, Value = item.Value });
            }


            // Existing variables are overwritten and missing ones are added, so a caller key
            // "org_name" is added first and then overwritten by the caller's value.
            foreach (var item in param)
            {
                if (stimulRpt.Dictionary.Variables.Contains(item.Key))
                    stimulRpt.Dictionary.Variables[item.Key].ValueObject = item.Value;
                else
                    stimulRpt.Dictionary.Variables.Add(item.Key, item.Value);
            }
            ReportConfig rptConfig = new ReportConfig();
            rptConfig.SetConnectionStimul(stimulRpt, param);
            if (lstData != null)
                stimulRpt.RegBusinessObject(dataSourceName, lstData);

            // Runs before Render so that the watermark changes are part of the rendered pages.
            CheckVersion();
            // Clear rather than Remove, so any FastReport preview left from an earlier load is
            // dropped too.
            pnlBase.Controls.Clear();
            pnlBase.Controls.Add(viewer);
            stimulRpt.Render();
            viewer.Report = stimulRpt;
        }

        #region fButtonsEven
        /// <summary>
        /// The loaded attachment; its Value bytes are the report definition that both load paths
        /// read, and it is null when lookup found nothing.
        /// </summary>
        public Entity.AttachmentImag MyObject { get; set; }

        private void FrmReportPreview_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Prepare rebuilds the pages before the 300 dpi image export; the default name is only a
        /// suggestion in the dialog.
        /// </summary>
        private void ImgOutputBtn_Click(object sender, EventArgs e)
        {
            SaveFileDialog theDialog = new SaveFileDialog();
            theDialog.FileName = "File.Png";

            if (theDialog.ShowDialog() != DialogResult.OK)
                return;

            currentItem.Prepare();
            FastReport.Export.Image.ImageExport IMG_export = new FastReport.Export.Image.ImageExport();
            IMG_export.Resolution = 300;
            currentItem.Export(IMG_export, theDialog.FileName);
        }

        private void pdfOutput_Click(object sender, EventArgs e)
        {
            SaveFileDialog theDialog = new SaveFileDialog();
            theDialog.FileName = "File.Pdf";

            if (theDialog.ShowDialog() != DialogResult.OK)
                return;

            // Fonts are embedded so the PDF keeps the report's typefaces on machines that lack
            // them.
            currentItem.Prepare();
            FastReport.Export.Pdf.PDFExport PDF_export = new FastReport.Export.Pdf.PDFExport();
            PDF_export.EmbeddingFonts = true;

            currentItem.Export(PDF_export, theDialog.FileName);
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Empties the img folder, exports the pages as images, then starts the user's stored
        /// program with the image paths as arguments.
        /// </summary>
        private void PrintBtn_Click(object sender, EventArgs e)
        {
            string imageName = Guid.NewGuid().ToString() + ".png";
            string printFolderPath = Application.StartupPath + "\\img";
            // The startup path must not contain quote, space, quote, the same sequence that
            // separates file names in the argument string built below.
            if (printFolderPath.Contains("\" \""))
            {
                OkErrorMessage.ShowMessage("SᵢC˜r:̱users- ḩgj˜yͥqͥa ˢ˜m˜kminiann ⁠naṭnsͪ");
                return;
            }
            if (!Directory.Exists(printFolderPath))
            {
                Directory.CreateDirectory(printFolderPath);
            }

            // Delete failures are swallowed, so a locked file just stays in the folder.
            string[] files = Directory.GetFiles(printFolderPath);
            foreach (string file in files)
            {
                try
                {
                    System.IO.File.Delete(file);
                }
                catch (Exception)
                { }
            }

            currentItem.Prepare();
            FastReport.Export.Image.ImageExport IMG_export = new FastReport.Export.Image.ImageExport();
            IMG_export.Resolution = 300;

            // imageName already ends in ".png", so a GUID g yields a file named "Pageg.png.png".
            currentItem.Export(IMG_export, printFolderPath + "\\Page" + imageName + ".png");
            files = Directory.GetFiles(printFolderPath);
            String file_names = "";
            // Only files with this run's prefix are passed on, which leaves out any old file that
            // could not be deleted.
            foreach (string item in files)
            {
                string[] temp = item.Split('\\');
                string file_name = temp[temp.Count() - 1];
                if (file_name.StartsWith("Page" + imageName))
                {
                    // Each path is followed by quote, space, quote, and a quote is added in front
                    // below; for paths A and B the argument begins "A" "B".
                    file_names += item + "\"" + " \"";
                }
            }

            #region embva
            string path = "";
            SettingsBll _SettingBll = new SettingsBll(CurrentUser);
            Setting cache = null;
            using (var db = GetDb())
            {
                // The program path is a per-user setting keyed by "masir_chaap" and this form's
                // Name.
                cache = _SettingBll.GetUserSetting("masir_chaap", Name, "", db);
            }
            if (cache != null)
            {
                path = cache.Value;
            }
            // A stored path that no longer points to an existing file counts as missing, and the
            // user is asked again.
            if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path))
            {
                FrmSelectPath frBrowser = new FrmSelectPath();
                if (frBrowser.ShowDialog() == DialogResult.OK)
                {
                    using (var db = GetDb())
                    {
                        var trans = db.Database.BeginTransaction();
                        try
                        {
                            // The chosen path is saved and committed before it is used; if the
                            // save fails, nothing is started.
                            _SettingBll.SaveSetting(new Setting() { FormName = Name, Gorooh = "", Name = "masir_chaap", Value = frBrowser.SelectedPath, Kar_ID = CurrentUser.ID }, db);
                            trans.Commit();
                            path = frBrowser.SelectedPath;
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            OkErrorMessage.ShowMessage(ex);
                            return;
                        }
                    }
                }
                else
                    return;
            }
            #endregion

            try
            {
                System.Diagnostics.Process.Start(path, "\"" + file_names);
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
            }
        }

        /// <summary>
        /// Same steps as PrintBtn_Click, but the program path is kept under its own key
        /// "masir_chaap2", so the two buttons can start different programs.
        /// </summary>
        private void PrintBtn_Click2(object sender, EventArgs e)
        {
            string imageName = Guid.NewGuid().ToString() + ".png";
            string printFolderPath = Application.StartupPath + "\\img";
            if (printFolderPath.Contains("\" \""))
            {
                OkErrorMessage.ShowMessage("SᵢC˜r:̱users- ḩgj˜yͥqͥa ˢ˜m˜kminiann ⁠naṭnsͪ");
                return;
            }
            if (!Directory.Exists(printFolderPath))
            {
                Directory.CreateDirectory(printFolderPath);
            }

            string[] files = Directory.GetFiles(printFolderPath);
            foreach (string file in files)
            {
                try
                {
                    System.IO.File.Delete(file);
                }
                catch (Exception)
                { }
            }

            currentItem.Prepare();
            FastReport.Export.Image.ImageExport IMG_export = new FastReport.Export.Image.ImageExport();
            IMG_export.Resolution = 300;

            currentItem.Export(IMG_export, printFolderPath + "\\Page" + imageName + ".png");
            files = Directory.GetFiles(printFolderPath);
            String file_names = "";
            foreach (string item in files)
            {
                string[] temp = item.Split('\\');
                string file_name = temp[temp.Count() - 1];
                if (file_name.StartsWith("Page" + imageName))
                {
                    file_names += item + "\"" + " \"";
                }
            }

            #region embva
            string path = "";
            SettingsBll _SettingBll = new SettingsBll(CurrentUser);
            Setting cache = null;
            using (var db = GetDb())
            {
                cache = _SettingBll.GetUserSetting("masir_chaap2", Name, "", db);
            }
            if (cache != null)
            {
                path = cache.Value;
            }
            if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path))
            {
                FrmSelectPath frBrowser = new FrmSelectPath();
                if (frBrowser.ShowDialog() == DialogResult.OK)
                {
                    using (var db = GetDb())
                    {
                        var trans = db.Database.BeginTransaction();
                        try
                        {
                            _SettingBll.SaveSetting(new Setting() { FormName = Name, Gorooh = "", Name = "masir_chaap2", Value = frBrowser.SelectedPath, Kar_ID = CurrentUser.ID }, db);
                            trans.Commit();
                            path = frBrowser.SelectedPath;
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            OkErrorMessage.ShowMessage(ex);
                            return;
                        }
                    }
                }
                else
                    return;
            }
            #endregion

            try
            {
                System.Diagnostics.Process.Start(path, "\"" + file_names);
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
            }
        }

        /// <summary>
        /// ClearChache runs first, so the page images are exported and also put on the clipboard
        /// before a fixed file path is opened through the shell.
        /// </summary>
        private void PrintBtn_Click3(object sender, EventArgs e)
        {
            ClearChache();
            try
            {
                string imgPath = @"C:\webproject2021_EMJ\BarcodePrinter.ddd";

                System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo(imgPath)
                {
                    UseShellExecute = true,
                    Verb = "open"
                };
                // With UseShellExecute and the "open" verb, the file opens in whatever program the
                // system associates with its extension.
                Process.Start(processStartInfo);
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
            }
        }

        /// <summary>
        /// Has the same body as PrintBtn_Click3.
        /// </summary>
        private void PrintBtn_Click4(object sender, EventArgs e)
        {
            ClearChache();
            try
            {
                string imgPath = @"C:\webproject2021_EMJ\BarcodePrinter.ddd";

                System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo(imgPath)
                {
                    UseShellExecute = true,
                    Verb = "open"
                };
                Process.Start(processStartInfo);
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
            }
        }

        /// <summary>
        /// The copy itself happens in ClearChache; the message is shown only after that returns
        /// without an exception.
        /// </summary>
        private void CopyBtn_Click(object sender, EventArgs e)
        {
            ClearChache();
            OkInfoMessage.ShowMessage("Report pages were copied to the clipboard.");
        }

        /// <summary>
        /// Empties the img folder, exports the pages as 300 dpi images, and places every file then
        /// in the folder on the clipboard as a file drop list.
        /// </summary>
        void ClearChache()
        {
            string imageName = Guid.NewGuid().ToString() + ".png";
            string printFolderPath = Application.StartupPath + "\\img";
            if (!Directory.Exists(printFolderPath))
            {
                Directory.CreateDirectory(printFolderPath);
            }
            string[] files = Directory.GetFiles(printFolderPath);
            foreach (string file in files)
            {
                try
                {
                    System.IO.File.Delete(file);
                }
                catch (Exception)
                { }
            }

            currentItem.Prepare();
            FastReport.Export.Image.ImageExport IMG_export = new FastReport.Export.Image.ImageExport();
            IMG_export.Resolution = 300;

            currentItem.Export(IMG_export, printFolderPath + "\\Page" + imageName + ".png");
            files = Directory.GetFiles(printFolderPath);
            // Unlike the print handlers, there is no prefix filter, so any file that survived
            // deletion is copied as well.
            StringCollection strCol = new StringCollection();
            foreach (string item in files)
            {
                strCol.Add(item);
            }
            Clipboard.SetFileDropList(strCol);
        }
        #endregion

        private void FrmReportPreview_Shown(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Disposes the components container when present, then lets the base form dispose its
        /// controls.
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
        /// Builds the toolbar docked at the top and pnlBase filling the rest; pnlBase is the host
        /// that every load path fills with a viewer.
        /// </summary>
        private void InitializeComponent()
        {
            toolBar_1 = new ucToolbarProperty();
            pnlBase = new Panel();
            SuspendLayout();
            // 
            // toolBar_1
            // 
            toolBar_1.Changed = false;
            toolBar_1.Dock = DockStyle.Top;
            toolBar_1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            toolBar_1.Location = new System.Drawing.Point(0, 0);
            toolBar_1.Margin = new Padding(0);
            toolBar_1.Name = "toolBar_1";
            toolBar_1.RightToLeft = RightToLeft.Yes;
            toolBar_1.Size = new System.Drawing.Size(527, 34);
            toolBar_1.TabIndex = 45;
            // 
            // pnlBase
            // 
            pnlBase.Dock = DockStyle.Fill;
            pnlBase.Location = new System.Drawing.Point(0, 34);
            pnlBase.Name = "pnlBase";
            pnlBase.Size = new System.Drawing.Size(527, 393);
            pnlBase.TabIndex = 46;
            // 
            // FrmReportPreview
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(527, 427);
            Controls.Add(pnlBase);
            Controls.Add(toolBar_1);
            Name = "FrmReportPreview";
            RightToLeft = RightToLeft.No;
            Text = "ym˜na˜vi gḩoståaaṭoh";
            Shown += FrmReportPreview_Shown;
            KeyDown += FrmReportPreview_KeyDown;
            ResumeLayout(false);
        }

        /// <summary>
        /// Toolbar that Initialize fills with the export, print, copy and exit entries.
        /// </summary>
        private ucToolbarProperty toolBar_1;
        /// <summary>
        /// Host panel for the FastReport PreviewControl or the Stimulsoft viewer, whichever was
        /// loaded last.
        /// </summary>
        private Panel pnlBase;
    }
}

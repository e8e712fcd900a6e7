/*
 * Hosts a report designer for one kind of record and stores the edited layout as a database
 * record. The constructor empties a scratch folder under the startup directory and picks a random
 * scratch file path. It then creates the designer control and the report, and loads the stored
 * record through the MyObject setter. That setter writes the stored layout to the scratch file and
 * loads it into the designer. If nothing is stored or loading fails, it builds a default layout
 * from DataType instead. Confirming reads the scratch file back and adds or updates the record in
 * one transaction, while cancelling only closes the form.
 */
using System;
using System.Reflection;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX.Export;
using Environment = System.Environment;
using ALSARIA.Static;
using ALSARIA.Controls;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Common_BLL;
using ALSARIA.Controls.MessageForms;
using FastReport.Design.StandardDesigner;
using FastReport;
using FastReport.Utils;
using System.Text.Json;
namespace ALSARIA.UserControls.Forms
{
    public partial class FrmReportDesigner : frmBaseView
    {
        /// <summary>
        /// Chooses between Update and Add on save, and decides whether ID and Dom_ID_Detail are
        /// copied from MyObject.
        /// </summary>
        public bool ForEdit { get; set; }
        OtherProperty _MyObject;
        public OtherProperty MyObject {
            get => _MyObject;
            // Setting this property loads the designer as a side effect, so myReport,
            // designerControl1 and _ReportPath must already exist; the constructor assigns it
            // last.
            set
            {
                _MyObject = value;
                if (value==null)
                {
                    // With no stored record and no DataType there is nothing to build from, so the
                    // designer is left without a report.
                    if (DataType==null)
                    {
                        return;
                    }

                    GenerateInternalReport();
                }
                else
                {
                    try
                    {
                        // The stored Value is used as the full layout text, and it passes through
                        // the scratch file because the report is loaded from a path.
                        System.IO.File.WriteAllText(_ReportPath, value.Value);
                        myReport.Load(_ReportPath);
                        designerControl1.Report = myReport;
                    }
                    catch
                    {
                        // Any failure in writing or loading, such as text that does not parse as a
                        // layout, falls back to the generated default layout.
                        GenerateInternalReport();

                    }
                }

            }
        }
        public object DataType { get; set; }
        Report myReport;
        string _ReportPath;
        public FrmReportDesigner(int pro_ID, object dataType, bool forEdit)
        {
            _ReportPath = "";
            components = null;
            InitializeComponent2();
            DataType = dataType;
            ForEdit = forEdit;
            // Every file already in this folder is deleted before a new path is chosen, and
            // deletions that throw, for example on a locked file, are skipped without notice.
            _ReportPath = Application.StartupPath + @"\DesignerReports";
            if (!System.IO.Directory.Exists(_ReportPath))
            {
                System.IO.Directory.CreateDirectory(_ReportPath);
            }
            var filesToDelete=System.IO.Directory.GetFiles(_ReportPath);
            foreach (var f in filesToDelete)
            {
                try
                {
                    System.IO.File.Delete(f);

                }
                catch
                {

                }
            }
            // The file is named r plus a number from 1 to 999999, for example r48213.frx.
            _ReportPath = Application.StartupPath + @"\DesignerReports\r" + new Random().Next(1,1000000).ToString() + @".frx";
            // The designer control must exist before MyObject is assigned below, because the
            // setter hands the loaded report to it.
            this.RelaceDeviceToolbarWithHelperToolbar();
            myReport = new Report();
            using (var db = GetDb())
            {
                MyObject = new ReportDesignerBll(UserStatic.CurrentUser).GetByID(pro_ID,db);
            }
        }
        /// <summary>
        /// Creates the designer control, which InitializeComponent2 does not create, turns off its
        /// save prompt and adds it to the panel only once.
        /// </summary>
        void RelaceDeviceToolbarWithHelperToolbar()
        {
            designerControl1 = new DesignerControl();
            designerControl1.AskSave = false;
            designerControl1.Dock = DockStyle.Fill;
            // No cell is given, so the panel puts the control in the first free cell, row 0,
            // because the toolbar already holds row 1.
            if (!tableLayoutPanel1.Controls.Contains(designerControl1))
                tableLayoutPanel1.Controls.Add(designerControl1);
        }

        /// <summary>
        /// Writes a minimal layout and loads it the same way as a stored one. Its dictionary lists
        /// every public property of DataType's runtime type as a column and every public property
        /// of ReportParameters as a parameter, all typed System.Object. For example, a type with
        /// properties Id and Name yields two Column elements named Id and Name.
        /// </summary>
        void GenerateInternalReport()
        {
            if (DataType == null) return;
            var str = new StringBuilder();
            str.Append(@"<?xml version=""1.0"" encoding=""utf-8"" standalone=""no"" ?>" + Environment.NewLine);
            str.Append(@"<Report ScriptLanguage=""CSharp"" ReportInfo.Created=""08/17/2021 15:16:56"" ReportInfo.Modified=""08/17/2021 15:16:56"" ReportInfo.CreatorVersion=""1.0.0.0"">" + Environment.NewLine);
            str.Append(@"  <Dictionary>" + Environment.NewLine);
            var typeName = DataType.GetType().Name;
            str.Append(@"    <BusinessObjectDataSource Name=""" + typeName + @""" ReferenceName=""" + typeName + @""" DataType=""null"" Enabled=""true"">" + Environment.NewLine);
            var properties = DataType.GetType().GetProperties();
            foreach (var property in properties)
            {
                str.Append(@"      <Column Name=""" + property.Name + @""" DataType=""System.Object""/>" + Environment.NewLine);
            }
            str.Append(@"    </BusinessObjectDataSource>" + Environment.NewLine);
            properties = new ReportParameters().GetType().GetProperties();
            foreach (var parameter in properties)
            {
                str.Append(@"    <Parameter Name=""" + parameter.Name + @""" DataType=""System.Object""/>" + Environment.NewLine);
            }
            str.Append(@"  </Dictionary>" + Environment.NewLine);
            // Width 297 and height 210 with Landscape set give a wide page. The bands are stacked:
            // Data1 starts at 104.55, just below the 103.95-high title, and the footer starts at
            // 209.1 = 104.55 + 103.95 + 0.6.
            str.Append(@"  <ReportPage Name=""Page1"" Landscape=""true"" PaperWidth=""297"" PaperHeight=""210"" RawPaperSize=""9"" Watermark.Font=""Tahoma, 36pt"">" + Environment.NewLine);
            str.Append(@"    <ReportTitleBand Name=""ReportTitle1"" Width=""1047.06"" Height=""103.95"" />" + Environment.NewLine);
            str.Append(@"    <DataBand Name=""Data1"" Top=""104.55"" Width=""1047.06"" Height=""103.95"" />" + Environment.NewLine);
            str.Append(@"    <PageFooterBand Name=""PageFooter1"" Top=""209.1"" Width=""1047.06"" Height=""103.95"" />" + Environment.NewLine);
            str.Append(@"  </ReportPage>" + Environment.NewLine);
            str.Append(@"</Report>" + Environment.NewLine);
            str.Append(@"" + Environment.NewLine);
            System.IO.File.WriteAllText(_ReportPath, str.ToString());
            myReport.Load(_ReportPath);
            designerControl1.Report = myReport;


        }
        void btnSave_Click(object sender, EventArgs e)
        {
            // Closes with Cancel and stores nothing.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            designerControl1.AskSave = true;
            designerControl1.Report?.Save(_ReportPath);
            // New records get ID 0 and Dom_ID_Detail 0, and edits keep both from the loaded
            // record. Dom_ID is always 472. Value is the scratch file's contents at the moment of
            // clicking.
            var obj = new OtherProperty()
            {
                ID = ForEdit ? MyObject.ID : 0,
               
                Dom_ID = 472,
                Dom_ID_Detail = ForEdit ? MyObject.Dom_ID_Detail:0,
                Value = System.IO.File.ReadAllText(_ReportPath),
            };
            var bll=new ReportDesignerBll(UserStatic.CurrentUser);
            using (var db=GetDb())
            {
                // Add or Update runs inside this transaction. A false result or an exception rolls
                // it back and leaves the form open so the user can try again.
                var tr = db.Database.BeginTransaction();
                try
                {
                    // Only a true result commits, shows the success message and closes the form
                    // with OK.
                    if ((ForEdit ? bll.Update(obj, db) : bll.Add(obj, db)))
                    {
                        tr.Commit();
                        OkInfoMessage.ShowMessage();
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        tr.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
               }
                catch (Exception ex)
                {
                    tr.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                return;
                }
            }
           
        }
    }
}

/*
 * Hosts a FastReport designer for one stored report layout and saves the edited layout back
 * through ReportDesignerBll as an OtherProperty. The constructor empties the TempReport folder,
 * chooses a random temporary file, creates the designer control and report, and then assigns the
 * stored record. The MyObject setter writes the record's Value to that file and loads it into the
 * designer; when loading fails, or there is no record, it falls back to a template built from
 * DataType's properties. Save reads the temporary file back as the record's Value and, in a
 * transaction, updates or adds it depending on ForEdit, so the file path is state shared by
 * loading and saving.
 */
namespace ALSARIA.Common.InfoForms
{
    using ALSARIA.Common_BLL;
    using ALSARIA.Controls;
    using ALSARIA.Controls.MessageForms;
    using ALSARIA.Entity;
    using ALSARIA.EntityView;
    using ALSARIA.Static;
    using ALSARIA.UserControls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;

    public class FrmReportDesigner : frmBaseView
    {
        /// <summary>
        /// Decides whether Save calls Update or Add, and whether ID and Dom_ID_Detail are copied
        /// from the loaded record.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ForEdit;
        private OtherProperty _MyObject;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _DataType;
        private string filePath = "";
        private FastReport.Report fastReport1;
        private IContainer components;
        private FastReport.Design.StandardDesigner.DesignerControl designerControl1;
        private TableLayoutPanel tableLayoutPanel1;
        private ucToolbarProperty ucToolbarProperty1;

        public bool ForEdit
        {
            get => 
                this._ForEdit;
            set => 
                this._ForEdit = value;
        }

        public OtherProperty MyObject
        {
            get => 
                this._MyObject;
            // Needs filePath, fastReport1 and designerControl1 to be set already, since every
            // branch writes the file and hands the report to the designer.
            set
            {
                this._MyObject = value;
                if (value != null)
                {
                    try
                    {
                        File.WriteAllText(this.filePath, value.Value);
                        this.fastReport1.Load(this.filePath);
                        this.designerControl1.Report = this.fastReport1;
                    }
                    catch
                    {
                        this.InitializeMyObject();
                    }
                }
                else
                {
                    // With no record and no DataType, the designer is left without a report.
                    if (this.DataType == null)
                    {
                        return;
                    }
                    this.InitializeMyObject();
                }
            }
        }

        /// <summary>
        /// Only the runtime type of this object is used, to name the template class and list its
        /// properties.
        /// </summary>
        public object DataType
        {
            get => 
                this._DataType;
            set => 
                this._DataType = value;
        }

        /// <summary>
        /// The order matters: filePath, the designer control and the report object are all created
        /// before MyObject is assigned, because its setter uses all three.
        /// </summary>
        public FrmReportDesigner(int pro_ID, object dataType, bool forEdit)
        {
            this.InitializeComponent();
            List<ToolbarButton> items = new List<ToolbarButton>();
            items.Add(new ToolbarButton {
                Type = ButtonType.Save,
                Click = new Action<object, EventArgs>(this.btnSave_Click),
                Shortcut = "F2"
            });
            items.Add(new ToolbarButton {
                Type = ButtonType.Exit,
                Click = new Action<object, EventArgs>(this.btnExit_Click),
                Shortcut = "F8"
            });
            this.ucToolbarProperty1.Init(items, true, "");
            this.DataType = dataType;
            this.ForEdit = forEdit;
            this.filePath = System.Windows.Forms.Application.StartupPath + @"\TempReport";
            // Every file in the folder is deleted first, and any file that cannot be deleted is
            // silently skipped.
            if (!Directory.Exists(this.filePath))
            {
                Directory.CreateDirectory(this.filePath);
            }
            string[] files = Directory.GetFiles(this.filePath);
            foreach (string str in files)
            {
                try
                {
                    File.Delete(str);
                }
                catch
                {
                }
            }
            // Next(1, 0xf4240) yields 1 to 999,999, giving a name such as TempReport\48213.txt.
            this.filePath = System.Windows.Forms.Application.StartupPath + @"\TempReport\" + new Random().Next(1, 0xf4240).ToString() + ".txt";
            this.InitializeDesigner();
            this.fastReport1 = new FastReport.Report();
            using (ALSARIA.Entity.HesabdariDBDataContext db = base.GetDb())
            {
                // The record returned by GetByID goes through the MyObject setter, which loads it
                // or builds the template.
                this.MyObject = new ReportDesignerBll(UserStatic.CurrentUser).GetByID(pro_ID, db);
            }
        }

        /// <summary>
        /// The toolbar already occupies row 1 of the panel, so the designer added here goes into
        /// the free first row that fills the form.
        /// </summary>
        private void InitializeDesigner()
        {
            this.designerControl1 = new FastReport.Design.StandardDesigner.DesignerControl();
            this.designerControl1.AskSave = false;
            this.designerControl1.Dock = DockStyle.Fill;
            if (!this.tableLayoutPanel1.Controls.Contains(this.designerControl1))
            {
                this.tableLayoutPanel1.Controls.Add(this.designerControl1);
            }
        }

        /// <summary>
        /// Builds the template text from DataType. For example, a runtime type Invoice with
        /// properties Id and Total produces a class Invoice_Report : Invoice with one line each for
        /// Id and Total, a ReportParameters line, and then one line per ReportParameters property.
        /// </summary>
        private void InitializeMyObject()
        {
            if (this.DataType != null)
            {
                StringBuilder builder = new StringBuilder();
                builder.Append("//1" + Environment.NewLine);
                builder.Append("using System;" + Environment.NewLine);
                builder.Append("using System.IO;" + Environment.NewLine);
                string name = this.DataType.GetType().Name;
                builder.Append("namespace ReportTamam" + Environment.NewLine + "{" + Environment.NewLine + " public class " + name + "_Report : " + name + Environment.NewLine + "  {" + Environment.NewLine);
                foreach (PropertyInfo info in this.DataType.GetType().GetProperties())
                {
                    builder.Append("  public " + info.PropertyType.Name + " " + info.Name + " { get; set; } " + Environment.NewLine);
                }
                builder.Append("  public ReportParameters ReportParameters { get; set; } " + Environment.NewLine);
                foreach (PropertyInfo info2 in new ReportParameters().GetType().GetProperties())
                {
                    builder.Append("  public " + info2.PropertyType.Name + " " + info2.Name + " { get; set; } " + Environment.NewLine);
                }
                builder.Append("}" + Environment.NewLine);
                builder.Append("}" + Environment.NewLine);
                builder.Append("//2" + Environment.NewLine);
                builder.Append("using System.Globalization;" + Environment.NewLine);
                builder.Append("using FastReport;" + Environment.NewLine);
                builder.Append("using FastReport.Data;" + Environment.NewLine);
                builder.Append("" + Environment.NewLine);
                builder.Append("" + Environment.NewLine);
                // Overwrites the temporary file and sets the same text as the report script, so the
                // designer shows the text last written there.
                System.IO.File.WriteAllText(this.filePath, builder.ToString());
                this.fastReport1.ScriptText = builder.ToString();
                this.designerControl1.Report = this.fastReport1;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Turns on the designer's save prompt, which the constructor had turned off.
            this.designerControl1.AskSave = true;
            // A new record starts with ID 0, while an edit keeps the loaded record's ID.
            OtherProperty property = new OtherProperty {
                ID = this.ForEdit ? this._MyObject.ID : 0
            };
            // Every layout is saved with this same fixed Dom_ID.
            property.Dom_ID = 0x1d8;
            property.Dom_ID_Detail = this.ForEdit ? this._MyObject.Dom_ID_Detail : new int?(0);
            // The designer's report is written to the temporary file, and the saved Value is its text.
            this.designerControl1.Report.Save(this.filePath);
            property.Value = System.IO.File.ReadAllText(this.filePath);
            ReportDesignerBll bll = new ReportDesignerBll(UserStatic.CurrentUser);
            using (ALSARIA.Entity.HesabdariDBDataContext db = base.GetDb())
            {
                Microsoft.EntityFrameworkCore.Storage.IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    // On success the transaction commits, a confirmation is shown and the form
                    // closes with OK. On false it rolls back, shows LastOperationResult and the
                    // form stays open.
                    if (this.ForEdit ? bll.Update(property, db) : bll.Add(property, db))
                    {
                        transaction.Commit();
                        OkInfoMessage.ShowMessage();
                        base.DialogResult = DialogResult.OK;
                        base.Close();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception exception)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exception.Message);
                    return;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
            if (disposing && (this.fastReport1 != null))
            {
                this.fastReport1.Dispose();
            }
        }

        /// <summary>
        /// Two panel rows: the first takes all remaining height for the designer, and the second is
        /// a fixed 34-pixel strip for the toolbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            base.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add(this.ucToolbarProperty1, 0, 1);
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tableLayoutPanel1.Size = new Size(0x1e4, 0x19c);
            this.tableLayoutPanel1.TabIndex = 3;
            this.ucToolbarProperty1.Dock = DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new Point(0, 0x17a);
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new Size(0x1e4, 0x22);
            this.ucToolbarProperty1.TabIndex = 0x2c;
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1e4, 0x19c);
            base.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new Size(500, 450);
            base.Name = "FrmReportDesigner";
            this.RightToLeft = RightToLeft.No;
            this.Text = "طراحی گزارش";
            this.tableLayoutPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}

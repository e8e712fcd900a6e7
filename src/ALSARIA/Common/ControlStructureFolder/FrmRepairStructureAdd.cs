/*
 * Edits one control structure record and moves it between the database and an XML file. The
 * constructor builds the toolbar and fills the two lookup combos. The MyObject setter pushes a
 * record into the controls, and Save reads the controls back into a new ControlStructure that the
 * business layer adds or updates. Saving, from the Save button or after an import, runs inside a
 * transaction that the caller opens and commits only when Save returns true. Export writes the
 * stored record and its detail rows as XML through property reflection, and import deserializes
 * such a file, fills the form and can save it as a new record with its details.
 */
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Common_BLL;
using System.Data.SqlClient;
using ALSARIA.Utility;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System.Xml.Serialization;
using System.IO;
using System.Xml;

namespace ALSARIA.Common.ControlStructureFolder
{
    public class FrmRepairStructureAdd : frmBaseNew
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblCode;
        private Label lblTitle;
        private ucAutoCodeProperty ucAutoCodeProperty1;
        private sTextBox txt_Sharh;
        private sTextBox txt_Title;
        private Label lblSharh;
        private sTextBox txt_ColumCount;
        private sTabPage sTabPage1;
        private TabPage tpp_General;
        private TabPage tpg2;
        private sTextBox txt_InitializeGrid;
        private TabPage tpg3;
        /// <summary>
        /// Backing field for ForEdit; Save reads this field directly to choose between Update and
        /// Add.
        /// </summary>
        private bool forEdit;
        /// <summary>
        /// Holds the record shown on the form; Save replaces it with a new object built from the
        /// controls, so after a save it no longer holds the instance passed in.
        /// </summary>
        private ControlStructure myObject;
        private Label lblApplication;
        private Label label2;
        private sComboBox cmbApplication;
        private ucTextEditor ucTextEditor1;
        private ucToolbarProperty ucToolbarProperty1;
        private sCheckBox chkStatus;
        private sComboBox cmb_Hs_Moein;
        private Label lbl_Hs_Moein;


        /// <summary>
        /// The combos are bound before ForEdit is set, and the query editor gets sample text that
        /// the MyObject setter overwrites when a record is loaded.
        /// </summary>
        public FrmRepairStructureAdd(bool forEdit)
        {
            InitializeComponent();
            List<ToolbarButton> lstToolbar = new List<ToolbarButton>();
            lstToolbar.Add(new ToolbarButton()
            {
                Type = ButtonType.Save,
                Click = btnSave_Click,
                Shortcut = "F6"
            });
            lstToolbar.Add(new ToolbarButton()
            {
                Type = ButtonType.Export,
                Click = btnExport_Click,
                Shortcut = ""
            });
            lstToolbar.Add(new ToolbarButton()
            {
                Type = ButtonType.Import,
                Click = btnImport_Click,
                Shortcut = ""
            });
            lstToolbar.Add(new ToolbarButton()
            {
                Type = ButtonType.Return,
                Click = btnCancel_Click,
                Shortcut = "F9"
            });
            // Save and Return get F6 and F9 here; F2 and Escape reach the same buttons through the
            // form's KeyDown handler.
            this.ucToolbarProperty1.Init(lstToolbar, true, "");

            using (HesabdariDBDataContext db = GetDb())
            {
                cmbApplication.DataSource = new ALSARIA.Common_BLL.DomainBll(CurrentUser).GetByDom_ID(610, db);
            }
            cmbApplication.ValueMember = "Dom_ID";
            cmbApplication.DisplayMember = "Dom_Desc";
            using (HesabdariDBDataContext db = GetDb())
            {
                cmb_Hs_Moein.DataSource = new ALSARIA.Common_BLL.DomainBll(CurrentUser).GetByDom_ID(ALSARIA.Enums.Enums.Hs_Moein, db);
            }
            cmb_Hs_Moein.ValueMember = "Dom_ID";
            cmb_Hs_Moein.DisplayMember = "Dom_Desc";
            // Goes through the property so the window title is set as well as the flag.
            this.ForEdit = forEdit;

            ucTextEditor1.Text = @"این قسمت محل نوشتن پرسوجو است.به چند نمونه دقت کنید.
Select * from tb_Checks 
Select * from Tb_control";

        }

        public override bool ForEdit
        {
            get
            {
                return forEdit;
            }
            set
            {
                forEdit = value;
                // The title is the only visible effect; the edit or add choice itself is made
                // later in Save.
                this.Text = value ? "مشاهده ,ویرایش" : "افزودن";

            }
        }

        public ControlStructure MyObject
        {
            get
            {
                return myObject;
            }
            set
            {
                myObject = value;
                // A null record clears only the text fields; the two combos and the status check
                // box keep their current values.
                if (value == null)
                {
                    ucAutoCodeProperty1.txtCode.Text = string.Empty;
                    txt_Sharh.Text = string.Empty;
                    txt_Title.Text = string.Empty;
                    txt_ColumCount.Text = string.Empty;
                    txt_InitializeGrid.Text = string.Empty;
                    ucTextEditor1.Text = string.Empty;
                }
                else
                {

                    // Setting SelectedValue raises SelectedValueChanged, which shows or collapses
                    // the ledger row for the chosen application.
                    cmbApplication.SelectedValue = value.Dom_ID;
                    // A null Dom_ID_Detail becomes 0 here, so no ledger item is matched for it.
                    cmb_Hs_Moein.SelectedValue = value.Dom_ID_Detail.GetValueOrDefault();
                    ucAutoCodeProperty1.txtCode.Text = value.Code.ToString();
                    txt_Sharh.Text = value.Sharh;
                    txt_Title.Text = value.Title;
                    txt_ColumCount.Text = value.ColumnCount.ToString();
                    txt_InitializeGrid.Text = value.InitializeGrid;
                    ucTextEditor1.Text = value.Query;
                    // Only 455 checks the box; any other stored value, 456 included, leaves it
                    // unchecked.
                    chkStatus.Checked = value.Dom_ID_Status == 455;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// When editing, the current record's ID is passed so Save updates that row; when adding, 0
        /// is passed. Save shows its own message when it returns false, so that path only rolls
        /// back.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ControlStructureBll bll = new ControlStructureBll(CurrentUser);
            using (HesabdariDBDataContext DB = GetDb())
            {
                IDbContextTransaction transaction = DB.Database.BeginTransaction();


                try
                {
                    if (Save(ForEdit ? myObject.ID : 0, DB))
                    {
                        transaction.Commit();
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        transaction.Rollback();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from validation, the business layer or the database undoes the
                    // whole transaction before the error is shown.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }

            }



        }

        /// <summary>
        /// Runs inside the caller's transaction and does not commit; it returns false when
        /// validation fails or the business layer rejects the add or update, having already shown
        /// the reason.
        /// </summary>
        private bool Save(int iD, HesabdariDBDataContext DB)
        {
            if (!CheckFormFields())
            {
                return false;
            }


            // Only the ID comes from the argument; every other value is read from the controls, so
            // the values being saved are the ones on screen.
            myObject = new ControlStructure() { ID = iD, };
            myObject.Code = Types.ToInt(ucAutoCodeProperty1.txtCode.Text);
            myObject.Dom_ID = Types.ToInt(cmbApplication.SelectedValue.ToString());
            myObject.Title = txt_Title.Text.Trim();
            myObject.Sharh = txt_Sharh.Text.Trim();
            myObject.ColumnCount = Types.ToShort(txt_ColumCount.Text);
            myObject.InitializeGrid = txt_InitializeGrid.Text;
            myObject.Query = ucTextEditor1.Text;
            // The check box maps to 455 when checked and 456 when not, the same pair the MyObject
            // setter reads back.
            myObject.Dom_ID_Status = chkStatus.Checked ? 455 : 456;
            // The ledger value is stored only for application 611, the same case in which
            // CheckFormFields requires it and the combo is shown; for every other application it
            // is cleared to null.
            if (Types.ToInt(cmbApplication.SelectedValue) == 611)
                myObject.Dom_ID_Detail = Types.ToInt(cmb_Hs_Moein.SelectedValue);
            else
                myObject.Dom_ID_Detail = null;

            ControlStructureBll bll = new ControlStructureBll(CurrentUser);
            if (forEdit ? bll.Update(myObject, DB) : bll.Add(myObject, DB))
                return true;
            else
            {
                OkErrorMessage.ShowMessage(bll.LastOperationResult);
                return false;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Export needs a record that already has a database ID, and it re-reads that record by
            // ID, so unsaved edits on the form are not exported.
            if (MyObject == null || MyObject.ID == 0)
                return;
            string xml = ToXml(MyObject.ID);
            SaveFileDialog dlg = new SaveFileDialog();

            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            // The extension is always appended to the chosen name, so "report" becomes
            // "report.ccl".
            System.IO.File.WriteAllText(dlg.FileName + ".ccl", xml);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            FromXml();
        }


        /// <summary>
        /// Writes one root element named after ControlStructure, holding one child per scalar
        /// property and a Details element with one child per detail row. The header and the detail
        /// rows are each read with their own database context.
        /// </summary>
        public string ToXml(int id)
        {
            ControlStructureDetailBll controlDetBll = new ControlStructureDetailBll(CurrentUser);
            ControlStructure data = null;
            using (HesabdariDBDataContext DB=GetDb())
            {
                data = new ControlStructureBll(CurrentUser).GetByID(id, DB);

            }

            XmlWriterSettings settings = new XmlWriterSettings() { Indent = true };
            var properties = TypeDescriptor.GetProperties(typeof(ControlStructure));
            StringBuilder outputString = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(outputString, settings))
            {
                writer.WriteStartElement(typeof(ControlStructure).Name);
                foreach (PropertyDescriptor item in properties)
                {
                    // Properties whose type name starts with System.Collections.Generic.List are
                    // skipped, compared case-insensitively; the detail rows are written separately
                    // under Details instead.
                    if (!item.PropertyType.FullName.ToLower().StartsWith("System.Collections.Generic.List".ToLower()))
                    {
                        writer.WriteStartElement(item.DisplayName);
                        writer.WriteString(GetPropertyStringValue(properties, item, data));
                        writer.WriteEndElement();
                    }
                }
                using (HesabdariDBDataContext DB=GetDb())
                {
                    List<ControlStructureDetail> details = controlDetBll.GetList(id, DB);
                    //write Details

                    writer.WriteStartElement("Details");
                    foreach (var item in details)
                    {
                        ToXmlDetail(item, writer);
                    }
                }
                writer.WriteEndElement();
                writer.WriteEndElement();

                writer.Flush();
                return outputString.ToString();
            }
        }

        /// <summary>
        /// Turns one property value into element text: a null int or nullable number gives "0",
        /// any other null gives an empty string, and bool values are written as lowercase "true"
        /// or "false", the form XML readers such as XmlSerializer expect, whereas bool.ToString
        /// gives "True".
        /// </summary>
        private string GetPropertyStringValue<T>(PropertyDescriptorCollection properties, PropertyDescriptor item, T data)
        {
            string valueStr = "";
            if (properties[item.DisplayName].PropertyType == typeof(int))
                valueStr = (properties[item.DisplayName].GetValue(data) ?? 0).ToString();
            else if (properties[item.DisplayName].PropertyType == typeof(int?) || properties[item.DisplayName].PropertyType == typeof(long?) ||
                properties[item.DisplayName].PropertyType == typeof(decimal?) || properties[item.DisplayName].PropertyType == typeof(double?))
                valueStr = (properties[item.DisplayName].GetValue(data) ?? 0).ToString();
            else if (properties[item.DisplayName].PropertyType == typeof(bool) || properties[item.DisplayName].PropertyType == typeof(bool?))
                valueStr = ((bool)(properties[item.DisplayName].GetValue(data) ?? false) ? "true" : "false").ToString();
            else
                valueStr = (properties[item.DisplayName].GetValue(data) ?? "").ToString();
            return valueStr;
        }

        /// <summary>
        /// Writes one element named after the detail's type, with the same list filter and value
        /// formatting as the header, so header and details follow one format.
        /// </summary>
        public void ToXmlDetail<T>(T detail, XmlWriter writer)
        {

            var properties = TypeDescriptor.GetProperties(typeof(T));
            writer.WriteStartElement(typeof(T).Name);
            foreach (PropertyDescriptor item in properties)
            {
                if (!item.PropertyType.FullName.ToLower().StartsWith("System.Collections.Generic.List".ToLower()))
                {
                    writer.WriteStartElement(item.DisplayName);
                    writer.WriteString(GetPropertyStringValue<T>(properties, item, detail));
                    writer.WriteEndElement();
                }
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Fills the form from a chosen file, asks whether to save, and if so adds the header as a
        /// new record and then each detail in the same transaction.
        /// </summary>
        public void FromXml()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            string xmlStr = System.IO.File.ReadAllText(dlg.FileName);
            List<ControlStructureDetail> details = new List<ControlStructureDetail>();
            try
            {
                XmlSerializer ser = new XmlSerializer(typeof(ControlStructure));
                StringReader rdr = new StringReader(xmlStr);
                MyObject = (ControlStructure)ser.Deserialize(rdr);

                // A zero report ID is turned into null so that it is stored as no value instead of
                // 0; UT_ID on each detail gets the same treatment below.
                if (MyObject.Pro_ID_Report == 0)
                    MyObject.Pro_ID_Report = null;
                foreach (var item in MyObject.ControlStructureDetails)
                {
                    if (item.UT_ID == 0)
                        item.UT_ID = null;
                    // Each detail goes through Clones.CloneNew and is collected, and those results
                    // are what get added after the header saves.
                    details.Add(Clones.CloneNew(item));
                }

                // Import always saves as a new record, because Save calls Add whenever ForEdit is
                // false.
                ForEdit = false;
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                return;
            }
            if (YesNoMessage.ShowMessage("اطلاعات ذخیره گردد؟") != System.Windows.Forms.DialogResult.Yes)
                return;


            ControlStructureDetailBll controlDetBll = new ControlStructureDetailBll(CurrentUser);

            using (HesabdariDBDataContext DB = GetDb())
            {
                IDbContextTransaction transaction = DB.Database.BeginTransaction();

                try
                {
                    // The details are added only after Save succeeds, so a rejected header adds no
                    // detail rows and the transaction is rolled back.
                    if (Save(MyObject.ID, DB))
                    {
                        foreach (var item in details)
                        {
                            item.ControlStructure = null;
                            controlDetBll.Add(item, DB);
                        }
                        transaction.Commit();
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        transaction.Rollback();
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
                finally
                {
                    if (DB.Database.GetDbConnection().State == ConnectionState.Open)
                        DB.Database.CloseConnection();
                }
            }

        }



        /// <summary>
        /// Checks run in order and stop at the first failure: an application must be chosen, the
        /// title must not be blank, and for application 611 a ledger value above zero is required.
        /// The code and column count are not checked here.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (cmbApplication.DataSource == null || cmbApplication.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("ابتدا کاربرد ساختار را مشخص نمایید");
                return false;
            }
            if (string.IsNullOrEmpty(txt_Title.Text.Trim()))
            {
                OkErrorMessage.ShowMessage("نام ساختار را وارد نمایید");
                return false;
            }

            if (Types.ToInt(cmbApplication.SelectedValue) == 611)
            {
                if (!(Types.ToInt(cmb_Hs_Moein.SelectedValue) > 0))
                {
                    OkErrorMessage.ShowMessage("در قسمت حسابداری حسابداری مشخص نمایید");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// F2 clicks Save and Escape clicks Return through the toolbar buttons, so both run the
        /// same handlers as the mouse; F3 and F5 are caught and do nothing.
        /// </summary>
        private void FrmStraightPanel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F3)
            {
                return;
            }
            if (e.KeyCode == Keys.F5)
            {
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                ucToolbarProperty1.Button(ButtonType.Return).PerformClick();
                return;
            }
        }

        /// <summary>
        /// Row 1 of the table holds the ledger label and combo: application 611 gives it 32 pixels
        /// and enables the combo, and any other positive value collapses it to 0 and hides it. A
        /// value that is not positive leaves the row as it was.
        /// </summary>
        private void cmb_cmbApplication_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Types.ToInt(cmbApplication.SelectedValue) > 0)
            {
                if (Types.ToInt(cmbApplication.SelectedValue) == 611)
                {
                    tableLayoutPanel1.RowStyles[1].Height = 32;
                    cmb_Hs_Moein.Visible = lbl_Hs_Moein.Visible = cmb_Hs_Moein.Enabled = true;
                }
                else
                {
                    tableLayoutPanel1.RowStyles[1].Height = 0;
                    cmb_Hs_Moein.Visible = lbl_Hs_Moein.Visible = cmb_Hs_Moein.Enabled = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three tabs: a seven-row general table whose row 1 holds the ledger fields
        /// collapsed by SelectedValueChanged, a grid setup text box, and the SQL editor, with the
        /// toolbar docked at the bottom. It also hooks up the form's KeyDown handler and the
        /// application combo's change handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkStatus = new ALSARIA.Controls.sCheckBox();
            this.txt_Sharh = new ALSARIA.Controls.sTextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txt_Title = new ALSARIA.Controls.sTextBox();
            this.ucAutoCodeProperty1 = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblSharh = new System.Windows.Forms.Label();
            this.txt_ColumCount = new ALSARIA.Controls.sTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbApplication = new ALSARIA.Controls.sComboBox();
            this.sTabPage1 = new ALSARIA.Controls.sTabPage();
            this.tpp_General = new System.Windows.Forms.TabPage();
            this.tpg2 = new System.Windows.Forms.TabPage();
            this.txt_InitializeGrid = new ALSARIA.Controls.sTextBox();
            this.tpg3 = new System.Windows.Forms.TabPage();
            this.ucTextEditor1 = new ALSARIA.UserControls.ucTextEditor();
            this.lblApplication = new System.Windows.Forms.Label();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.cmb_Hs_Moein = new ALSARIA.Controls.sComboBox();
            this.lbl_Hs_Moein = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.sTabPage1.SuspendLayout();
            this.tpp_General.SuspendLayout();
            this.tpg2.SuspendLayout();
            this.tpg3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.chkStatus, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt_Sharh, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt_Title, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCodeProperty1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCode, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblSharh, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt_ColumCount, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbApplication, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmb_Hs_Moein, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Hs_Moein, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(439, 294);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // chkStatus
            // 
            this.chkStatus.Checked = true;
            this.chkStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkStatus.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkStatus.Location = new System.Drawing.Point(342, 163);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.Size = new System.Drawing.Size(94, 26);
            this.chkStatus.TabIndex = 26;
            this.chkStatus.TabStop = false;
            this.chkStatus.Tag = "lbl";
            this.chkStatus.Text = "فعال";
            this.chkStatus.UseVisualStyleBackColor = true;
            // 
            // txt_Sharh
            // 
            this.txt_Sharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Sharh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_Sharh.HelpIndex = null;
            this.txt_Sharh.Location = new System.Drawing.Point(3, 195);
            this.txt_Sharh.Multiline = true;
            this.txt_Sharh.Name = "txt_Sharh";
            this.txt_Sharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Sharh.Size = new System.Drawing.Size(333, 96);
            this.txt_Sharh.TabIndex = 3;
            this.txt_Sharh.Tag = "txt";
            this.txt_Sharh.WaterMark = "";
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTitle.Location = new System.Drawing.Point(342, 192);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(94, 102);
            this.lblTitle.TabIndex = 21;
            this.lblTitle.Tag = "lbl";
            this.lblTitle.Text = "شرح";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Title
            // 
            this.txt_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Title.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_Title.HelpIndex = null;
            this.txt_Title.Location = new System.Drawing.Point(3, 99);
            this.txt_Title.Multiline = true;
            this.txt_Title.Name = "txt_Title";
            this.txt_Title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Title.Size = new System.Drawing.Size(333, 26);
            this.txt_Title.TabIndex = 1;
            this.txt_Title.Tag = "txt";
            this.txt_Title.WaterMark = "";
            // 
            // ucAutoCodeProperty1
            // 
            this.ucAutoCodeProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAutoCodeProperty1, 2);
            this.ucAutoCodeProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCodeProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAutoCodeProperty1.LabelText = "کد";
            this.ucAutoCodeProperty1.Location = new System.Drawing.Point(3, 68);
            this.ucAutoCodeProperty1.lstColumnsSize = new int[] { 100, 80, 60 };
            this.ucAutoCodeProperty1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucAutoCodeProperty1.Name = "ucAutoCodeProperty1";
            this.ucAutoCodeProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCodeProperty1.ShowDeleteButton = false;
            this.ucAutoCodeProperty1.ShowEditButton = false;
            this.ucAutoCodeProperty1.Size = new System.Drawing.Size(433, 24);
            this.ucAutoCodeProperty1.TabIndex = 0;
            this.ucAutoCodeProperty1.txtText = "";
            this.ucAutoCodeProperty1.txtWaterMarkText = "کد";
            // 
            // lblCode
            // 
            this.lblCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCode.Location = new System.Drawing.Point(342, 96);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(94, 32);
            this.lblCode.TabIndex = 21;
            this.lblCode.Tag = "lbl";
            this.lblCode.Text = "نام ساختار";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSharh
            // 
            this.lblSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSharh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSharh.Location = new System.Drawing.Point(342, 128);
            this.lblSharh.Name = "lblSharh";
            this.lblSharh.Size = new System.Drawing.Size(94, 32);
            this.lblSharh.TabIndex = 21;
            this.lblSharh.Tag = "lbl";
            this.lblSharh.Text = "تعداد ستون";
            this.lblSharh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_ColumCount
            // 
            this.txt_ColumCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_ColumCount.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_ColumCount.HelpIndex = null;
            this.txt_ColumCount.Location = new System.Drawing.Point(256, 131);
            this.txt_ColumCount.Multiline = true;
            this.txt_ColumCount.Name = "txt_ColumCount";
            this.txt_ColumCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_ColumCount.Size = new System.Drawing.Size(80, 26);
            this.txt_ColumCount.TabIndex = 2;
            this.txt_ColumCount.Tag = "txt";
            this.txt_ColumCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ColumCount.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txt_ColumCount.WaterMark = "";
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.Location = new System.Drawing.Point(342, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 32);
            this.label2.TabIndex = 21;
            this.label2.Tag = "lbl";
            this.label2.Text = "کاربرد";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbApplication
            // 
            this.cmbApplication.DisplayMember = "Title";
            this.cmbApplication.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbApplication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApplication.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbApplication.FormattingEnabled = true;
            this.cmbApplication.Items.AddRange(new object[] {
            "Item 1",
            "Item 2",
            "Item 3",
            "Item 4"});
            this.cmbApplication.Location = new System.Drawing.Point(3, 3);
            this.cmbApplication.Name = "cmbApplication";
            this.cmbApplication.Size = new System.Drawing.Size(333, 26);
            this.cmbApplication.TabIndex = 25;
            this.cmbApplication.Tag = "cmb";
            this.cmbApplication.SelectedValueChanged += new System.EventHandler(this.cmb_cmbApplication_SelectedValueChanged);
            // 
            // sTabPage1
            // 
            this.sTabPage1.Controls.Add(this.tpp_General);
            this.sTabPage1.Controls.Add(this.tpg2);
            this.sTabPage1.Controls.Add(this.tpg3);
            this.sTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sTabPage1.Location = new System.Drawing.Point(0, 0);
            this.sTabPage1.Name = "sTabPage1";
            this.sTabPage1.RightToLeftLayout = true;
            this.sTabPage1.SelectedIndex = 0;
            this.sTabPage1.Size = new System.Drawing.Size(453, 329);
            this.sTabPage1.TabIndex = 18;
            // 
            // tpp_General
            // 
            this.tpp_General.BackColor = System.Drawing.SystemColors.Control;
            this.tpp_General.Controls.Add(this.tableLayoutPanel1);
            this.tpp_General.Location = new System.Drawing.Point(4, 25);
            this.tpp_General.Name = "tpp_General";
            this.tpp_General.Padding = new System.Windows.Forms.Padding(3);
            this.tpp_General.Size = new System.Drawing.Size(445, 300);
            this.tpp_General.TabIndex = 0;
            this.tpp_General.Text = "عمومی";
            // 
            // tpg2
            // 
            this.tpg2.BackColor = System.Drawing.SystemColors.Control;
            this.tpg2.Controls.Add(this.txt_InitializeGrid);
            this.tpg2.Location = new System.Drawing.Point(4, 25);
            this.tpg2.Name = "tpg2";
            this.tpg2.Padding = new System.Windows.Forms.Padding(3);
            this.tpg2.Size = new System.Drawing.Size(445, 300);
            this.tpg2.TabIndex = 1;
            this.tpg2.Text = "تنظیم گرید";
            // 
            // txt_InitializeGrid
            // 
            this.txt_InitializeGrid.AcceptsReturn = true;
            this.txt_InitializeGrid.BackColor = System.Drawing.Color.FromArgb(235, 245, 255);
            this.txt_InitializeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_InitializeGrid.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_InitializeGrid.HelpIndex = null;
            this.txt_InitializeGrid.Location = new System.Drawing.Point(3, 3);
            this.txt_InitializeGrid.Multiline = true;
            this.txt_InitializeGrid.Name = "txt_InitializeGrid";
            this.txt_InitializeGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_InitializeGrid.SendTabWhenDownKeyPressed = false;
            this.txt_InitializeGrid.ShowlblClear = false;
            this.txt_InitializeGrid.Size = new System.Drawing.Size(439, 294);
            this.txt_InitializeGrid.TabIndex = 4;
            this.txt_InitializeGrid.Tag = "txt";
            this.txt_InitializeGrid.Text = "InitializeGrid";
            this.txt_InitializeGrid.WaterMark = "";
            // 
            // tpg3
            // 
            this.tpg3.BackColor = System.Drawing.SystemColors.Control;
            this.tpg3.Controls.Add(this.ucTextEditor1);
            this.tpg3.Controls.Add(this.lblApplication);
            this.tpg3.Location = new System.Drawing.Point(4, 25);
            this.tpg3.Name = "tpg3";
            this.tpg3.Padding = new System.Windows.Forms.Padding(3);
            this.tpg3.Size = new System.Drawing.Size(445, 300);
            this.tpg3.TabIndex = 2;
            this.tpg3.Text = "پرسوجو";
            // 
            // ucTextEditor1
            // 
            this.ucTextEditor1.Changed = false;
            this.ucTextEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTextEditor1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTextEditor1.Language = ALSARIA.Enums.LanguageType.Sql;
            this.ucTextEditor1.Location = new System.Drawing.Point(3, 35);
            this.ucTextEditor1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTextEditor1.Name = "ucTextEditor1";
            this.ucTextEditor1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTextEditor1.SelectedText = "";
            this.ucTextEditor1.SelectionLength = 0;
            this.ucTextEditor1.SelectionStart = 0;
            this.ucTextEditor1.ShowDropDownLanguage = false;
            this.ucTextEditor1.Size = new System.Drawing.Size(439, 262);
            this.ucTextEditor1.TabIndex = 23;
            // 
            // lblApplication
            // 
            this.lblApplication.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblApplication.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblApplication.Location = new System.Drawing.Point(3, 3);
            this.lblApplication.Name = "lblApplication";
            this.lblApplication.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblApplication.Size = new System.Drawing.Size(439, 32);
            this.lblApplication.TabIndex = 22;
            this.lblApplication.Tag = "lbl";
            this.lblApplication.Text = "پرسوجو";
            this.lblApplication.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 329);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(453, 34);
            this.ucToolbarProperty1.TabIndex = 44;
            // 
            // cmb_Hs_Moein
            // 
            this.cmb_Hs_Moein.DisplayMember = "Title";
            this.cmb_Hs_Moein.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_Hs_Moein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Hs_Moein.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmb_Hs_Moein.FormattingEnabled = true;
            this.cmb_Hs_Moein.Items.AddRange(new object[] {
            "Item 1",
            "Item 2",
            "Item 3",
            "Item 4"});
            this.cmb_Hs_Moein.Location = new System.Drawing.Point(3, 35);
            this.cmb_Hs_Moein.Name = "cmb_Hs_Moein";
            this.cmb_Hs_Moein.Size = new System.Drawing.Size(333, 26);
            this.cmb_Hs_Moein.TabIndex = 25;
            this.cmb_Hs_Moein.Tag = "cmb";
            // 
            // lbl_Hs_Moein
            // 
            this.lbl_Hs_Moein.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Hs_Moein.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_Hs_Moein.Location = new System.Drawing.Point(342, 32);
            this.lbl_Hs_Moein.Name = "lbl_Hs_Moein";
            this.lbl_Hs_Moein.Size = new System.Drawing.Size(94, 32);
            this.lbl_Hs_Moein.TabIndex = 21;
            this.lbl_Hs_Moein.Tag = "lbl";
            this.lbl_Hs_Moein.Text = "حساب معین";
            this.lbl_Hs_Moein.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmRepairStructureAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 363);
            this.Controls.Add(this.sTabPage1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "FrmRepairStructureAdd";
            this.Text = "FrmRepairStructureAdd";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmStraightPanel_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.sTabPage1.ResumeLayout(false);
            this.tpp_General.ResumeLayout(false);
            this.tpg2.ResumeLayout(false);
            this.tpg2.PerformLayout();
            this.tpg3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

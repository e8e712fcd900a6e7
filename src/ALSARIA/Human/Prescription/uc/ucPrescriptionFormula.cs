/*
 * A WinForms user control for choosing a prescription formula by its code. Typing a code and
 * leaving the box looks the formula up by code and FormulaType. Space, Ctrl+Space, the textbox's
 * SearchFor event or the search button open FrmSearch, which lists the formulas of that row type.
 * Every lookup result is assigned to MyFormula, whose setter fills the code box and name label,
 * raises FormulaChanged and sets ChangedFormula, or clears the display when given null. A list of
 * formula IDs lets Ctrl+Z step back through formulas recorded by AddToHistory.
 */
using ALSARIA.Enums;
using ALSARIA.Human.Prescription_BLL;
using ALSARIA.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.EntityView;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Resource;
using ALSARIA.UserControls.Forms;

namespace ALSARIA.Human.Prescription.uc
{
    public partial class ucPrescriptionFormula : ucBase
    {
        /// <summary>
        /// formulaType is set before InitializeComponent. The label, button and name texts set here
        /// replace the texts assigned by the designer.
        /// </summary>
        public ucPrescriptionFormula()
        {
            formulaType=ALSARIA.Enums.PrescriptionFormulaRowType.All;
            InitializeComponent();
            LabelName.Text = "کد فرمول";
            btnSearch.Text = "جست و جو";
            lblName.Text = "_ _ _";

            ChangedFormula = false;
            formulaHistory = new List<int>();

        }

        /// <summary>
        /// Opens its own database context, loads the formula through the overload below and
        /// disposes the context afterwards; call the overload directly to reuse an open context.
        /// </summary>
        public void SetFormula(int id)
        {
            using (var db = GetDb())
                 SetFormula(id, db);
        }

        public void SetFormula(int ID, HesabdariDBDataContext db)
        {
            MyFormula = new PrescriptionFormulaBll(UserStatic.CurrentUser).GetByID(ID, db);

        }

        /// <summary>
        /// historyIndex is left one past the newest entry, so the next Ctrl+Z reloads that entry.
        /// For example, with history [4, 9] and an index of 2, Ctrl+Z loads 9 and then 4; further
        /// presses do nothing.
        /// </summary>
        private void AddToHistory()
        {
            if (MyFormula != null)
            {
                LastFormula = MyFormula;
                formulaHistory.Add(MyFormula.ID);
                historyIndex = formulaHistory.Count;
            }
        }


        public bool ChangedFormula
        {
            get { return changedFormula; }
            set { changedFormula = value; }
        }
        bool changedFormula;
        public delegate void delFormulaChanged();
        public event delFormulaChanged FormulaChanged;
        PrescriptionFormula LastFormula { get; set; }
        PrescriptionFormula myFormula;
        /// <summary>
        /// Every lookup path assigns its result here, so the display always follows this value.
        /// </summary>
        public PrescriptionFormula MyFormula
        {
            get
            {
                return myFormula;
            }
            set
            {
                myFormula = value;
                if (value == null)
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Images.Png(ImageType.no_notification);
                }
                else
                {
                    // FormulaChanged is raised before ChangedFormula is set and before the code
                    // box and label are updated, so handlers see the new MyFormula but the old
                    // text. Assigning null neither raises the event nor resets ChangedFormula.
                    if (FormulaChanged != null)
                        FormulaChanged();
                    ChangedFormula = true;
                    txtCode.Text = value.Code.ToString();
                    lblName.Text = value.Title + " - " + value.Name;
                    lblName.Image = Images.Png(ImageType.small_blueflag);

                }

            }
        }

        [DefaultValue("کد فرمول")]
        public string LabelText
        {
            get { return LabelName.Text; }
            set { LabelName.Text = value; }
        }
        [DefaultValue("--")]
        public string lblText
        {
            get { return lblName.Text; }
            set
            {
                lblName.Text = value;
            }
        }
        [DefaultValue(" ")]
        public string btnText
        {
            get { return btnSearch.Text; }
            set
            {
                btnSearch.Text = value;
            }
        }

        public string txtText
        {
            get { return txtCode.Text; }
            set
            {
                txtCode.Text = value;
            }
        }

        [DefaultValue(" ")]
        public string txtWaterMarkText
        {
            get { return txtCode.WaterMark; }
            set
            {
                txtCode.WaterMark = value;
            }
        }

        int[] columnsSize;
        /// <summary>
        /// The array must hold at least three widths, for the label, code box and button columns.
        /// The fourth column, holding the name, is switched to AutoSize; null leaves the current
        /// widths unchanged.
        /// </summary>
        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get { return columnsSize; }
            set
            {
                columnsSize = value;
                if (value != null)
                {
                    tbl.ColumnStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
                    tbl.ColumnStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                    tbl.ColumnStyles[2].SizeType = System.Windows.Forms.SizeType.Absolute;
                    tbl.ColumnStyles[3].SizeType = System.Windows.Forms.SizeType.AutoSize;
                    tbl.ColumnStyles[0].Width = value[0];
                    tbl.ColumnStyles[1].Width = value[1];
                    tbl.ColumnStyles[2].Width = value[2];
                }
            }
        }

        PrescriptionFormulaRowType formulaType;
        [DefaultValue(PrescriptionFormulaRowType.All)]

        public PrescriptionFormulaRowType FormulaType { get { return formulaType; } set { formulaType = value; } }

        /// <summary>
        /// Builds the grid columns for the search dialog from the ID, Code and Title fields of the
        /// projected rows.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            List<IntializeGrid> columns = new List<IntializeGrid>();

            columns.Add(new IntializeGrid() { NameEnglishCol = "ID", NameFarsiCol = "شماره", Width = 50 });
            columns.Add(new IntializeGrid() { NameEnglishCol = "Code", NameFarsiCol = "کد فرمول", Width = 100 });
            columns.Add(new IntializeGrid() { NameEnglishCol = "Title", NameFarsiCol = "عنوان", Width = 100 });

            using (var db = GetDb())
            {
                // The join adds the value-type domain's title, and only formulas whose
                // Dom_ID_RowType equals the integer value of FormulaType are listed.
                var formulas = db.PrescriptionFormulas
                    .Join(db.Domains, p => p.Dom_ID_ValueType, d => d.ID, (pf, dom) => new { pf = pf, dom = dom })
                .Where(x => x.pf.Dom_ID_RowType == (int)(FormulaType))
                    .Select(x => new { ID = x.pf.ID, Code = x.pf.Code, Title = x.pf.Title, ValueType = x.dom.Title }).ToList();

                // ID is passed as the key column and Code as the search column. The dialog is
                // aligned past the label, matched to the code box's width and given the last key
                // pressed in the box.
                var frm = new FrmSearch(columns, formulas, "استعلام فرمول", "ID", "Code");
                frm.SetFrmAlign(frm, this, this.Width - LabelName.Width);
                frm.txtWidth = txtCode.Width;
                frm.LastKeyPressed = txtCode.GetLastPressedKey();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The choice is reloaded by ID with the same context, and Tab is sent so focus
                    // moves on as if the user had left the box.
                    MyFormula = new PrescriptionFormulaBll(UserStatic.CurrentUser).GetByID(frm.CurrentID, db);
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// An empty box clears the selection without a database call; otherwise the integer value
        /// of the box is looked up within FormulaType.
        /// </summary>
        private void txtCode_Leave(object sender, EventArgs e)
        {
            if (txtCode.Text.Length == 0)
            {
                MyFormula = null;
                return;
            }
            using (var db = GetDb())
                   MyFormula = new PrescriptionFormulaBll(UserStatic.CurrentUser).GetByCode(txtCode.IntegerValue, FormulaType, db);
        }

        /// <summary>
        /// Searches raised by the textbox go through the button so both use the same dialog code.
        /// </summary>
        private void txtCode_SearchFor(object sender, EventArgs e)
        {
            btnSearch.PerformClick();
        }

        int historyIndex;
        List<int> formulaHistory;
        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Z decrements historyIndex before reading, and does nothing once it reaches
            // zero.
            if (e.Control && e.KeyCode == Keys.Z && formulaHistory.Any())
            {
                if (historyIndex == 0)
                    return;
                historyIndex--;
                using (var db = GetDb())
                    MyFormula = new PrescriptionFormulaBll(UserStatic.CurrentUser).GetByID(formulaHistory[historyIndex], db);
            }
            // Space with or without Ctrl opens the search dialog.
            if (e.KeyCode == Keys.Space && !e.Control)
            {
                btnSearch.PerformClick();
            }
            if (e.Control && e.KeyCode == Keys.Space)
            {
                btnSearch.PerformClick();
            }
        }

        /// <summary>
        /// Widths from lstColumnsSize are reapplied on every paint, overriding any other change to
        /// the first three columns.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (lstColumnsSize != null)
            {
                tbl.ColumnStyles[0].Width = lstColumnsSize[0];
                tbl.ColumnStyles[1].Width = lstColumnsSize[1];
                tbl.ColumnStyles[2].Width = lstColumnsSize[2];
            }

            base.OnPaint(e);
        }
    }
}

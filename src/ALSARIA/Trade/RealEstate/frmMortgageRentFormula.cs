/*
 * Edits the mortgage and rent formula text stored in a Configuration record. The constructor fills
 * a tree with formula parameters from RealEstateRentFormulaBll, and dragging a node offers that
 * parameter's name in angle brackets as a copy drag string. Load puts the stored record into the
 * editor through MyObject. OK saves the editor text with SetConfig inside a transaction, and
 * Cancel closes without saving.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Trade.RealEstate;
using ALSARIA.Trade.RealEstate_BLL;
using ALSARIA.Trade.RealEstate_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using System;
using MessageForms = ALSARIA.Controls.MessageForms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Trade.RealEstate
{
    public class frmMortgageRentFormula : frmBaseNew
    {
        /// <summary>
        /// Parameters shown in tvw; each node's Tag is its index here, so the list must keep its
        /// order while the tree is shown.
        /// </summary>
        List<MortgageRentFormulParameterView> Lst = null;
        /// <summary>
        /// Holds the record last set through MyObject; the local db named context in OK_Click and
        /// the Load handler hides this field.
        /// </summary>
        private Configuration context;

        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty ucToolbarProperty1;
        private aSplitContainer aSplitContainer1;
        private sTreeView tvw;
        private ucTextEditor ucTextEditor1;

        public frmMortgageRentFormula()
        {
            InitializeComponent();

            var lstBtn = new List<ToolbarButton>();
            lstBtn.Add(new ToolbarButton { Type = ButtonType.OK, Click = OK_Click, Shortcut = "F2" });
            lstBtn.Add(new ToolbarButton { Type = ButtonType.Cancel, Click = Cancel_Click });

            this.ucToolbarProperty1.Init(lstBtn, false, "");
            Fill_tvw();
        }
        private void Fill_tvw()
        {
            // The business layer is queried only when Lst is null or empty, so an empty result is
            // queried again on every call.
            if (Lst == null || Lst.Count == 0)
            {
                using (var db = Global.GetDB())
                {
                    Lst = new RealEstateRentFormulaBll(CurrentUser).GetFormulParameters(db);
                }
            }
            tvw.Nodes.Clear();
            int i = 0;
            foreach (var v in Lst)
            {
                var node = new TreeNode();
                // Name "A" with Title "B" shows as "A(B)"; a null or empty Title shows just "A".
                node.Text = v.Name.ToString() + (!string.IsNullOrEmpty(v.Title) ? "(" + v.Title + ")" : "");
                node.Tag = i;
                tvw.Nodes.Add(node);
                i++;
            }
        }

        public Configuration MyObject
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
                // Setting null clears the editor; otherwise the record's Value becomes the editor
                // text.
                if (value == null)
                {
                    this.ucTextEditor1.Text = "";
                }
                else
                {
                    this.ucTextEditor1.Text = value.Value;
                }
            }
        }
        private void tvw_ItemDrag(object sender, ItemDragEventArgs e)
        {
            var node = (TreeNode)e.Item;
            // The Tag index picks the parameter, so a parameter named X is dragged as "<X>".
            var Str = "<" + Lst[Types.ToInt(node.Tag)].Name.ToString() + ">";
            DoDragDrop(Str, DragDropEffects.Copy);
        }
        private void OK_Click(object sender, EventArgs e)
        {
            var config = new RealEstateRentFormulaBll(UserStatic.CurrentUser);
            using (var context = GetDb())
            {
                // SetConfig runs inside this transaction; on any exception it is rolled back, the
                // error is shown and the early return keeps the form open.
                var transaction = context.Database.BeginTransaction();
                try
                {

                    config.SetConfig(this.ucTextEditor1.Text, context);
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }

            // Reached only after a successful commit.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Runs after the constructor has filled the tree and loads the saved formula into the
        /// editor.
        /// </summary>
        private void frmFormulAll_Load(object sender, EventArgs e)
        {
            using (var context = GetDb())
            {
                MyObject = new RealEstateRentFormulaBll(CurrentUser).GetConfig(context);
            }
        }

        /// <summary>
        /// F2 and Escape click the toolbar's OK and Cancel buttons, so the keys follow the same
        /// save and close path.
        /// </summary>
        private void frmFormula_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ButtonType.OK).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbarProperty1.Button(ButtonType.Cancel).PerformClick();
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
        /// The parameter tree sits in the fixed left panel, the editor fills the right panel, and
        /// the toolbar is docked at the bottom; the drag, Load and KeyDown handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.aSplitContainer1 = new aSplitContainer();
            this.tvw = new sTreeView();
            this.ucTextEditor1 = new ucTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.aSplitContainer1)).BeginInit();
            this.aSplitContainer1.Panel1.SuspendLayout();
            this.aSplitContainer1.Panel2.SuspendLayout();
            this.aSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new Point(0, 444);
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new Size(800, 36);
            this.ucToolbarProperty1.TabIndex = 46;
            // 
            // aSplitContainer1
            // 
            this.aSplitContainer1.BorderStyle = BorderStyle.FixedSingle;
            this.aSplitContainer1.Dock = DockStyle.Fill;
            this.aSplitContainer1.FixedPanel = FixedPanel.Panel1;
            this.aSplitContainer1.Location = new Point(0, 0);
            this.aSplitContainer1.Name = "aSplitContainer1";
            // 
            // aSplitContainer1.Panel1
            // 
            this.aSplitContainer1.Panel1.Controls.Add(this.tvw);
            this.aSplitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            // 
            // aSplitContainer1.Panel2
            // 
            this.aSplitContainer1.Panel2.Controls.Add(this.ucTextEditor1);
            this.aSplitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            this.aSplitContainer1.SaveSize = true;
            this.aSplitContainer1.Size = new Size(800, 444);
            this.aSplitContainer1.SplitterDistance = 129;
            this.aSplitContainer1.SplitterWidth = 5;
            this.aSplitContainer1.TabIndex = 47;
            // 
            // tvw
            // 
            this.tvw.Dock = DockStyle.Fill;
            this.tvw.Location = new Point(0, 0);
            this.tvw.Name = "tvw";
            this.tvw.RightToLeftLayout = true;
            this.tvw.Size = new Size(127, 442);
            this.tvw.TabIndex = 28;
            this.tvw.ItemDrag += new ItemDragEventHandler(this.tvw_ItemDrag);
            // 
            // ucTextEditor1
            // 
            this.ucTextEditor1.Changed = false;
            this.ucTextEditor1.Dock = DockStyle.Fill;
            this.ucTextEditor1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucTextEditor1.Language = LanguageType.Persian;
            this.ucTextEditor1.Location = new Point(0, 0);
            this.ucTextEditor1.Margin = new Padding(4, 3, 4, 3);
            this.ucTextEditor1.Name = "ucTextEditor1";
            this.ucTextEditor1.RightToLeft = RightToLeft.Yes;
            this.ucTextEditor1.SelectedText = "";
            this.ucTextEditor1.SelectionLength = 0;
            this.ucTextEditor1.SelectionStart = 0;
            this.ucTextEditor1.ShowDropDownLanguage = false;
            this.ucTextEditor1.Size = new Size(664, 442);
            this.ucTextEditor1.TabIndex = 4;
            // 
            // frmMortgageRentFormula
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 480);
            this.Controls.Add(this.aSplitContainer1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmMortgageRentFormula";
            this.Text = "Mortgage and rent formula";
            this.Load += new EventHandler(this.frmFormulAll_Load);
            this.KeyDown += new KeyEventHandler(this.frmFormula_KeyDown);
            this.aSplitContainer1.Panel1.ResumeLayout(false);
            this.aSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aSplitContainer1)).EndInit();
            this.aSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Dialog that collects values for a report's parameters through a dynamic control panel. The
 * constructor builds a Save/Close toolbar, loads the parameter structure for the given id (an
 * empty one when the id is not positive) and builds the input controls. Saving validates the
 * fields, copies each control's name and value into lstDynamicParameter, and closes with OK. A
 * duplicate name aborts the save and keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using System.Windows.Forms;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Enums;
using ALSARIA.Controls;
using ALSARIA.EntityView;

namespace ALSARIA.ReportGenerator
{
    public class FrmLoadParameter : frmBaseNew
    {
        #region Var
        private Dictionary<string, object> _lstDynamicParameter;
        private System.ComponentModel.IContainer components;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty;
        public ALSARIA.UserControls.ucControlData ucRepairData1;
        #endregion

        #region EventHandler
        private void ButtonSave_Click(object sender, EventArgs e)
        {
      
            if (!ucRepairData1.CheckFormField())
                return;



            // A new dictionary is built on every save attempt, so entries from an earlier attempt
            // that was aborted are discarded.
            _lstDynamicParameter = new Dictionary<string, object>();


            List<ControlDataView> lstValues = ucRepairData1.GetValues();

            foreach (ControlDataView item in lstValues)
            {
                // Names are compared in lower case, so "From" and "from" count as duplicates. The
                // check runs before Dictionary.Add, which would otherwise throw on an exact
                // repeat. On a duplicate, the entries added so far remain in lstDynamicParameter.
                if (lstDynamicParameter.Any(a => a.Key.ToLower() == item.Name.ToLower()))
                {
                    OkErrorMessage.ShowMessage("فیلدهای تکراری وجود دارد.");
                    return;
                }
                _lstDynamicParameter.Add(item.Name, item.Value);
            }

            // On Cancel, lstDynamicParameter stays null unless an earlier save attempt filled it.
            DialogResult = DialogResult.OK;
            Close();

        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {  
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// F2 and Escape go through the toolbar buttons' PerformClick, so the keyboard and the
        /// mouse run the same handlers.
        /// </summary>
        private void FrmLoadParameter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbarProperty.Button(ButtonType.Close).PerformClick();
            }
        }


        #endregion

        #region ctor
        public FrmLoadParameter(int attId) 
        {
            InitializeComponent();
            List<ToolbarButton> lstButtons = new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = ButtonSave_Click, Shortcut = "(F2)" },
                new ToolbarButton { Type = ButtonType.Close, Click = ButtonCancel_Click, Shortcut = "(ESC)" }
            };
            ucToolbarProperty.Init(lstButtons, false);
            ucRepairData1.Init(Enums.ControlStructureDetailRowType.Parameter);
            ucRepairData1.Text = "پارامتر های گزارش";
            // The database context is used only while loading the structure and building the
            // controls, and it is disposed before the constructor returns.
            using (var db = GetDb())
            {                
                // A non-positive id gives an empty structure list, so the panel is loaded with no
                // parameter definitions.
                if (attId > 0)
                    ucRepairData1.lstStruct = new ReportGeneratorBll(CurrentUser).GetParameters(attId, db);
                else
                    ucRepairData1.lstStruct = new List<ControlStructureDetail>();
                ucRepairData1.LoadDynamicControl(false, db);

            }
        }
        #endregion


        /// <summary>
        /// Filled by the Save handler; the setter lets callers replace the dictionary directly.
        /// </summary>
        public Dictionary<string, object> lstDynamicParameter { get => _lstDynamicParameter; set => _lstDynamicParameter = value; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucToolbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucRepairData1 = new ALSARIA.UserControls.ucControlData();
            this.SuspendLayout();
            this.ucToolbarProperty.Changed = false;
            this.ucToolbarProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty.Location = new System.Drawing.Point(0, 365);
            this.ucToolbarProperty.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty.Name = "ucToolbarProperty";
            this.ucToolbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty.Size = new System.Drawing.Size(414, 34);
            this.ucToolbarProperty.TabIndex = 44;
            this.ucRepairData1.Changed = false;
            this.ucRepairData1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRepairData1.EntityControlStructure = null;
            this.ucRepairData1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucRepairData1.Location = new System.Drawing.Point(0, 0);
            this.ucRepairData1.Name = "ucRepairData1";
            this.ucRepairData1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucRepairData1.Size = new System.Drawing.Size(414, 365);
            this.ucRepairData1.TabIndex = 46;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 399);
            this.Controls.Add(this.ucRepairData1);
            this.Controls.Add(this.ucToolbarProperty);
            this.Name = "FrmLoadParameter";
            this.Text = "پارامتر های گزارش";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLoadParameter_KeyDown);
            this.ResumeLayout(false);
        }
    }
}

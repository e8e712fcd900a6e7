/*
 * Edits one service line held in a ServiceView: the MyObject setter copies its item, price and
 * count into the controls, and saving writes the edited values back into that same object. Save
 * and close run through toolbar buttons set up in the constructor, and the F2, F5 and Escape
 * shortcuts click those same buttons. Picking a new item in the item picker fills in its sale
 * price when that price is positive. Saving validates the fields first, then reads the unit name
 * from the database by the item's unit ID.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Trade.Base;
using ALSARIA.Trade.Carwash_BLL;
using ALSARIA.Trade.Carwash_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Trade.Carwash.OperationFolder
{
    public class frmEditKala : frmBaseNew
    {
        private ServiceView _MyObject;
        #region IComponent
        private System.ComponentModel.IContainer components = null;

        #endregion
        public frmEditKala(ServiceView model)
        {
            InitializeComponent();

            List<ToolbarButton> tsList = new List<ToolbarButton>() ;
            tsList.Add(new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click });
            tsList.Add(new ToolbarButton{ Type = ButtonType.Close, Click = btnExit_Click });

            ucToolbarProperty1.Init(tsList, true, "") ;

            using (var db = GetDb())
            {
                var lst = new WorkerBll(CurrentUser).GetAllView(db);
            }

            // This has to come after InitializeComponent, because the setter writes straight into
            // the picker and text boxes.
            MyObject = model;
        }

        public ServiceView MyObject
        {
            get
            {
                // Creates an empty ServiceView the first time it is read while no object has been
                // set, so the getter never returns null.
                return _MyObject = _MyObject ?? new ServiceView();
            }
            set
            {
                _MyObject = value;
                if (value != null)
                {
                    ucItemProperty1.SetKala(value.Kal_ID);
                    // txtCount shows the price, despite its name, while tstCountTashrif shows the
                    // count (Tedad).
                    txtCount.Text = Types.ToString(value.Price, true);
                    tstCountTashrif.Text = value.Tedad.ToString();
                }
                else
                {
                    ucItemProperty1.SetKala(0);
                    txtCount.Text = "";
                    tstCountTashrif.Text = "";
                }
            }
        }
        public override bool CheckFormFields()
        {
            if (ucItemProperty1.MyKala == null) {
                OkErrorMessage.ShowMessage(ResourceStrings.CarwashStrings.Get(7346));
                return false;
            }
            // Price must be strictly positive, so zero is rejected. The count field is not checked
            // here.
            if (txtCount.DecimalValue <= 0)
            {
                OkErrorMessage.ShowMessage(ResourceStrings.CarwashStrings.Get(7392));
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return ;
            // This only runs after CheckFormFields has passed, so MyKala is not null at this
            // point.
            MyObject.Kal_ID = ucItemProperty1.MyKala.ID;
            _MyObject.Kal_Code = ucItemProperty1.MyKala.Code;
            _MyObject.Kal_Title = ucItemProperty1.MyKala.Name;
            _MyObject.Tedad = tstCountTashrif.DoubleValue;
            _MyObject.Price = txtCount.DecimalValue;
            _MyObject.Pro_ID_Unit = ucItemProperty1.MyKala.Pro_ID_Vahed;
            using (var db = GetDb())
            {
                // The unit title is read with a short-lived context that is disposed right after
                // the single lookup.
                _MyObject.Pro_Title_Unit = new VahedBll(CurrentUser).GetByID(ucItemProperty1.MyKala.Pro_ID_Vahed, db).Name;
            }
            // Setting DialogResult to OK before closing is what tells a ShowDialog caller that the
            // values were saved.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel ;
            Close();
        }

        private void frmEditKala_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    // Going through PerformClick means keyboard saves get the same validation as
                    // the toolbar button.
                    ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
                    break;
                case Keys.F5:
                    ucItemProperty1.btnSearch.PerformClick();
                    break;
                case Keys.Escape:
                    ucToolbarProperty1.Button(ButtonType.Close).PerformClick();
                    break;
                default:
                    break ;
            }
        }

        private void ucKalaProperty1_KalaChanged()
        {
            if (ucItemProperty1.MyKala == null) return;
            // A null or zero sale price leaves the price already typed unchanged. A price of
            // 25000, for example, replaces it.
            if (ucItemProperty1.MyKala.GheymatForoosh1.GetValueOrDefault() > 0)
            {
                txtCount.Text = Types.ToString(ucItemProperty1.MyKala.GheymatForoosh1.GetValueOrDefault(), true);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the container's components are released here, and only when called from Dispose
            // rather than a finalizer.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose() ;
                }
            }
            base.Dispose(disposing) ;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.txtCount = new sTextBox();
            this.tstCountTashrif = new sTextBox();
            this.label2 = new Label();
            this.ucItemProperty1 = new ucKalaProperty();
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCount, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.tstCountTashrif, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucItemProperty1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(489, 70);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.label1.ImageAlign = ContentAlignment.MiddleLeft;
            this.label1.Location = new Point(392, 32);
            this.label1.Name = ("label1");
            this.label1.Size = new Size(94, 32);
            this.label1.TabIndex = 28;
            this.label1.Tag = ("L");
            this.label1.Text = ("معدل(ساعت) :");
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtCount
            // 
            this.txtCount.Dock = DockStyle.Fill;
            this.txtCount.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtCount.HelpIndex = null;
            this.txtCount.Location = new Point(3, 35);
            this.txtCount.Multiline = true;
            this.txtCount.Name = ("txtCount");
            this.txtCount.RightToLeft = RightToLeft.Yes;
            this.txtCount.Size = new Size(183, 26);
            this.txtCount.TabIndex = 27;
            this.txtCount.Tag = ("N");
            this.txtCount.TextAlign = HorizontalAlignment.Right;
            this.txtCount.ValidationCheck = ValidationStates.Money;
            this.txtCount.WaterMark = ("(قیمت خدمات را وارد نمایید)");
            //
            // tstCountTashrif
            //
            this.tstCountTashrif.Dock = DockStyle.Fill;
            this.tstCountTashrif.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.tstCountTashrif.HelpIndex = null;
            this.tstCountTashrif.Location = new Point(292, 35);
            this.tstCountTashrif.MaxLength = 2;
            this.tstCountTashrif.Multiline = true;
            this.tstCountTashrif.Name = ("tstCountTashrif");
            this.tstCountTashrif.RightToLeft = RightToLeft.Yes;
            this.tstCountTashrif.Size = new Size(94, 26);
            this.tstCountTashrif.TabIndex = 27;
            this.tstCountTashrif.Tag = ("N");
            this.tstCountTashrif.TextAlign = HorizontalAlignment.Right;
            this.tstCountTashrif.ValidationCheck = ValidationStates.Double ;
            this.tstCountTashrif.WaterMark = ("(تعدادروزهای تشریفات)");
            // 
            // label2
            // 
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.label2.ImageAlign = ContentAlignment.MiddleLeft;
            this.label2.Location = new Point(192, 32);
            this.label2.Name = ("label2");
            this.label2.Size = new Size(94, 32);
            this.label2.TabIndex = 28;
            this.label2.Tag = ("L");
            this.label2.Text = ("تعداد تشریف :");
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucKalaProperty1
            // 
            this.ucItemProperty1.btnText = ("...");
            this.ucItemProperty1.ChangedKala = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucItemProperty1, 4);
            this.ucItemProperty1.Dock = DockStyle.Fill;
            this.ucItemProperty1.LabelText = ("محصول :");
            this.ucItemProperty1.lblText = "";
            this.ucItemProperty1.Location = new Point(4, 3);
            this.ucItemProperty1.lstColumnsSize = new int[] { 100, 95, 50 };
            this.ucItemProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucItemProperty1.MyKala = null;
            this.ucItemProperty1.Name = ("ucKalaProperty1");
            this.ucItemProperty1.Pro_ID_Color = 0;
            this.ucItemProperty1.Pro_ID_Size = 0;
            this.ucItemProperty1.Restoration_ID = 0;
            this.ucItemProperty1.RightToLeft = RightToLeft.Yes;
            this.ucItemProperty1.Size = new Size(481, 26);
            this.ucItemProperty1.TabIndex = 29;
            this.ucItemProperty1.txtText = "";
            this.ucItemProperty1.txtWaterMarkText = ("[جستجو]");
            this.ucItemProperty1.KalaChanged += new UserControls.ucKalaProperty.delKalaChanged(ucKalaProperty1_KalaChanged);
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = DockStyle.Bottom ;
            this.ucToolbarProperty1.Location = new Point(0, 70);
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = ("ucToolbarProperty1");
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes ;
            this.ucToolbarProperty1.Size = new Size(489, 34);
            this.ucToolbarProperty1.TabIndex = 1;
            // 
            // frmEditKala
            // 
            this.AutoScaleMode = AutoScaleMode.None ;
            this.ClientSize = new Size(489, 104);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = ("frmEditKala");
            this.Text = ("اطلاعات خدمت");
            this.KeyDown += new KeyEventHandler(this.frmEditKala_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private TableLayoutPanel tableLayoutPanel1;
        private ucToolbarProperty ucToolbarProperty1;
        /// <summary>
        /// Holds the service price and uses Money validation.
        /// </summary>
        private sTextBox txtCount;
        private Label label1;
        /// <summary>
        /// Holds the count. It is limited to two characters and uses Double validation.
        /// </summary>
        private sTextBox tstCountTashrif;
        private Label label2;
        private ucKalaProperty ucItemProperty1;
        #endregion
    }
}

/*
 * Dialog that applies a price decrease to a given list of item ids. The constructor sets up the
 * toolbar, keeps the ids and binds six decrease-type choices to cmbType. On confirm, OK_Click runs
 * CheckFormFields, then passes the ids, the selected type key and the entered amount to
 * KalaBll.DecreasePrice inside one database transaction. It commits only when that call returns
 * true. The dialog closes with OK only after a commit; any failure shows a message and leaves it
 * open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Base.Goods
{
    public class frmDecreasePrice : frmBaseNew
    {
        #region Variables 
        /// <summary>
        /// Ids of the items to change, passed in by the caller; never null after construction.
        /// </summary>
        private List<int> lstKalaIds;
        #endregion




        public frmDecreasePrice(List<int> lstIds)
        {
            InitializeComponent(); 

            Toolbar.Init(new List<ToolbarButton>()
            {
                new ToolbarButton()
                {
                    Type=ButtonType.CustomButton1,
                    Click =OK_Click ,
                    Shortcut="F2"
                },
                new ToolbarButton()
                {
                    Type=ButtonType.Close,
                    Click =Cancel_Click,
                    Shortcut="Esc"
                }
            }, false, "");

            // A null list is replaced by an empty one, so CheckFormFields can read Count and
            // report "nothing selected" instead of throwing.
            lstKalaIds = lstIds;
            if (lstKalaIds == null)
            {
                lstKalaIds = new List<int>();
            }

            // Keys "1" to "6" are what KalaBll.DecreasePrice receives as the type, through
            // SelectedValue. Setting DataSource here replaces the items the designer code added.
            cmbType.DataSource = new List<KeyValue>()
            {
                new KeyValue()
                {
                    Key = "1",
                    Value = "درصد"
                },
                new KeyValue()
                {
                    Key = "2",
                    Value = "ریالی"
                },
                new KeyValue()
                {
                    Key = "3",
                    Value = "مبلغ فروش"
                },
                new KeyValue()
                {
                    Key = "4",
                    Value = "مبلغ خرید"
                },
                new KeyValue()
                {
                    Key = "5",
                    Value = "قیمت خرید جدید"
                },
                new KeyValue()
                {
                    Key = "6",
                    Value = "قیمت فروش جدید"
                }
            }.ToList();
            // These override the designer's DisplayMember of "Text", so SelectedValue yields the
            // Key string.
            cmbType.ValueMember = "Key";
            cmbType.DisplayMember = "Value";
        }



        #region CheckFormFields
        /// <summary>
        /// Returns false and shows a message on the first failing rule: an empty id list, then an
        /// amount that ToInt turns into zero or less. Because MaxLength is 3, the typed amount has
        /// at most three characters.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (lstKalaIds.Count == 0)
            {
                OkErrorMessage.ShowMessage("کالاای برای کاهش قیمت انتخاب نشده است.");
                return false;
            }

            if (txtTakhfif.Text.ToInt() <= 0)
            {
                txtTakhfif.Focus();
                txtTakhfif.RaiseError();
                OkErrorMessage.ShowMessage("مقدار تخفیف باید عداد مثبت باشد.");
                return false;
            }

            return true;
        }

        #endregion

        private void OK_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;

            KalaBll KalaBll = new KalaBll(CurrentUser);
            using (var dbNew = GetDb())
            {
                // All price updates share this transaction, so a false result or an exception
                // rolls back every item rather than leaving some changed.
                var tr = dbNew.Database.BeginTransaction();
                try
                {
                    // The amount is read as DoubleValue here, while validation used ToInt.
                    if (
                        KalaBll.DecreasePrice(
                            lstKalaIds,
                            cmbType.SelectedValue.ToInt(),
                            txtTakhfif.DoubleValue,
                            dbNew))
                    {
                        tr.Commit();
                    }
                    else
                    {
                        // On a false result the reason comes from KalaBll.LastOperationResult, and
                        // the form stays open for another try.
                        tr.Rollback();
                        OkErrorMessage.ShowMessage(KalaBll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception exception)
                {
                    tr.Rollback();
                    OkErrorMessage.ShowMessage(exception.Message);
                    return;
                }
            }


            // Reached only after a commit, because every failure path returns inside the using
            // block.
            OkInfoMessage.ShowMessage();
            DialogResult = DialogResult.OK;
            Close();
        }
        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// F2 and Esc are routed to the same toolbar buttons, so the keys follow the same
        /// validation and transaction path as a click.
        /// </summary>
        private void frmDecreasePrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                Toolbar.Button(ButtonType.CustomButton1).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Toolbar.Button(ButtonType.Close).PerformClick();
            }
        }


        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the form's controls are disposed by
            // the base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            openFileDialog1 = new OpenFileDialog();
            grpInfo = new GroupBox();
            tblLayTakhfif = new TableLayoutPanel();
            txtTakhfif = new sTextBox();
            lblTakhfif = new Label();
            lblType = new Label();
            cmbType = new sComboBox();
            Toolbar = new UserControls.ucToolbarProperty();
            grpInfo.SuspendLayout();
            tblLayTakhfif.SuspendLayout();
            SuspendLayout();
            // 
            // openFileDialog1
            // 
            openFileDialog1.Filter = "*.jpg|";
            openFileDialog1.Title = "باز کردن عکس";
            // 
            // grpInfo
            // 
            grpInfo.Controls.Add(tblLayTakhfif);
            grpInfo.Dock = DockStyle.Fill;
            grpInfo.Location = new System.Drawing.Point(0, 0);
            grpInfo.Name = "grpInfo";
            grpInfo.Size = new System.Drawing.Size(445, 94);
            grpInfo.TabIndex = 0;
            grpInfo.TabStop = false;
            grpInfo.Text = "مشخصات کلی ";
            // 
            // tblLayTakhfif
            // 
            tblLayTakhfif.ColumnCount = 2;
            tblLayTakhfif.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tblLayTakhfif.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblLayTakhfif.Controls.Add(txtTakhfif, 1, 1);
            tblLayTakhfif.Controls.Add(lblTakhfif, 0, 1);
            tblLayTakhfif.Controls.Add(lblType, 0, 0);
            tblLayTakhfif.Controls.Add(cmbType, 1, 0);
            tblLayTakhfif.Dock = DockStyle.Fill;
            tblLayTakhfif.Location = new System.Drawing.Point(3, 19);
            tblLayTakhfif.Name = "tblLayTakhfif";
            tblLayTakhfif.RowCount = 3;
            tblLayTakhfif.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tblLayTakhfif.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tblLayTakhfif.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblLayTakhfif.Size = new System.Drawing.Size(439, 72);
            tblLayTakhfif.TabIndex = 0;
            // 
            // txtTakhfif
            // 
            txtTakhfif.DisabledReplacePersianChar = false;
            txtTakhfif.Dock = DockStyle.Left;
            txtTakhfif.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtTakhfif.HelpIndex = null;
            txtTakhfif.Location = new System.Drawing.Point(227, 35);
            txtTakhfif.MaxLength = 3;
            txtTakhfif.Multiline = true;
            txtTakhfif.Name = "txtTakhfif";
            txtTakhfif.RightToLeft = RightToLeft.Yes;
            txtTakhfif.ShowlblClear = false;
            txtTakhfif.Size = new System.Drawing.Size(109, 26);
            txtTakhfif.TabIndex = 1;
            txtTakhfif.Tag = "1";
            txtTakhfif.TextAlign = HorizontalAlignment.Right;
            txtTakhfif.ValidationCheck = ValidationStates.Integer;
            txtTakhfif.WaterMark = "مقدار تخفیف";
            // 
            // lblTakhfif
            // 
            lblTakhfif.Dock = DockStyle.Fill;
            lblTakhfif.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblTakhfif.Location = new System.Drawing.Point(342, 32);
            lblTakhfif.Name = "lblTakhfif";
            lblTakhfif.Size = new System.Drawing.Size(94, 32);
            lblTakhfif.TabIndex = 1;
            lblTakhfif.Tag = "3";
            lblTakhfif.Text = "مقدار تخفیف :";
            lblTakhfif.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblType
            // 
            lblType.Dock = DockStyle.Fill;
            lblType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblType.Location = new System.Drawing.Point(342, 0);
            lblType.Name = "lblType";
            lblType.Size = new System.Drawing.Size(94, 32);
            lblType.TabIndex = 1;
            lblType.Tag = "3";
            lblType.Text = "نوع تخفیف :";
            lblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbType
            // 
            cmbType.DisplayMember = "Text";
            cmbType.Dock = DockStyle.Fill;
            cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            cmbType.FormattingEnabled = true;
            cmbType.Items.AddRange(new object[] { "فروش پس از گرم شدن نام کالا در سمت چپ - درون جدول ظاهر می گردد", "فروش مرتب به صورت ردیفی", "فروش مرتب به صورت ستونی", "فروش بدون میزبانی اسنپ فود در شیفت صبح " });
            cmbType.Location = new System.Drawing.Point(3, 3);
            cmbType.Name = "cmbType";
            cmbType.Size = new System.Drawing.Size(333, 26);
            cmbType.TabIndex = 36;
            cmbType.Tag = "1";
            // 
            // Toolbar
            // 
            Toolbar.Changed = false;
            Toolbar.Dock = DockStyle.Bottom;
            Toolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            Toolbar.Location = new System.Drawing.Point(0, 94);
            Toolbar.Margin = new Padding(0);
            Toolbar.Name = "Toolbar";
            Toolbar.RightToLeft = RightToLeft.Yes;
            Toolbar.Size = new System.Drawing.Size(445, 34);
            Toolbar.TabIndex = 44;
            // 
            // frmDecreasePrice
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(445, 128);
            Controls.Add(grpInfo);
            Controls.Add(Toolbar);
            Name = "frmDecreasePrice";
            Text = "تخفیف عمومی";
            KeyDown += frmDecreasePrice_KeyDown;
            grpInfo.ResumeLayout(false);
            tblLayTakhfif.ResumeLayout(false);
            tblLayTakhfif.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        private IContainer components;
        private OpenFileDialog openFileDialog1;
        private GroupBox grpInfo;
        private UserControls.ucToolbarProperty Toolbar;
        private TableLayoutPanel tblLayTakhfif;
        private sTextBox txtTakhfif;
        private Label lblTakhfif;
        private Label lblType;
        private sComboBox cmbType;

        #endregion
    }
}

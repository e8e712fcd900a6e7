/*
 * Shows a numeric keypad dialog whose only data is the text in txtValue. The caller calls Init to
 * set the validation mode and starting text, shows the form, and reads Value after a DialogResult
 * of OK. Every digit, 00, 000 and dot button goes through InsertValue, which inserts at the caret
 * or appends. BtnBack deletes the character before the caret. OK and Cancel set DialogResult and
 * close, and Enter and Escape trigger them through the form's KeyDown handler.
 */
using ALSARIA.Controls;
using ALSARIA.Resource;
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;

namespace ALSARIA.UserControls.Forms
{
    public class frmNumbers : FrmBaseSearch
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel2;
        private ToolStrip tlsSearch;
        private sToolbarButton btnOk;
        private sToolbarButton btnCancel;
        /// <summary>
        /// Public, so callers can reach the box directly. Value, LastKeyPressed, InsertValue and
        /// BtnBack_Click all read and write its Text.
        /// </summary>
        public sTextBox txtValue;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private sButton btn1;
        private sButton btn2;
        private sButton btn3;
        private sButton btn6;
        private sButton btn5;
        private sButton btn4;
        private sButton btn7;
        private sButton btn8;
        private sButton btn9;
        private sButton btn000;
        private sButton btn00;
        private sButton btn0;
        private sButton btnBack;
        private sButton btnDot;
        public frmNumbers()
        {
            InitializeComponent();
            btnBack.Image = Images.Png(ImageType.DotImg);
        }

        /// <summary>
        /// The validation mode decides whether InsertValue refuses a second decimal point, so set
        /// it before the user starts clicking.
        /// </summary>
        public void Init(ValidationStates validation, string val)
        {
            txtValue.ValidationCheck = validation;
            txtValue.Text = val;
        }

        /// <summary>
        /// Reads and writes the whole box text untrimmed. Unlike Value, it keeps any surrounding
        /// spaces.
        /// </summary>
        public override string LastKeyPressed
        {
            get
            {
                return txtValue.Text;
            }
            set
            {
                txtValue.Text = value;
            }
        }

        public string Value
        {
            get
            {
                return txtValue.Text.Trim();
            }

        }
        /// <summary>
        /// Forwards to btnOk, so it has the same effect as pressing OK.
        /// </summary>
        private void sToolbarButton3_btnOkListtPos_Click(object sender, EventArgs e)
        {
            btnOk.PerformClick();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// InitializeComponent attaches this to the form's KeyDown rather than to the text box.
        /// PerformClick reuses the toolbar handlers, so both routes set the same DialogResult.
        /// </summary>
        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {

                btnCancel.PerformClick();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                btnOk.PerformClick();
            }
        }

        private void txtValue_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Places the caret and makes sure the dialog is at least 200 pixels wide.
        /// </summary>
        private void FrmNumbers_Shown(object sender, EventArgs e)
        {
            PutCursorLast();
            if (this.Width < 200)
            {
                this.Width = 200;
            }
        }

        /// <summary>
        /// Uses the trimmed length. For "12  " the caret lands at 2, before the trailing spaces.
        /// </summary>
        private void PutCursorLast()
        {
            if (txtValue.Text.Trim().Length > 0)
            {
                txtValue.SelectionStart = txtValue.Text.Trim().Length;
            }
        }

        private void Btn00_Click(object sender, EventArgs e)
        {
            InsertValue("00");
        }

        private void BtnDot_Click(object sender, EventArgs e)
        {
            InsertValue(".");
        }

        private void Btn000_Click(object sender, EventArgs e)
        {
            InsertValue("000");
        }

        private void Btn9_Click(object sender, EventArgs e)
        {
            InsertValue("9");
        }

        private void Btn8_Click(object sender, EventArgs e)
        {
            InsertValue("8");
        }

        private void Btn7_Click(object sender, EventArgs e)
        {
            InsertValue("7");
        }

        private void Btn4_Click(object sender, EventArgs e)
        {
            InsertValue("4");
        }

        private void Btn5_Click(object sender, EventArgs e)
        {
            InsertValue("5");
        }

        private void Btn6_Click(object sender, EventArgs e)
        {
            InsertValue("6");
        }

        private void Btn3_Click(object sender, EventArgs e)
        {
            InsertValue("3");
        }

        private void Btn2_Click(object sender, EventArgs e)
        {
            InsertValue("2");
        }

        private void Btn1_Click(object sender, EventArgs e)
        {
            InsertValue("1");
        }

        private void Btn0_Click(object sender, EventArgs e)
        {
            InsertValue("0");
        }

        /// <summary>
        /// Three cases. If the text is blank or only spaces, it is cleared. If the caret is at 0,
        /// nothing is removed. Otherwise the character left of the caret is deleted. Focus is set
        /// before SelectionStart in each branch.
        /// </summary>
        private void BtnBack_Click(object sender, EventArgs e)
        {
            if (txtValue.Text.Trim().Length <= 0)
            {
                txtValue.Text = "";
                this.txtValue.Focus();
                txtValue.SelectionLength = 0;
                txtValue.SelectionStart = 0;
            }
            else if (txtValue.SelectionStart == 0)
            {
                this.txtValue.Focus();
                txtValue.SelectionLength = 0;
                txtValue.SelectionStart = 0;
            }
            else
            {
                int cursorIndex = txtValue.SelectionStart;
                int textLength = txtValue.Text.Length;
                // With the caret at the end, the last character is dropped and the caret follows
                // the new end. Otherwise, for "1234" with the caret at 2, the result is "134" with
                // the caret at 1.
                if (cursorIndex == textLength)
                {
                    txtValue.Text = txtValue.Text.Substring(0, txtValue.Text.Length - 1);
                    this.txtValue.Focus();
                    txtValue.SelectionStart = txtValue.TextLength;
                }
                else
                {
                    txtValue.Text = txtValue.Text.Remove(cursorIndex - 1, 1);
                    this.txtValue.Focus();
                    txtValue.SelectionLength = 0;
                    txtValue.SelectionStart = cursorIndex - 1;
                }
            }
        }

        private void frmNumbers_FormClosing(object sender, FormClosingEventArgs e)
        {
           
        }

        /// <summary>
        /// In Floating or ContainingFloatingNumber mode, a dot is refused when the text already has
        /// "." or "/". The caret then just moves to the end.
        /// </summary>
        private void InsertValue(string a)
        {
            if (txtValue.ValidationCheck == ValidationStates.Floating || txtValue.ValidationCheck == ValidationStates.ContainingFloatingNumber)
            {
                if (a == ".")
                {
                    if (txtValue.Text.Contains(".") || txtValue.Text.Contains("/"))
                    {
                        txtValue.Focus();
                        txtValue.SelectionStart = txtValue.TextLength;
                        return;
                    }
                }
             
            }
            int cursor = txtValue.SelectionStart;
            // Only a caret strictly inside the text inserts there. A caret at 0 or at the end
            // appends. For "125" with the caret at 1, "00" gives "10025" with the caret at 3.
            if (cursor > 0 && cursor < txtValue.TextLength)
            {
                txtValue.Text = txtValue.Text.Insert(cursor, a);
                this.txtValue.Focus();
                txtValue.SelectionLength = 0;
                // The caret advance (2, 3 or 1) equals the length of the inserted string.
                txtValue.SelectionStart = cursor + (a == "00" ? 2 : a == "000" ? 3 : 1);
            }
            else
            {
                txtValue.Text += a;
                this.txtValue.Focus();
                txtValue.SelectionStart = txtValue.TextLength;
            }
        }

        /// <summary>
        /// Releases the container's components before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a three-row outer table: a 32-pixel text row, the keypad filling the middle, and
        /// a 32-pixel toolbar. The keypad is a 4×4 grid with Back and Dot in column 0 and the
        /// digits in columns 1 to 3, with 7, 4 and 1 in column 3. Each button's Click is wired here
        /// to its handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNumbers));
            tableLayoutPanel2 = new TableLayoutPanel();
            txtValue = new sTextBox();
            tlsSearch = new ToolStrip();
            btnOk = new sToolbarButton();
            btnCancel = new sToolbarButton();
            panel1 = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            btn1 = new sButton();
            btn2 = new sButton();
            btn3 = new sButton();
            btn6 = new sButton();
            btn5 = new sButton();
            btn4 = new sButton();
            btn7 = new sButton();
            btn8 = new sButton();
            btn9 = new sButton();
            btn000 = new sButton();
            btn00 = new sButton();
            btn0 = new sButton();
            btnBack = new sButton();
            btnDot = new sButton();
            tableLayoutPanel2.SuspendLayout();
            tlsSearch.SuspendLayout();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(txtValue, 0, 0);
            tableLayoutPanel2.Controls.Add(tlsSearch, 0, 2);
            tableLayoutPanel2.Controls.Add(panel1, 0, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel2.Size = new Size(216, 200);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // txtValue
            // 
            txtValue.Dock = DockStyle.Fill;
            txtValue.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtValue.HelpIndex = null;
            txtValue.Location = new Point(0, 0);
            txtValue.Margin = new Padding(0);
            txtValue.MaxLength = 15;
            txtValue.Multiline = true;
            txtValue.Name = "txtValue";
            txtValue.RightToLeft = RightToLeft.Yes;
            txtValue.Size = new Size(216, 32);
            txtValue.TabIndex = 0;
            txtValue.Tag = "8";
            txtValue.WaterMark = "";
            txtValue.TextChanged += txtValue_TextChanged;
            // 
            // tlsSearch
            // 

            tlsSearch.BackColor = Color.White;
            tlsSearch.BackgroundImage = ((Image)(resources.GetObject("tlsSearch.BackgroundImage")));
            tlsSearch.Dock = DockStyle.Fill;
            tlsSearch.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            tlsSearch.GripStyle = ToolStripGripStyle.Hidden;
            tlsSearch.ImageScalingSize = new Size(24, 24);
            tlsSearch.Items.AddRange(new ToolStripItem[] { btnOk, btnCancel });
            tlsSearch.Location = new Point(0, 168);
            tlsSearch.Name = "tlsSearch";
            tlsSearch.Padding = new Padding(0, 0, 12, 0);
            tlsSearch.RenderMode = ToolStripRenderMode.System;
            tlsSearch.Size = new Size(216, 32);
            tlsSearch.TabIndex = 2;
            // 
            // btnOk
            // 
            btnOk.Image = ((Image)(resources.GetObject("btnOk.Image")));
            btnOk.ImageTransparentColor = Color.Magenta;
            btnOk.Margin = new Padding(0, 1, 2, 2);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(28, 29);
            btnOk.ThemeIconID = "111";
            btnOk.Click += btnOk_Click;
            // 
            // btnCancel
            // 
            btnCancel.Image = ((Image)(resources.GetObject("btnCancel.Image")));
            btnCancel.ImageTransparentColor = Color.Magenta;
            btnCancel.Margin = new Padding(0, 1, 2, 2);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(28, 29);
            btnCancel.ThemeIconID = "111";
            btnCancel.Click += btnCancel_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(tableLayoutPanel1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 35);
            panel1.Name = "panel1";
            panel1.Size = new Size(210, 130);
            panel1.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.Controls.Add(btn6, 1, 1);
            tableLayoutPanel1.Controls.Add(btn5, 2, 1);
            tableLayoutPanel1.Controls.Add(btn4, 3, 1);
            tableLayoutPanel1.Controls.Add(btn000, 1, 3);
            tableLayoutPanel1.Controls.Add(btn00, 2, 3);
            tableLayoutPanel1.Controls.Add(btn0, 3, 3);
            tableLayoutPanel1.Controls.Add(btnBack, 0, 0);
            tableLayoutPanel1.Controls.Add(btnDot, 0, 1);
            tableLayoutPanel1.Controls.Add(btn7, 3, 0);
            tableLayoutPanel1.Controls.Add(btn1, 3, 2);
            tableLayoutPanel1.Controls.Add(btn8, 2, 0);
            tableLayoutPanel1.Controls.Add(btn2, 2, 2);
            tableLayoutPanel1.Controls.Add(btn9, 1, 0);
            tableLayoutPanel1.Controls.Add(btn3, 1, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.Size = new Size(210, 130);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // btn4
            // 
            btn4.Dock = DockStyle.Fill;
            btn4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btn4.ImageAlign = ContentAlignment.MiddleLeft;
            btn4.Location = new Point(3, 35);
            btn4.Name = "btn4";
            btn4.Size = new Size(48, 26);
            btn4.TabIndex = 1;
            btn4.Tag = "4";
            btn4.Text = "4";
            btn4.ThemeIconID = null;
            btn4.UseVisualStyleBackColor = true;
            btn4.Click += Btn4_Click;
            // 
            // btn5
            // 
            btn5.Dock = DockStyle.Fill;
            btn5.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btn5.ImageAlign = ContentAlignment.MiddleLeft;
            btn5.Location = new Point(57, 35);
            btn5.Name = "btn5";
            btn5.Size = new Size(46, 26);
            btn5.TabIndex = 1;
            btn5.Tag = "4";
            btn5.Text = "5";
            btn5.ThemeIconID = null;
            btn5.UseVisualStyleBackColor = true;
            btn5.Click += Btn5_Click;
            // 
            // btn6
            // 
            btn6.Dock = DockStyle.Fill;
            btn6.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btn6.ImageAlign = ContentAlignment.MiddleLeft;
            btn6.Location = new Point(109, 35);
            btn6.Name = "btn6";
            btn6.Size = new Size(46, 26);
            btn6.TabIndex = 1;
            btn6.Tag = "4";
            btn6.Text = "6";
            btn6.ThemeIconID = null;
            btn6.UseVisualStyleBackColor = true;
            btn6.Click += Btn6_Click;
            // 
            // btn1
            // 
            btn1.Dock = DockStyle.Fill;
            btn1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btn1.ImageAlign = ContentAlignment.MiddleLeft;
            btn1.Location = new Point(3, 67);
            btn1.Name = "btn1";
            btn1.Size = new Size(48, 26);
            btn1.TabIndex = 1;
            btn1.Tag = "4";
            btn1.Text = "1";
            btn1.ThemeIconID = null;
            btn1.UseVisualStyleBackColor = true;
            btn1.Click += Btn1_Click;
            // 
            // btn2
            // 
            btn2.Dock = DockStyle.Fill;
            btn2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btn2.ImageAlign = ContentAlignment.MiddleLeft;
            btn2.Location = new Point(57, 67);
            btn2.Name = "btn2";
            btn2.Size = new Size(46, 26);
            btn2.TabIndex = 1;
            btn2.Tag = "4";
            btn2.Text = "2";
            btn2.ThemeIconID = null;
            btn2.UseVisualStyleBackColor = true;
            btn2.Click += Btn2_Click;
            // 
            // btn3
            // 
            btn3.Dock = DockStyle.Fill;
            btn3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btn3.ImageAlign = ContentAlignment.MiddleLeft;
            btn3.Location = new Point(109, 67);
            btn3.Name = "btn3";
            btn3.Size = new Size(46, 26);
            btn3.TabIndex = 1;
            btn3.Tag = "4";
            btn3.Text = "3";
            btn3.ThemeIconID = null;
            btn3.UseVisualStyleBackColor = true;
            btn3.Click += Btn3_Click;
            // 
            // btn7
            // 
            btn7.Dock = DockStyle.Fill;
            btn7.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btn7.ImageAlign = ContentAlignment.MiddleLeft;
            btn7.Location = new Point(3, 3);
            btn7.Name = "btn7";
            btn7.Size = new Size(48, 26);
            btn7.TabIndex = 1;
            btn7.Tag = "4";
            btn7.Text = "7";
            btn7.ThemeIconID = null;
            btn7.UseVisualStyleBackColor = true;
            btn7.Click += Btn7_Click;
            // 
            // btn8
            // 
            btn8.Dock = DockStyle.Fill;
            btn8.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btn8.ImageAlign = ContentAlignment.MiddleLeft;
            btn8.Location = new Point(57, 3);
            btn8.Name = "btn8";
            btn8.Size = new Size(46, 26);
            btn8.TabIndex = 1;
            btn8.Tag = "4";
            btn8.Text = "8";
            btn8.ThemeIconID = null;
            btn8.UseVisualStyleBackColor = true;
            btn8.Click += Btn8_Click;
            // 
            // btn000
            // 
            btn000.Dock = DockStyle.Fill;
            btn000.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btn000.ImageAlign = ContentAlignment.MiddleLeft;
            btn000.Location = new Point(109, 99);
            btn000.Name = "btn000";
            btn000.Size = new Size(46, 28);
            btn000.TabIndex = 1;
            btn000.Tag = "4";
            btn000.Text = "000";
            btn000.ThemeIconID = null;
            btn000.UseVisualStyleBackColor = true;
            btn000.Click += Btn000_Click;
            // 
            // btn9
            // 
            btn9.Dock = DockStyle.Fill;
            btn9.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btn9.ImageAlign = ContentAlignment.MiddleLeft;
            btn9.Location = new Point(109, 3);
            btn9.Name = "btn9";
            btn9.Size = new Size(46, 26);
            btn9.TabIndex = 1;
            btn9.Tag = "4";
            btn9.Text = "9";
            btn9.ThemeIconID = null;
            btn9.UseVisualStyleBackColor = true;
            btn9.Click += Btn9_Click;
            // 
            // btn00
            // 
            btn00.Dock = DockStyle.Fill;
            btn00.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btn00.ImageAlign = ContentAlignment.MiddleLeft;
            btn00.Location = new Point(57, 99);
            btn00.Name = "btn00";
            btn00.Size = new Size(46, 28);
            btn00.TabIndex = 1;
            btn00.Tag = "4";
            btn00.Text = "00";
            btn00.ThemeIconID = null;
            btn00.UseVisualStyleBackColor = true;
            btn00.Click += Btn00_Click;
            // 
            // btn0
            // 
            btn0.Dock = DockStyle.Fill;
            btn0.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btn0.ImageAlign = ContentAlignment.MiddleLeft;
            btn0.Location = new Point(3, 99);
            btn0.Name = "btn0";
            btn0.Size = new Size(48, 28);
            btn0.TabIndex = 1;
            btn0.Tag = "4";
            btn0.Text = "0";
            btn0.ThemeIconID = null;
            btn0.UseVisualStyleBackColor = true;
            btn0.Click += Btn0_Click;
            // 
            // btnDot
            // 
            btnDot.Dock = DockStyle.Fill;
            btnDot.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnDot.ImageAlign = ContentAlignment.MiddleLeft;
            btnDot.Location = new Point(161, 35);
            btnDot.Name = "btnDot";
            btnDot.Size = new Size(46, 26);
            btnDot.TabIndex = 1;
            btnDot.Tag = "4";
            btnDot.Text = ".";
            btnDot.ThemeIconID = null;
            btnDot.UseVisualStyleBackColor = true;
            btnDot.Click += BtnDot_Click;
            // 
            // btnBack
            // 
            btnBack.Dock = DockStyle.Fill;
            btnBack.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnBack.Location = new Point(161, 3);
            btnBack.Name = "btnBack";
            btnBack.Size = new Size(46, 26);
            btnBack.TabIndex = 1;
            btnBack.Tag = "4";
            btnBack.ThemeIconID = null;
            btnBack.UseVisualStyleBackColor = true;
            btnBack.Click += BtnBack_Click;
            // 
            // frmNumbers
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(216, 200);
            Controls.Add(tableLayoutPanel2);
            Name = "frmNumbers";
            Text = "Form1NP";
            TransparencyKey = Color.Fuchsia;
            FormClosing += frmNumbers_FormClosing;
            Shown += FrmNumbers_Shown;
            KeyDown += txtValue_KeyDown;
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tlsSearch.ResumeLayout(false);
            tlsSearch.PerformLayout();
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }


    }
}

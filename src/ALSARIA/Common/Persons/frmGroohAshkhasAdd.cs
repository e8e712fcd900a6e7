/*
 * Implements a dialog that creates or edits one person group, stored as an OtherProperty, through
 * GroohAshkhasBll. The constructor wires the Save and Close toolbar buttons, and the ForEdit flag
 * picks both the window title and which permission CheckMahdoodiat checks before it enables Save.
 * Callers set ForEdit, MyObject and MyParent before the dialog is shown. The myParo and Myo fields
 * back MyParent and MyObject and are also read and written directly by SaveClick and
 * txtCode_Validating. A successful save closes the dialog with DialogResult.OK, and Close returns
 * Cancel.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using MessageForms = ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.Utility;
using System;
using ALSARIA.Resource;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.UserControls;

namespace ALSARIA.Common.Persons
{
    public class frmGroohAshkhasAdd : frmBaseNew
    {
        #region Fields

        /// <summary>
        /// Backing field for MyParent; SaveClick reads its ID as the new group's Pro_ID, and null
        /// means a top-level group.
        /// </summary>
        private OtherProperty myParo;
        /// <summary>
        /// Backing field for MyObject; in new mode SaveClick replaces it with a freshly built
        /// entity before adding.
        /// </summary>
        private OtherProperty Myo;
        private IContainer components = null;
        private OpenFileDialog ofdPicture;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblParent;
        private Label lblChapCode;
        private Label lblPcPreferential;
        private TableLayoutPanel tableLayoutPanel2;
        private PictureBox pPicture;
        private sButton btnPicture;
        private sTextBox txtName;
        private Label lblName;
        private ucAutoCodeProperty UcAutoCodeProperty1;
        private ucToolbarProperty uctoolbarProperty1;
        #endregion

        #region Constructor

        /// <summary>
        /// Save and Close are registered with their F2 and Escape shortcut labels before ForEdit is
        /// assigned, so the title is set by the ForEdit override rather than left at the designer
        /// text.
        /// </summary>
        public frmGroohAshkhasAdd(bool forEdit)
        {
            InitializeComponent();
            System.Collections.Generic.List<ToolbarButton> lstToolbarButtons = new System.Collections.Generic.List<ToolbarButton>();
            lstToolbarButtons.Add(new ToolbarButton { Type = ButtonType.Save, Click = SaveClick, Shortcut = Keys.F2.ToString() });
            lstToolbarButtons.Add(new ToolbarButton { Type = ButtonType.Close, Click = CloseClick, Shortcut = Keys.Escape.ToString() });
            uctoolbarProperty1.Init(lstToolbarButtons, true, "");
            ForEdit = forEdit;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setter also refreshes lblParent, showing the placeholder text when the value is
        /// null.
        /// </summary>
        public OtherProperty MyParent
        {
            get { return myParo; }
            set
            {
                myParo = value;
                lblParent.Text = value == null ? "*بدون پدر" : value.Name;
            }
        }

        /// <summary>
        /// Setting the flag rewrites the window title between the edit and new captions; the base
        /// class keeps the value.
        /// </summary>
        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                this.Text = value == true
                    ? "ويرايش شخص"
                    : "جديد شخص";
            }
        }
        /// <summary>
        /// A null value clears code, name, parent and picture; otherwise code and name are copied
        /// into the controls and the parent is loaded by Pro_ID in its own short-lived context.
        /// </summary>
        public OtherProperty MyObject
        {
            get
            {
                return Myo;
            }
            set
            {
                Myo = value;
                if (value == null)
                {
                    UcAutoCodeProperty1.txtCode.Text = string.Empty;
                    txtName.Text = string.Empty;
                    // Assigns the backing field only, so lblParent is not refreshed here.
                    myParo = null;
                    pPicture.BackgroundImage = null;
                }
                else
                {
                    UcAutoCodeProperty1.txtCode.Text = value.Code.ToString();
                    txtName.Text = value.Name;
                    if (value.Pro_ID != null)
                    {
                        using (var db = GetDb())
                            myParo = new GroohAshkhasBll(base.CurrentUser).GetByID((int)value.Pro_ID, db);
                    }
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads the accounting permission views, picks the edit or the new permission according to
        /// ForEdit and enables Save only when that entry exists and IsAllowed is true; a missing
        /// entry leaves Save disabled.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            MahdoodiatBll MahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> lst;
            using (var db = GetDb())
                lst = MahdoodiatBll.GetMahdoodiatView(OperationSystem.Accounting_0_1, db);
            MahdoodiatNameIsAllowedView mh;
            if (ForEdit)
                mh = lst.FirstOrDefault(a => a.Name.Equals(PermissionIDDB.Common_EditGrouhAshkhas_1_1_2_1));
            else
                mh = lst.FirstOrDefault(a => a.Name.Equals(PermissionIDDB.Common_NewGrouhAshkhas_1_1_2_1));

            uctoolbarProperty1.Button(ButtonType.Save).Enabled = (mh != null && mh.IsAllowed);
        }

        /// <summary>
        /// Only the name is required; an empty name focuses the box, marks it with an error, shows
        /// a message and returns false so that SaveClick stops.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (txtName.Text.IsNull())
            {
                txtName.Focus();
                txtName.RaiseError();
                MessageForms.OkErrorMessage.ShowMessage(FarsiMessages.AlrifenVaredNashode);
                return false;
            }
            return true;
        }
        #endregion

        #region Events

        /// <summary>
        /// New mode builds a new entity and calls Add; edit mode changes the loaded Myo in place
        /// and calls Update. Either path closes with OK on success or shows LastOperationResult and
        /// keeps the dialog open.
        /// </summary>
        private void SaveClick(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;
            GroohAshkhasBll dalTafsili = new GroohAshkhasBll(UserStatic.CurrentUser);
            if (!ForEdit)
            {
                Myo = new ALSARIA.Entity.OtherProperty()
                {
                    Code = (UcAutoCodeProperty1.chkAutoCode.Checked ? 0 : UcAutoCodeProperty1.txtCode.Text.ToInt()),
                    Name = txtName.Text
                };
                if (myParo != null)
                    Myo.Pro_ID = myParo.ID;
                else Myo.Pro_ID = null;
                if (pPicture.BackgroundImage != null)
                {
                    MemoryStream ms = new MemoryStream();
                    pPicture.BackgroundImage.Save(ms, ImageFormat.Png);
                }
                // Every group saved here is tagged with the same domain, so it belongs to the
                // person-group domain.
                Myo.Dom_ID = (int)PublicDomains.GroohAshkhas_496;
                using (var db = GetDb())
                    if (dalTafsili.Add(Myo, db))
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                        MessageForms.OkErrorMessage.ShowMessage(dalTafsili.LastOperationResult);
            }
            else
            {
                // Edit mode always takes the typed code, whatever the auto-code checkbox shows,
                // and leaves Pro_ID as it was loaded.
                if (Myo != null)
                {
                    Myo.Code = UcAutoCodeProperty1.txtCode.Text.ToInt();
                    Myo.Name = txtName.Text;
                    if (pPicture.BackgroundImage != null)
                    {
                        MemoryStream ms = new MemoryStream();
                        pPicture.BackgroundImage.Save(ms, ImageFormat.Png);
                    }
                    Myo.Dom_ID = (int)PublicDomains.GroohAshkhas_496;
                    using (var db = GetDb())
                        if (dalTafsili.Update(Myo, db))
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                            MessageForms.OkErrorMessage.ShowMessage(dalTafsili.LastOperationResult);

                }
            }
        }

        private void CloseClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The keys are routed through the toolbar buttons' PerformClick, so F2 and Escape run the
        /// same handlers as clicking Save and Close. F2 is also the toolbar's Save shortcut; when
        /// the toolbar has already run it (Handled), Save is not run a second time here.
        /// </summary>
        private void frmAshkhasAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && !e.Handled)
            {
                uctoolbarProperty1.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                uctoolbarProperty1.Button(ButtonType.Close).PerformClick();
            }
        }

        /// <summary>
        /// Only in new mode with a non-empty code: if that code already exists and the user answers
        /// Yes, the dialog loads that group, switches to edit mode and re-checks permission,
        /// because Save now needs the edit permission instead of the new one.
        /// </summary>
        private void txtCode_Validating(object sender, EventArgs e)
        {
            if (Types.IsNotNull(UcAutoCodeProperty1.txtCode.Text))
                if (!ForEdit)
                {
                    GroohAshkhasBll AshkhasBll = new GroohAshkhasBll(base.CurrentUser);
                    using (var db = GetDb())
                        if (AshkhasBll.GetByCode(UcAutoCodeProperty1.txtCode.IntegerValue, 0, db) != null)
                            if (MessageForms.YesNoMessage.ShowMessage("کد وارد شده تکراری میباشد" + Environment.NewLine + "آیا مایل به ویرایش میباشید ؟", "") == DialogResult.Yes)
                            {
                                MyObject = AshkhasBll.GetByCode(UcAutoCodeProperty1.txtCode.IntegerValue, 0, db);
                                // Assigning through MyParent, not myParo, is what updates the
                                // parent label for the loaded group.
                                if (Myo.Pro_ID != null)
                                    MyParent = AshkhasBll.GetByID(Myo.Pro_ID.Value, db);
                                else MyParent = null;
                                ForEdit = true;
                                this.CheckMahdoodiat();
                            }
                }
        }

        /// <summary>
        /// The ForEdit setter rewrites Text, so re-evaluating permission here follows mode
        /// switches.
        /// </summary>
        private void FrmAshkhasAdd_TextChanged(object sender, EventArgs e)
        {
            this.CheckMahdoodiat();
        }

        /// <summary>
        /// Runs after the caller has set ForEdit, so the permission that is checked matches the
        /// final mode.
        /// </summary>
        private void FrmAshkhasAdd_Load(object sender, EventArgs e)
        {
            this.CheckMahdoodiat();
        }

        /// <summary>
        /// If the chosen file cannot be loaded, the previous image stays and the picture box turns
        /// red as a visible failure marker; on success its background matches its container.
        /// </summary>
        private void btnPicture_Click(object sender, EventArgs e)
        {
            if (ofdPicture.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    var oldImage = pPicture.BackgroundImage;
                    pPicture.BackgroundImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(ofdPicture.FileName)));
                    oldImage?.Dispose();
                    pPicture.BackColor = pPicture.Parent.BackColor;
                }
                catch
                {
                    pPicture.BackColor = System.Drawing.Color.Red;
                }
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer component container, when one exists, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
			this.ofdPicture = new System.Windows.Forms.OpenFileDialog();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lblParent = new System.Windows.Forms.Label();
			this.lblChapCode = new System.Windows.Forms.Label();
			this.lblPcPreferential = new System.Windows.Forms.Label();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.pPicture = new System.Windows.Forms.PictureBox();
			this.btnPicture = new ALSARIA.Controls.sButton();
			this.txtName = new ALSARIA.Controls.sTextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.UcAutoCodeProperty1 = new ALSARIA.UserControls.ucAutoCodeProperty();
			this.uctoolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
			this.groupBox1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pPicture)).BeginInit();
			this.SuspendLayout();
			// 
			// ofdPicture
			// 
			this.ofdPicture.Filter = "|*.JPG";
			this.ofdPicture.Title = @"انتخاب تصوير";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tableLayoutPanel1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(549, 177);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = @"اطلاعات شخص";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.lblParent, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblChapCode, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblPcPreferential, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.UcAutoCodeProperty1, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 5;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(543, 155);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// lblParent
			// 
			this.lblParent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblParent.Font = new System.Drawing.Font(@"B Nazanin", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lblParent.ForeColor = System.Drawing.Color.MediumBlue;
			this.lblParent.Location = new System.Drawing.Point(3, 0);
			this.lblParent.Name = "lblParent";
			this.lblParent.Size = new System.Drawing.Size(417, 32);
			this.lblParent.TabIndex = 17;
			this.lblParent.Tag = "ارزش افزوده,HI:0";
			this.lblParent.Text = "*بدون پدر";
			this.lblParent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblChapCode
			// 
			this.lblChapCode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblChapCode.Font = new System.Drawing.Font(@"B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblChapCode.Location = new System.Drawing.Point(426, 0);
			this.lblChapCode.Name = "lblChapCode";
			this.lblChapCode.Size = new System.Drawing.Size(114, 32);
			this.lblChapCode.TabIndex = 16;
			this.lblChapCode.Tag = "نقطه عطف hi:0";
			this.lblChapCode.Text = @"پدر";
			this.lblChapCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPcPreferential
			// 
			this.lblPcPreferential.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblPcPreferential.Font = new System.Drawing.Font(@"B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPcPreferential.Location = new System.Drawing.Point(426, 96);
			this.lblPcPreferential.Name = "lblPcPreferential";
			this.lblPcPreferential.Size = new System.Drawing.Size(114, 32);
			this.lblPcPreferential.TabIndex = 15;
			this.lblPcPreferential.Tag = "نقطه عطف hi:0";
			this.lblPcPreferential.Text = "عکس با اندازه 40*40 پیکسل";
			this.lblPcPreferential.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.Controls.Add(this.pPicture, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnPicture, 0, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 96);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(423, 32);
			this.tableLayoutPanel2.TabIndex = 2;
			// 
			// pPicture
			// 
			this.pPicture.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pPicture.Location = new System.Drawing.Point(341, 3);
			this.pPicture.Name = "pPicture";
			this.pPicture.Size = new System.Drawing.Size(29, 26);
			this.pPicture.TabIndex = 12;
			this.pPicture.TabStop = false;
			// 
			// btnPicture
			// 
			this.btnPicture.Enabled = false;
			this.btnPicture.Location = new System.Drawing.Point(391, 3);
			this.btnPicture.Name = "btnPicture";
			this.btnPicture.Size = new System.Drawing.Size(29, 26);
			this.btnPicture.TabIndex = 0;
			this.btnPicture.Text = "...";
			this.btnPicture.ThemeIconID = null;
			this.btnPicture.UseVisualStyleBackColor = true;
			this.btnPicture.Click += new System.EventHandler(this.btnPicture_Click);
			// 
			// txtName
			// 
			this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtName.Font = new System.Drawing.Font(@"B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtName.HelpIndex = null;
			this.txtName.Location = new System.Drawing.Point(3, 67);
			this.txtName.MaxLength = 100;
			this.txtName.Multiline = true;
			this.txtName.Name = "txtName";
			this.txtName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtName.Size = new System.Drawing.Size(417, 26);
			this.txtName.TabIndex = 1;
			this.txtName.Tag = "شماره سفارش-خرید,di:-1";
			this.txtName.ValidationCheck = ValidationStates.Changed;
			this.txtName.WaterMark = "خالی";
			// 
			// lblName
			// 
			this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblName.Font = new System.Drawing.Font(@"B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblName.Location = new System.Drawing.Point(426, 64);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(114, 32);
			this.lblName.TabIndex = 1;
			this.lblName.Tag = "نقطه عطف hi:0";
			this.lblName.Text = @"نام شخص";
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// UcAutoCodeProperty1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.UcAutoCodeProperty1, 2);
			this.UcAutoCodeProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UcAutoCodeProperty1.LabelText = "کد شخص";
			this.UcAutoCodeProperty1.Location = new System.Drawing.Point(3, 35);
			this.UcAutoCodeProperty1.lstColumnsSize = new int[] {
        120,
        100,
        70};
			this.UcAutoCodeProperty1.Name = "UcAutoCodeProperty1";
			this.UcAutoCodeProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.UcAutoCodeProperty1.Size = new System.Drawing.Size(537, 26);
			this.UcAutoCodeProperty1.TabIndex = 0;
			this.UcAutoCodeProperty1.txtText = "";
			this.UcAutoCodeProperty1.txtWaterMarkText = "خالی";
			// 
			// uctoolbarProperty1
			// 
			this.uctoolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.uctoolbarProperty1.Location = new System.Drawing.Point(0, 177);
			this.uctoolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
			this.uctoolbarProperty1.Name = "uctoolbarProperty1";
			this.uctoolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.uctoolbarProperty1.Size = new System.Drawing.Size(549, 34);
			this.uctoolbarProperty1.TabIndex = 44;
			// 
			// frmGroohAshkhasAdd
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(549, 211);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.uctoolbarProperty1);
			this.MinimumSize = new System.Drawing.Size(565, 250);
			this.Name = "frmGroohAshkhasAdd";
			this.Text = @"جديد شخص";
			this.Load += new System.EventHandler(this.FrmAshkhasAdd_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAshkhasAdd_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pPicture)).EndInit();
			this.ResumeLayout(false);

		}

        #endregion
        #endregion
    }
}

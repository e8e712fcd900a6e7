/*
 * Lets a user pick a goods item by typed code, by barcode or through a search dialog, and keeps
 * the chosen kala in MyKala. The MyKala setter is the one place that refreshes the code box, the
 * name label and its icon, the optional stock label and the KalaChanged event, so txtCode_Leave,
 * btnSearch_Click, SetKala and the Ctrl+Z step-back all end by assigning it. Each lookup opens its
 * own connection through GetCnn and asks KalaBll for the record. The Show* flags widen or collapse
 * columns of tbl by index. Init must be called by the host before the color, size and restoration
 * lists hold any data, and FC_ID, Pro_ID_Anbar and ToDate should be set before a pick if stock is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Controls;
using ALSARIA.UserControls.Forms;
using ALSARIA.Enums;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Static;
using ALSARIA.Resource;
using System.Data.SqlClient;
using ALSARIA.Controls.MessageForms;

namespace ALSARIA.UserControls
{
    public partial class ucKalaProperty : ucBase
    {
        /// <summary>
        /// Column indexes into tbl for the optional combo boxes; the constructor sets them to 4, 5
        /// and 6, matching where the designer places cmbColor, cmbSize and cmbRestoration.
        /// </summary>
        int iCol_Size;
        int iCol_Color;
        int iCol_Restoration;

        public int ToDate { get; set; }
        public int FC_ID { get; set; }
        public int Pro_ID_Anbar { get; set; }
        /// <summary>
        /// Reads the restoration combo through ToInt with no check on MyKala, unlike the color and
        /// size properties.
        /// </summary>
        public int Restoration_ID
        {
            get
            {
                return cmbRestoration.SelectedValue.ToInt();
            }
            set
            {
                cmbRestoration.SelectedValue = value;
            }
        }
        /// <summary>
        /// Returns 0 when no item is chosen or the item's Dom_ID_HasColor is not HasItem, even if
        /// the combo is visible and has a selection; the setter writes the combo without any check.
        /// </summary>
        public int Pro_ID_Color
        {
            get
            {
                if (MyKala == null) return 0;
                if (MyKala.Dom_ID_HasColor != (int)NoeCalaMoshakhase.HasItem) return 0;
                return cmbColor.SelectedValue.ToInt();
            }
            set
            {
                cmbColor.SelectedValue = value;
            }
        }
        /// <summary>
        /// Same rule as Pro_ID_Color, gated on Dom_ID_HasSize.
        /// </summary>
        public int Pro_ID_Size
        {
            get
            {
                if (MyKala == null) return 0;
                if (MyKala.Dom_ID_HasSize != (int)NoeCalaMoshakhase.HasItem) return 0;
                return cmbSize.SelectedValue.ToInt();
            }
            set
            {
                cmbSize.SelectedValue = value;
            }
        }

        /// <summary>
        /// Raised only from the MyKala setter, for a non-null item whose ID differs from
        /// MyKala_Last's (or when MyKala_Last is null); it fires before the code box and name label
        /// are updated, and never on a clear to null.
        /// </summary>
        public delegate void delKalaChanged();
        public event delKalaChanged KalaChanged;
        /// <summary>
        /// Set true on every non-null assignment of MyKala; the constructor sets it false and
        /// nothing in this class resets it.
        /// </summary>
        public bool ChangedKala { get; set; }


        kala _MyKala;
        /// <summary>
        /// The item that was current when txtCode last lost focus, before the new lookup; the
        /// MyKala setter compares against it to decide whether to raise KalaChanged.
        /// </summary>
        private kala MyKala_Last;
        /// <summary>
        /// Only txtCode_Leave calls this, so picks made through the search dialog or SetKala enter
        /// the history only when the code box is next left. It appends the current ID and moves
        /// KalaLstLevel to the end of KalaLst.
        /// </summary>
        void SetMyKala_Last()
        {
            if (MyKala != null)
            {
                MyKala_Last = MyKala;
                KalaLst.Add(MyKala.ID);
                KalaLstLevel = KalaLst.Count;
            }
        }

        /// <summary>
        /// Loads all three combo sources over one connection; the restoration list keeps only
        /// active domain rows and then gets a fixed default selection. The constructor does not
        /// call this.
        /// </summary>
        public void Init()
        {
            DomainBll RDomainBll = new DomainBll(UserStatic.CurrentUser);
            using (SqlConnection cnn=GetCnn() ) 
            {
                 cmbRestoration.DataSource = RDomainBll.GetByDom_ID((int)NoeRadifPekholeCounter.Restoration_Factor, cnn).Where(c => c.IsActive == true).ToList();
                 cmbRestoration.SelectedValue = 788;
                 cmbColor.DataSource = new OtherPropertyBll(UserStatic.CurrentUser, NoeRadifProperties.ColorProperty).GetCodeTitleViewActive(cnn);
                 cmbSize.DataSource = new OtherPropertyBll(UserStatic.CurrentUser, NoeRadifProperties.SizeProperty).GetCodeTitleViewActive(cnn);
 
            }
        }

        /// <summary>
        /// Column indexes are set before InitializeComponent, and the Show* setters run after it
        /// because they change tbl.ColumnStyles, which exists only once the designer code has run.
        /// KalaLst is created here so the KeyDown handler never sees it null.
        /// </summary>
        public ucKalaProperty()
        {
            this.iCol_Color = 4;
            this.iCol_Size = 5;
            this.iCol_Restoration = 6;

            InitializeComponent();

            this.LabelName.Text = "نام کالا ";
            this.btnSearch.Text = "انتخاب";
            this.lblName.Text = "--";
            this.btnAttachment.Image = Images.Png(ImageType.Attachment);
            this.ChangedKala = false;
            this.KalaLst = new List<int>();
            this.ShowRestoration = false;
            this.ShowColor = false;
            this.ShowSize = false;
            this.ShowAttachment = false;      
        }

        bool _ShowRemind;
        /// <summary>
        /// Shows or collapses splMain's second panel, which holds lblRemind; it does not call
        /// SetRemind, so the stock text updates only on the next MyKala assignment or an explicit
        /// SetRemind call.
        /// </summary>
        public bool ShowRemind
        {
            get
            {
                return _ShowRemind;
            }
            set
            {
                _ShowRemind = value;
                if (value == true)
                    this.splMain.Panel2Collapsed = false;
                else
                    this.splMain.Panel2Collapsed = true;
            }
        }

        /// <summary>
        /// On null it clears the code box and name and shows a dot icon; otherwise it fills the
        /// code and the name, adding the technical code when one is present, and shows an ok icon.
        /// MyKala_Last is not changed here.
        /// </summary>
        public kala MyKala
        {
            get
            {
                return _MyKala;
            }
            set
            {
                _MyKala = value;
                if (value == null)
                {
                    this.txtCode.Text = string.Empty;
                    this.lblName.Text = string.Empty;
                    this.lblName.Image = Images.Png(ImageType.Dot);
                    if (ShowRemind)
                        SetRemind();
                }
                else
                {
                    if (KalaChanged != null)
                        if (MyKala_Last == null)
                            KalaChanged.Invoke();
                        else if (MyKala_Last.ID != value.ID)
                            KalaChanged.Invoke();

                    this.ChangedKala = true;
                    this.txtCode.Text = value.Code.ToString();
                    this.lblName.Text = value.Name + (value.TechnicalCode != null ? "-كد فني " + value.TechnicalCode : "");
                    this.lblName.Image = Images.Png(ImageType.Ok);
                    if (ShowRemind)
                        SetRemind();
                }
            }

        }

        /// <summary>
        /// Pass-through properties that expose inner control texts to the designer and to host
        /// forms.
        /// </summary>
        [DefaultValue("نام کالا")]
        public string LabelText
        {
            get { return LabelName.Text; }
            set { LabelName.Text = value; }
        }

        [DefaultValue("--")]
        public string lblText
        {
            get { return lblName.Text; }
            set { lblName.Text = value; }
        }

        [DefaultValue(" ")]
        public string btnText
        {
            get { return btnSearch.Text; }
            set { btnSearch.Text = value; }
        }

        public string txtText
        {
            get { return txtCode.Text; }
            set { txtCode.Text = value; }
        }
        
        [DefaultValue(" ")]
        public string txtWaterMarkText
        {
            get { return txtCode.WaterMark; }
            set { txtCode.WaterMark = value; }
        }
        /// <summary>
        /// Each Show* setter applies its layout at once through the matching Visible* method.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowRestoration
        {
            get { return _ShowResoration; }
            set
            {
                _ShowResoration = value;
                this.VisibleRes();
            }
        }
        bool _ShowResoration;

        [DefaultValue(false)]
        public bool ShowSize
        {
            get { return _ShowSize; }
            set
            {
                _ShowSize = value;
                this.VisibleSize();
            }
        }
        bool _ShowSize;

        [DefaultValue(false)]
        public bool ShowColor
        {
            get { return _ShowColor; }
            set
            {
                _ShowColor = value;
                this.VisibleColor();
            }
        }
        bool _ShowColor;

        [DefaultValue(false)]
        public bool ShowAttachment
        {
            get { return _ShowAttachment; }
            set
            {
                _ShowAttachment = value;
                this.VisibleAttachment();
            }
        }
        bool _ShowAttachment;

        /// <summary>
        /// Hiding uses width 0 and turns off Enabled, Visible and TabStop, so the column takes no
        /// space and is skipped by Tab; showing restores a width of 80.
        /// </summary>
        void VisibleSize()
        {
            if (ShowSize)
            {

                tbl.ColumnStyles[iCol_Size].Width = 80;
                cmbSize.Enabled = true;
                cmbSize.Visible = true;
                cmbSize.TabStop = true;
            }
            else
            {
                tbl.ColumnStyles[iCol_Size].Width = 0;
                cmbSize.Enabled = false;
                cmbSize.Visible = false;
                cmbSize.TabStop = false;
            }
        }
        /// <summary>
        /// Same show and hide pattern for the color column.
        /// </summary>
        void VisibleColor()
        {
            if (ShowColor)
            {
                tbl.ColumnStyles[iCol_Color].Width = 80;
                cmbColor.Enabled = true;
                cmbColor.Visible = true;
                cmbColor.TabStop = true;
            }
            else
            {
                tbl.ColumnStyles[iCol_Color].Width = 0;
                cmbColor.Enabled = false;
                cmbColor.Visible = false;
                cmbColor.TabStop = false;
            }
        }
        /// <summary>
        /// Same show and hide pattern for the restoration column.
        /// </summary>
        void VisibleRes()
        {
            if (ShowRestoration)
            {
                tbl.ColumnStyles[iCol_Restoration].Width = 80;
                cmbRestoration.Enabled = true;
                cmbRestoration.Visible = true;
                cmbRestoration.TabStop = true;
            }
            else
            {
                tbl.ColumnStyles[iCol_Restoration].Width = 0;
                cmbRestoration.Enabled = false;
                cmbRestoration.Visible = false;
                cmbRestoration.TabStop = false;
            }
        }
        /// <summary>
        /// Uses the fixed column 7, where the designer puts btnAttachment, with a width of 40 when
        /// shown.
        /// </summary>
        void VisibleAttachment()
        {
            if (ShowAttachment)
            {
                tbl.ColumnStyles[7].Width = 40;
                btnAttachment.Enabled = true;
                btnAttachment.Visible = true;
                btnAttachment.TabStop = true;
            }
            else
            {
                tbl.ColumnStyles[7].Width = 0;
                btnAttachment.Enabled = false;
                btnAttachment.Visible = false;
                btnAttachment.TabStop = false;
            }
        }
        /// <summary>
        /// Reapplies the first three column widths on every paint, so any other change to those
        /// columns is overwritten while lstColumnsSize is set.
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
        int[] _lstColumnsSize;
        /// <summary>
        /// Needs at least three entries: columns 0 to 2 become absolute with widths value[0],
        /// value[1] and value[2], column 3 becomes percent so it takes the remaining width, and
        /// column 4 becomes absolute. With {100,100,55} on a 984-pixel control, column 3 gets what
        /// is left after the three fixed widths and the absolute columns to its right. Null leaves
        /// the styles unchanged.
        /// </summary>
        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get { return _lstColumnsSize; }
            set
            {
                _lstColumnsSize = value;

                if (value != null)
                {
                    tbl.ColumnStyles[0].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[1].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[2].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[3].SizeType = SizeType.Percent;
                    tbl.ColumnStyles[4].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[0].Width = value[0];
                    tbl.ColumnStyles[1].Width = value[1];
                    tbl.ColumnStyles[2].Width = value[2];
                }
            }
        }

        /// <summary>
        /// The dialog is placed relative to this control and is given the code box width and the
        /// last key pressed in it. On OK the code box is cleared, the item is loaded by
        /// frm.CurrentID and assigned to MyKala, which writes its code back, and then a Tab is sent
        /// to move focus on. Cancel changes nothing.
        /// </summary>
        void btnSearch_Click(object sender, EventArgs e)
        {
            using FrmSearchKala frm = new FrmSearchKala();
            frm.SetFrmAlign(frm, this, this.Width - this.LabelName.Width);
            frm.txtWidth = txtCode.Width;
            frm.LastKeyPressed = txtCode.GetLastPressedKey();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txtCode.Text = string.Empty;
                using (SqlConnection cnn=GetCnn() )
			    {
                    MyKala = new KalaBll(UserStatic.CurrentUser).GetByID(frm.CurrentID, cnn);
			    }
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// IDs of items replaced by code-box lookups, oldest first; KalaLstLevel is the count the
        /// next Ctrl+Z steps down from.
        /// </summary>
        List<int> KalaLst;
        int KalaLstLevel;
        /// <summary>
        /// Empty text clears the item without touching the history. Otherwise the current item is
        /// recorded, then the code is looked up as typed, and only if that finds nothing is the
        /// trimmed text tried as a barcode. If both lookups miss, MyKala ends as null and the code
        /// box is cleared.
        /// </summary>
        void txtCode_Leave(object sender, EventArgs e)
        {
            if (txtCode.Text.Length == 0)
                MyKala = null;
            else
            {
                SetMyKala_Last();
                string Barcode = txtCode.Text.Trim();
                using (SqlConnection cnn=GetCnn() )
			    {
                   MyKala=new KalaBll(UserStatic.CurrentUser).GetByCode(txtCode.Text, 0, cnn);
			    }
                if (MyKala == null)
                {
                    using (SqlConnection cnn=GetCnn() )
			        {
                        MyKala = new KalaBll(UserStatic.CurrentUser).GetKalaByBarCode(Barcode, 0, cnn);
                    }
                }
            }
        }

        /// <summary>
        /// Raised by the sTextBox itself; it routes to the same dialog as the button.
        /// </summary>
        void txtCode_SearchFor(object sender, EventArgs e)
        {
            btnSearch.PerformClick();
        }

        /// <summary>
        /// Ctrl+Z steps back through KalaList by ID: after entering 10, then 20, then 30 by code,
        /// KalaLst is [10,20] and the level is 2, so one Ctrl+Z loads 20 and a second loads 10; at
        /// level 0 it stops. Space opens the search dialog.
        /// </summary>
        void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Z && KalaLst.Any())
            {
                if (KalaLstLevel == 0) return;

                KalaLstLevel--;
                using (SqlConnection cnn=GetCnn() )
			    {
                    MyKala = new KalaBll (UserStatic.CurrentUser).GetByID(KalaLst[KalaLstLevel], cnn);
                }
            }
            if (e.KeyCode == Keys.Space && !e.Control)
                btnSearch.PerformClick();

            if (e.Control && e.KeyCode == Keys.Space)
                btnSearch.PerformClick();

        }

        /// <summary>
        /// Loads by ID without adding to the history; KalaChanged still depends on MyKala_Last.
        /// </summary>
        public void SetKala(int id)
        {
            using (SqlConnection cnn=GetCnn() )
			{
                this.MyKala = new KalaBll(UserStatic.CurrentUser).GetByID(id, cnn);
			}
        }

        /// <summary>
        /// A hand cursor shows that the name is clickable only while an item is chosen.
        /// </summary>
        void lblName_MouseHover(object sender, EventArgs e)
        {
            if (MyKala == null)
                lblName.Cursor = Cursors.Default;
            else
                lblName.Cursor = Cursors.Hand;
        }

        void lblName_MouseLeave(object sender, EventArgs e)
        {
            lblName.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads the item form by type name from another assembly and passes the item ID as its
        /// only constructor argument; if null comes back, nothing is shown.
        /// </summary>
        void lblName_Click(object sender, EventArgs e)
        {
            if (MyKala == null)
                return;
            HIAssembly assembly = new HIAssembly();
            object[] obj = new object[1];
            obj[0] = MyKala.ID;
            frmBase Form = (frmBase)assembly.LoadHIFormWithAssembly("ALSARIA.Base.Configuration_BLL",
            "ALSARIA.Base.Configuration.frmKala", obj);
                if (Form != null)
                    Form.ShowDialog();
        }

        /// <summary>
        /// Opens the attachment dialog keyed by AttachmentType.Kala and the item ID, or shows a
        /// message and returns when no item is chosen.
        /// </summary>
        void btnAttchment_Click(object sender, EventArgs e)
        {
            if (MyKala == null)
            {
                OkErrorMessage.ShowMessage("كالايي انتخاب نشده است");
                return;
            }
            ALSARIA.UserControls.Forms.frmAttachment frm =
                new ALSARIA.UserControls.Forms.frmAttachment(AttachmentType.Kala, MyKala.ID);
            frm.ShowDialog();
        }

        /// <summary>
        /// An FC_ID of zero or less falls back to the current user's FC_ID, while Pro_ID_Anbar and
        /// ToDate are passed as they are. The "#,##0.##" format turns 1234.5 into "1,234.5" and 3
        /// into "3", and the unit name from Pro_ID_Vahed is appended. The text is green above zero,
        /// red below zero and black at zero.
        /// </summary>
        public void SetRemind()
        {
            if (MyKala == null)
            {
                lblRemind.Text = "--";
                lblRemind.ForeColor = Color.Black;
            }
            else
            {
                int FC = this.FC_ID;
                int Pro_Anbar = this.Pro_ID_Anbar;
                if (FC <= 0)
                    FC = ALSARIA.Static.UserStatic.CurrentUser.Current.FC_ID;
                    KalaBll RKalaBll = new KalaBll(UserStatic.CurrentUser);
                using (SqlConnection cnn=GetCnn() )
			    {
                    double Mojoodi = RKalaBll.GetMojoodiKala(FC,MyKala.ID, Pro_Anbar,this.ToDate, cnn);

                    lblRemind.Text = Mojoodi.ToString("#,##0.##") + " " + new VahedBll(base.CurrentUser).GetName(MyKala.Pro_ID_Vahed,cnn);
                    lblRemind.ForeColor = Mojoodi > 0 ? Color.Green : Mojoodi < 0 ? Color.Red : Color.Black;
			    }
            }
        }

        private void ucKalaProperty_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container and then defers to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Lets the user edit a product's website data: a show-on-site flag, a markdown description, and a
 * list of picture URLs with one marked as main. Loading goes through GetDataSource, which reads
 * the product's properties and assigns them to MyObject. The MyObject setter then rebuilds the
 * goodsPictures working list and the controls. The toolbar handlers edit goodsPictures in place
 * and call SetDataSource to renumber rows and rebind the grid. Save turns the checkbox, the
 * markdown and goodsPictures into a new KalaProperty list and writes it inside a database
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Entity;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Base.Goods_BLL.Models;
using ALSARIA.Base.Goods_BLL;

namespace ALSARIA.Base.Goods
{
    public class frmKalaSiteManager : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// myObject keeps the rows last assigned through MyObject. goodsPictures is the editable
        /// list that the grid shows and that Save reads.
        /// </summary>
        private List<KalaProperty> myObject;
        private List<GoodsPictureWebView> goodsPictures;

        #region ctor

        /// <summary>
        /// Builds the bottom toolbar (Save, Exit) and the picture toolbar (New, Edit, Delete,
        /// MainPicture), then the two grid columns, and selects the product by kalId. Data is
        /// loaded in the Load handler, not here.
        /// </summary>
        public frmKalaSiteManager(int kalId)
        {
            InitializeComponent();
            goodsPictures = new List<GoodsPictureWebView>();
            #region Toolbar

            List<ToolbarButton> lst = new List<ToolbarButton>();
            lst.Add(new ToolbarButton() { Type = ButtonType.Save, Click = buttonSave_Click, Shortcut = Keys.F2 });
            lst.Add(new ToolbarButton() { Type = ButtonType.Exit, Click = buttonExit_Click, Shortcut = Keys.Escape });

            ucToolbarProperty1.Init(lst, true);

            List<ToolbarButton> lst1 = new List<ToolbarButton>();
            lst1.Add(new ToolbarButton() { Type = ButtonType.New, Click = buttonAdd_Click, Shortcut = Keys.F2 });
            lst1.Add(new ToolbarButton() { Type = ButtonType.Edit, Click = buttonEdit_Click, Shortcut = Keys.Escape });
            lst1.Add(new ToolbarButton() { Type = ButtonType.Delete, Click = buttonDelete_Click, Shortcut = Keys.Escape });
            lst1.Add(new ToolbarButton() { Type = ButtonType.MainPicture, Click = buttonMainPicture_Click, Shortcut = Keys.Escape });

            ucToolbarProperty2.Init(lst1, true);
            ucToolbarProperty2.SetTitle(ButtonType.MainPicture, "بزرگنمایی تصویر");
            #endregion
            #region UcGridJanus
            List<IntializeGrid> iniz = new List<IntializeGrid>();
            iniz.Add(new IntializeGrid() { NameEnglishCol = "RowNumber", NameFarsiCol = "ردیف", IsLtr = true });
            iniz.Add(new IntializeGrid() { NameEnglishCol = "Url", NameFarsiCol = "آدرس تصویر" , ColumnType = JanusColumnType.LinkLabel});
            // Every grid column gets a fixed width of 100.
            foreach (var p in iniz)
            {
                p.Width = 100;
            }
            ucGridJanusProperty1.Initialize(iniz);

            #endregion
            // Hands groupBoxKalaSite to the checkbox as its CheckedVisibleControl; the designer
            // starts that box hidden and disabled.
            chbActive.CheckedVisibleControl = groupBoxKalaSite;
            ucKala.SetKala(kalId);
        }
        #endregion
        #region Properties
        public List<KalaProperty> MyObject
        {
            get
            {
                return myObject;
            }
            // Clears goodsPictures and rebuilds the view from value. The checkbox is checked if
            // any row is ShowSite, the markdown comes from the first Description row, and there is
            // one picture per PictureUrl row, made main when Percent is 1. For example, rows
            // [ShowSite, PictureUrl Percent 0, PictureUrl Percent 1] give a checked box and two
            // pictures, the second one main.
            set
            {
                myObject = value;
                goodsPictures.Clear();
                // A null or empty list resets the checkbox, the markdown and the grid, and skips
                // the filtering below.
                if (value == null || value.Count == 0)
                {
                    chbActive.Checked = false;
                    ucMarkdowm1.MdText = "";
                    SetDataSource();
                    return;
                }
                chbActive.Checked = value.Any(a => a.Dom_ID == (int)KalaPropertyType.ShowSite);

                var strMarkdown = value.FirstOrDefault(a => a.Dom_ID == (int)KalaPropertyType.Description);
                if (strMarkdown != null)
                    ucMarkdowm1.MdText = strMarkdown.Value;
                else
                    ucMarkdowm1.MdText = "";
                foreach (var itm in value.Where(a => a.Dom_ID == (int)KalaPropertyType.PictureUrl).ToList())
                {
                    // A null Value is stored as an empty URL so the grid never receives null.
                    goodsPictures.Add(new GoodsPictureWebView() { Url = itm.Value ?? "", ID = itm.ID, IsMainPic = itm.Percent == 1 });
                }
                SetDataSource();
            }
        }
        #endregion


        #region Events
        /// <summary>
        /// Numbers RowNumber 1..n in list order. The edit, delete and main-picture handlers find
        /// items by this number, so it must run after every list change.
        /// </summary>
        private void SetDataSource()
        {
            // Guards against a null list before the counting and binding below.
            if (goodsPictures == null)
                goodsPictures = new List<GoodsPictureWebView>();
            int rnumber = 1;
            foreach (var p in goodsPictures)
            {
                p.RowNumber = rnumber;
                rnumber++;
            }
            // A lone picture is always made main. With zero or several pictures the flags are left
            // as they are.
            if (goodsPictures.Count == 1)
            {
                goodsPictures[0].IsMainPic = true;
            }
            // Binds a new list holding the same item objects, so the grid receives a fresh
            // instance on each call.
            ucGridJanusProperty1.DataSource = goodsPictures.ToList();
        }

        public override void CheckMahdoodiat()
        {
        }
        /// <summary>
        /// متد چک فیلد های فرم را قرار می دهیم که در ادامه آن فیلد هایی که باید اجباری باشند بررسی می شوند. و در صورت خطا پیغام خطای متین نشان داده می شود
        /// </summary>
        public override bool CheckFormFields()
        {
            // Nothing can be saved until a product is chosen; the picker gets focus and a message
            // is shown.
            if (ucKala.MyKala == null)
            {
                ucKala.Focus();
                OkErrorMessage.ShowMessage("لطفا کالای مѕر نظر را انتخاب کنید.");
                return false;
            }
            return true;
        }
        #endregion

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            frmGoodsPictureWebAdd frmGoodsPictureWebAdd = new frmGoodsPictureWebAdd();
            if (frmGoodsPictureWebAdd.ShowDialog() == DialogResult.OK)
            {
                // The new entry carries only a URL; SetDataSource gives it the next RowNumber.
                goodsPictures.Add(new GoodsPictureWebView() { Url = frmGoodsPictureWebAdd.Url });
                SetDataSource();
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // Reads the RowNumber of the grid's current row and stops when that value is zero or
            // less.
            int rowNumber = ucGridJanusProperty1.GetCurrentCode("RowNumber").ToInt();
            if (!(rowNumber > 0))
                return;

            // The match works because SetDataSource keeps RowNumber in step with list order.
            var gurentData = goodsPictures.FirstOrDefault(a => a.RowNumber == rowNumber);

            frmGoodsPictureWebAdd frmGoodsPictureWebEdit = new frmGoodsPictureWebAdd();
            frmGoodsPictureWebEdit.Url = gurentData.Url;
            if (frmGoodsPictureWebEdit.ShowDialog() == DialogResult.OK)
            {
                gurentData.Url = frmGoodsPictureWebEdit.Url;
                SetDataSource();
            }
        }
        /// <summary>
        /// Removes the picture after a yes/no prompt, then renumbers. If the removed picture was
        /// the main one, no other becomes main unless exactly one picture is left: deleting row 1
        /// of [main, other] leaves "other" as the sole picture, which SetDataSource then marks
        /// main.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            int rowNumber = ucGridJanusProperty1.GetCurrentCode("RowNumber").ToInt();
            if (!(rowNumber > 0))
                return;

            if (YesNoMessage.ShowMessage() != DialogResult.Yes)
                return;

            goodsPictures.Remove(goodsPictures.FirstOrDefault(a => a.RowNumber == rowNumber));
            SetDataSource();
        }
        /// <summary>
        /// After confirmation, marks only the selected row as main and clears the flag on all the
        /// others.
        /// </summary>
        private void buttonMainPicture_Click(object sender, EventArgs e)
        {
            int rowNumber = ucGridJanusProperty1.GetCurrentCode("RowNumber").ToInt();
            if (!(rowNumber > 0))
                return;

            if (YesNoMessage.ShowMessage() != DialogResult.Yes)
                return;
            foreach (var p in goodsPictures)
            {
                if (p.RowNumber == rowNumber)
                    p.IsMainPic = true;
                else
                    p.IsMainPic = false;
            }
            SetDataSource();
        }

        /// <summary>
        /// With the checkbox on, the list gets one entry with Dom_ID 2182 and no value, one 2183
        /// entry with the markdown, and one 2184 entry per picture whose Percent is 1 for the main
        /// picture and 0 otherwise. With the checkbox off, an empty list is passed to Save. Picture
        /// IDs are not copied into the new entries.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;

            List<KalaProperty> kalaProperiies = new List<KalaProperty>();
            if (chbActive.Checked)
            {

                kalaProperiies.Add(new KalaProperty()
                {
                    Dom_ID = 2182,
                });
                kalaProperiies.Add(new KalaProperty()
                {
                    Dom_ID = 2183,
                    Value = ucMarkdowm1.MdText
                });
                foreach (var itm in goodsPictures)
                {
                    kalaProperiies.Add(new KalaProperty()
                    {
                        Dom_ID = 2184,
                        Value = itm.Url,
                        Percent = itm.IsMainPic ? 1 : 0
                    });
                }

            }
            KalaSiteManagerBll bll = new KalaSiteManagerBll(CurrentUser);

            // Save runs inside one transaction. On any exception it rolls back, shows the error
            // and returns, leaving the form open. Only a commit leads to the info message and
            // DialogResult.OK.
            using (var context = GetDb())
            {
                var transactoin = context.Database.BeginTransaction();
                try
                {
                    bll.Save(ucKala.MyKala.ID,kalaProperiies, context);
                    transactoin.Commit();
                }
                catch (Exception ex)
                {
                    transactoin.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            OkInfoMessage.ShowMessage();
            DialogResult = DialogResult.OK;
            Close();
        }
        private void buttonExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// F2 and Escape go to the bottom toolbar's Save and Exit buttons.
        /// </summary>
        private void FormKala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
        }
        private void chbRequest_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Reads from the database only when MyObject is still null, so a caller that sets MyObject
        /// before showing the form skips the read.
        /// </summary>
        private void frmKalaView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            if (MyObject == null)
                GetDataSource();
        }
        private void FormKala_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!ForEdit) return;
        }

        /// <summary>
        /// Also runs as the ucKala.KalaChanged handler, so changing the product reloads everything.
        /// With no product, an empty list is assigned, which resets the view through the setter.
        /// </summary>
        private void GetDataSource()
        {
            if (ucKala.MyKala == null)
            {
                MyObject = new List<KalaProperty>();
                return;
            }
            List<KalaPropertyType> kalaProperties = new List<KalaPropertyType>();
            kalaProperties.Add(KalaPropertyType.Description);
            kalaProperties.Add(KalaPropertyType.PictureUrl);
            kalaProperties.Add(KalaPropertyType.ShowSite);

            // Asks only for the Description, PictureUrl and ShowSite types; the context is
            // disposed once the list is returned.
            using (var db = GetDb())
                MyObject = new KalaPropertyBll(CurrentUser).GetByKal_ID(ucKala.MyKala.ID, kalaProperties, db);
        }
        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container when disposing is true, then defers to
            // the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private System.Windows.Forms.GroupBox groupBoxKalaSite;
        private ALSARIA.Controls.sCheckBox chbActive;
        private ALSARIA.Controls.sTabPage sTabPage1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.Markdown.ucMarkdowm ucMarkdowm1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty1;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty2;
        public ALSARIA.UserControls.ucKalaProperty ucKala;

        /// <summary>
        /// Designer layout: ucKala sits in the top row, the checkbox below it, and the group box
        /// holds a tab control with the picture grid and the markdown editor. It also wires
        /// KalaChanged to GetDataSource and hooks up the Load, KeyDown and FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucKala = new ALSARIA.UserControls.ucKalaProperty();
            this.chbActive = new ALSARIA.Controls.sCheckBox();
            this.groupBoxKalaSite = new System.Windows.Forms.GroupBox();
            this.sTabPage1 = new ALSARIA.Controls.sTabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ucToolbarProperty2 = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ucMarkdowm1 = new ALSARIA.Markdown.ucMarkdowm();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxKalaSite.SuspendLayout();
            this.sTabPage1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(894, 482);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucKala, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chbActive, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxKalaSite, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(888, 460);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucKala
            // 
            this.ucKala.Changed = false;
            this.ucKala.ChangedKala = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucKala, 2);
            this.ucKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKala.FC_ID = 0;
            this.ucKala.lblText = "";
            this.ucKala.Location = new System.Drawing.Point(4, 3);
            this.ucKala.lstColumnsSize = new int[] { 160, 100, 50 };
            this.ucKala.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucKala.MyKala = null;
            this.ucKala.Name = "ucKala";
            this.ucKala.Pro_ID_Anbar = 0;
            this.ucKala.Pro_ID_Color = 0;
            this.ucKala.Pro_ID_Size = 0;
            this.ucKala.Restoration_ID = 0;
            this.ucKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKala.ShowRemind = false;
            this.ucKala.Size = new System.Drawing.Size(880, 26);
            this.ucKala.TabIndex = 37;
            this.ucKala.ToDate = 0;
            this.ucKala.txtText = "";
            this.ucKala.KalaChanged += new ALSARIA.UserControls.ucKalaProperty.delKalaChanged(this.GetDataSource);
            // 
            // chbActive
            // 
            this.chbActive.CheckedVisibleControl = null;
            this.chbActive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbActive.Location = new System.Drawing.Point(731, 35);
            this.chbActive.Name = "chbActive";
            this.chbActive.Size = new System.Drawing.Size(154, 26);
            this.chbActive.TabIndex = 1;
            this.chbActive.TabStop = false;
            this.chbActive.UseVisualStyleBackColor = true;
            this.chbActive.CheckedChanged += new System.EventHandler(this.chbRequest_CheckedChanged);
            // 
            // groupBoxKalaSite
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBoxKalaSite, 2);
            this.groupBoxKalaSite.Controls.Add(this.sTabPage1);
            this.groupBoxKalaSite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxKalaSite.Enabled = false;
            this.groupBoxKalaSite.Location = new System.Drawing.Point(3, 67);
            this.groupBoxKalaSite.Name = "groupBoxKalaSite";
            this.groupBoxKalaSite.Size = new System.Drawing.Size(882, 390);
            this.groupBoxKalaSite.TabIndex = 36;
            this.groupBoxKalaSite.TabStop = false;
            this.groupBoxKalaSite.Visible = false;
            // 
            // sTabPage1
            // 
            this.sTabPage1.Controls.Add(this.tabPage1);
            this.sTabPage1.Controls.Add(this.tabPage2);
            this.sTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sTabPage1.Location = new System.Drawing.Point(3, 19);
            this.sTabPage1.Name = "sTabPage1";
            this.sTabPage1.RightToLeftLayout = true;
            this.sTabPage1.SelectedIndex = 0;
            this.sTabPage1.Size = new System.Drawing.Size(876, 368);
            this.sTabPage1.TabIndex = 40;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.tableLayoutPanel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(868, 339);
            this.tabPage1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 155F));
            this.tableLayoutPanel2.Controls.Add(this.ucToolbarProperty2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucGridJanusProperty1, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(862, 333);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // ucToolbarProperty2
            // 
            this.ucToolbarProperty2.Changed = false;
            this.ucToolbarProperty2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucToolbarProperty2.Location = new System.Drawing.Point(0, 0);
            this.ucToolbarProperty2.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty2.Name = "ucToolbarProperty2";
            this.ucToolbarProperty2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty2.Size = new System.Drawing.Size(862, 32);
            this.ucToolbarProperty2.TabIndex = 45;
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.Changed = false;
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(4, 35);
            this.ucGridJanusProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = false;
            this.ucGridJanusProperty1.ShowGroupTotal = false;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = true;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(854, 295);
            this.ucGridJanusProperty1.TabIndex = 26;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.ucMarkdowm1);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(868, 339);
            this.tabPage2.TabIndex = 1;
            // 
            // ucMarkdowm1
            // 
            this.ucMarkdowm1.Changed = false;
            this.ucMarkdowm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMarkdowm1.Location = new System.Drawing.Point(3, 3);
            this.ucMarkdowm1.MdText = "";
            this.ucMarkdowm1.Name = "ucMarkdowm1";
            this.ucMarkdowm1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucMarkdowm1.Size = new System.Drawing.Size(862, 333);
            this.ucMarkdowm1.TabIndex = 6;
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 482);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(894, 34);
            this.ucToolbarProperty1.TabIndex = 44;
            // 
            // frmKalaSiteManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 516);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MinimumSize = new System.Drawing.Size(564, 303);
            this.Name = "frmKalaSiteManager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormKala_FormClosing);
            this.Load += new System.EventHandler(this.frmKalaView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKala_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBoxKalaSite.ResumeLayout(false);
            this.sTabPage1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

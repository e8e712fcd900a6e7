/*
 * Builds the tax main screen once the form is first shown. The form turns itself into an MDI host
 * with a right-to-left DocumentManager, then builds a full-size panel with a stretched background,
 * a ribbon generated from LstMenu and a bottom info bar, and places them on a single child form
 * that is added as a document. ucBase1_Shown fixes the order: initComponentNew creates mainPanel
 * and infoUC, and initComponent then adds the ribbon to that panel. The DocumentActivate handler
 * recognises that child form by the Name set in CreateAFrom and stops it from being closed,
 * floated or docked. Every generated button calls OpenForm with its menu entry's ID.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using ALSARIA.Resource;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.EntityView;

namespace ALSARIA.StartUp
{
    public class frmMainMenuTax : frmStartup
    {
        #region Constructore
        public frmMainMenuTax()
        {
            // Both panels stay null until the Shown handler builds them, so nothing may use them
            // before the form is first shown.
            mainPanel = null;
            infoUC = null;
            components = null;

            InitializeComponent();
        }
        #endregion
        #region Fields
        /// <summary>
        /// Created in initComponentNew and filled with the ribbon by initComponent, then moved onto
        /// the child form built by CreateAFrom.
        /// </summary>
        private UserControl mainPanel;
        private DocumentManager documentManager;
        /// <summary>
        /// Runtime info bar that receives the quick-launch buttons; it is separate from the
        /// designer's ucInfo1, which is created hidden.
        /// </summary>
        private ucInfo infoUC;
        private System.ComponentModel.IContainer components;
        private ucInfo ucInfo1;
        #endregion

        #region Functions
        #region Private Function
        /// <summary>
        /// Runs on every document activation, so it identifies the main document by form Name
        /// instead of holding a reference; any other document keeps the manager's default close,
        /// float and dock behaviour.
        /// </summary>
        private void DocumentManagerOnDocumentActivate(object sender, DocumentEventArgs e)
        {
            if (e.Document == null) return;
            var form = e.Document.Form;
            if (form.GetType() == null ||
                form.Name != "HI.StartUp.frmMainScreen") return;
            e.Document.Properties.AllowClose = DefaultBoolean.False;
            e.Document.Properties.AllowFloat = DefaultBoolean.False;
            e.Document.Properties.AllowDock = DefaultBoolean.False;
        }
        
        /// <summary>
        /// The Name here must stay equal to the string tested in DocumentManagerOnDocumentActivate,
        /// or the main document becomes closable.
        /// </summary>
        private Form CreateAFrom()
        {
            Form frm = new Form
            {
                Name = "HI.StartUp.frmMainScreen",
                Text = "فرم اصلی"
            };
            Form form = frm;
            return form;
        }

        #region MainPanelDrawing
        private void initComponentNew()
        {
            mainPanel = new UserControl()
            {
                BackgroundImage = ALSARIA.Resource.Images.Bg(BgType.BgShapes),
                BackgroundImageLayout = ImageLayout.Stretch
            };
            DoubleBuffered = true;
            mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;

            // Keeps only the LstMenu entries whose ID is in the fixed list. Buttons follow
            // LstMenu's order, not the list's, and an ID missing from LstMenu simply yields no
            // button.
            var Menu = LstMenu.Where(a => new List<int>() { 519, 520, 521, 522, 523, 524, 642, 643 }.Contains(a.ID)).ToList();
            List<ToolbarButton> Buttons = new List<ToolbarButton>();
            foreach (var item in Menu)
            {
                // Each lambda captures that iteration's item, so a click opens that entry's ID
                // rather than the last entry's.
                Buttons.Add(new ToolbarButton()
                {
                    Type = ButtonType.FormButton,
                    Name = "btnOpenCurrentMenu" + item.ID.ToString(),
                    Title = item.Place_Title,
                    Image = ALSARIA.Resource.Images.Png(item.IconName),
                    DisplayStyle = ButtonDisplayStyle.TextWithImage,
                    ShowToolTip = true,
                    Click = (s, e) =>
                    {
                        OpenForm(item.ID);
                    }
                });
            }
          

            List<ToolbarButton> rightButtons = new List<ToolbarButton>(Buttons);
            infoUC = new ucInfo
            {
                Dock = System.Windows.Forms.DockStyle.Bottom,
                Height = 34
            };
            // infoUC is configured here but not placed on any control; ucBase1_Shown adds it to
            // the child form.
            infoUC.Init(rightButtons, LstMenu, OpenForm, owner, CurrentVersion, lastSupportDate);
        }

        /// <summary>
        /// Caches each icon once under its name as key, so repeated icon names share one image and
        /// later IndexOfKey lookups find it; an empty name adds nothing.
        /// </summary>
        private void DrawRibbonImage(ImageList imageList, string iconName)
        {

            if (String.IsNullOrEmpty(iconName))
                return;

            if (!imageList.Images.ContainsKey(iconName))
            {
                imageList.Images.Add(iconName, Images.Png(iconName));
            }
        }
        /// <summary>
        /// Fills the first page with one group per entry whose Place_ID is 706, each holding
        /// buttons for the entries whose Place_ID equals that group entry's ID. The second page
        /// gets one untitled group for entries with Place_ID 8. mainPanel must already exist.
        /// </summary>
        private void initComponent()
        {
            // Sets the font shared by every DevExpress appearance that does not set its own, not
            // only this ribbon's.
            AppearanceObject.DefaultFont = new Font(fontFamily, 9f, FontStyle.Bold);
          
            IEnumerable<MenuView> Menu = LstMenu.Where(a => a.Place_ID == 706);


            ImageList imageList = new ImageList();
            RibbonControl ribbonControl = new RibbonControl();
            ribbonControl.RibbonStyle = RibbonControlStyle.UseAppSettings;
            ribbonControl.ShowApplicationButton = DefaultBoolean.False;
            ribbonControl.LargeImages = imageList;
            ribbonControl.ShowToolbarCustomizeItem = false;
            mainPanel.Controls.Add(ribbonControl);

            RibbonPage ribbonPage = new RibbonPage() { Text = "ابزارها" };
            RibbonPage ribbonPage2 = new RibbonPage() { Text = "گزارشات" };
            


            foreach (MenuView item in Menu)
            {
                RibbonPageGroup rp = new RibbonPageGroup() { Text = item.Place_Title };
                DrawRibbonImage(imageList, item.IconName);
                var MenuItems = LstMenu.Where(a => a.Place_ID == item.ID);

                foreach (var x in MenuItems)
                {
                    DrawRibbonImage(imageList, x.IconName);
                    // Only entries with a non-empty DllName become buttons; the other children of
                    // a group are skipped.
                    if (x.DllName.Length > 0)
                    {
                        // Yields -1 when the icon name was empty and nothing was cached, which
                        // leaves the button without a large image.
                        int ImageId = imageList.Images.IndexOfKey(x.IconName);

                        BarButtonItem printButton = new BarButtonItem()
                        {
                            Manager = ribbonControl.Manager,
                            Caption = x.Place_Title,
                            LargeImageIndex = ImageId,
                            Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder
                        };
                        printButton.ItemClick += (s, e) => { OpenForm(x.ID); };
                        rp.ItemLinks.Add(printButton);
                    }
                }
             
                // The group is added even when none of its children produced a button.
                ribbonPage.Groups.Add(rp);
            }

            var Page2 = LstMenu.Where(a => a.Place_ID == 8);

            RibbonPageGroup rp2 = new RibbonPageGroup() { Text = "" };
            foreach (var x in Page2)
            {
                DrawRibbonImage(imageList, x.IconName);
                if (x.DllName.Length > 0)
                {
                    int ImageId = imageList.Images.IndexOfKey(x.IconName);

                    BarButtonItem printButton = new BarButtonItem()
                    {
                        Manager = ribbonControl.Manager,
                        Caption = x.Place_Title,
                        LargeImageIndex = ImageId
                    };
                    printButton.ItemClick += (s, e) => { OpenForm(x.ID); };
                    rp2.ItemLinks.Add(printButton);
                }
            }
            

            ribbonPage2.Groups.Add(rp2);
            // The pages appear in the order added, tools before reports.
            ribbonControl.Pages.Add(ribbonPage);
            ribbonControl.Pages.Add(ribbonPage2);
        }
        /// <summary>
        /// Builds a fixed ribbon directly on this form with three pages. Only the first page gets a
        /// group, which holds one button.
        /// </summary>
        private void ribbonPageWiz()
        {
            ImageList imageList = new ImageList();
            imageList.Images.Add(Images.Png(ImageType.Report));
            imageList.Images.Add(Images.Png(ImageType.Filter));
            imageList.Images.Add(Images.Png(ImageType.PrintPreview));
            imageList.Images.Add(Images.Png(ImageType.SetWordBackground));

            RibbonControl ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            Controls.Add(ribbonControl1);
            ribbonControl1.Images = imageList;
            ribbonControl1.LargeImages = imageList;
            ribbonControl1.Font = new System.Drawing.Font("B Yekan+", 12f, System.Drawing.FontStyle.Bold);
            
            RibbonPage page1 = new RibbonPage("مدیریت");

            RibbonPage page2 = new RibbonPage("ابزارها");

            RibbonPage page3 = new RibbonPage("چاپ و ارسال");

            RibbonPageGroup group1 = new RibbonPageGroup("مدیریت");
            BarButtonItem printButton = ribbonControl1.Items.CreateButton("تنظیم APN ها");
            printButton.ImageIndex = 0;
            printButton.Id = ribbonControl1.Manager.GetNewItemId();

            BarButtonItem ribbonButtonItem1 = new BarButtonItem(ribbonControl1.Manager, "چاپ سربرگ تعمیر");
            ribbonButtonItem1.Id = ribbonControl1.Manager.GetNewItemId();
            // Index 1 is the Filter image, because the images were added as Report, Filter,
            // PrintPreview, SetWordBackground.
            ribbonButtonItem1.LargeImageIndex = 1;

            // Specify a default item size. 
            ribbonButtonItem1.Size = new Size(150, 100);

            // Add the button to ribbon.
            ribbonControl1.Items.Add(ribbonButtonItem1);

            group1.ItemLinks.AddRange(new BarItem[] { ribbonButtonItem1 });

            page1.Groups.Add(group1);

            ribbonControl1.Pages.Add(page1);
            ribbonControl1.Pages.Add(page2);
            ribbonControl1.Pages.Add(page3);
        }

        /// <summary>
        /// The order matters: the activation handler is attached before the document is added so
        /// the main document is locked as soon as it activates, and initComponentNew must run
        /// before initComponent, which adds to mainPanel.
        /// </summary>
        private void ucBase1_Shown(object sender, EventArgs e)
        {
            // The form has to be an MDI container before the DocumentManager can host child forms
            // as documents.
            IsMdiContainer = true;
            documentManager = new DocumentManager
            {
                RightToLeftLayout = DefaultBoolean.True,
                MdiParent = this
            };
            documentManager.DocumentActivate += DocumentManagerOnDocumentActivate;
            SetMdiParent(this);
            initComponentNew();
            initComponent();
            Form frm = CreateAFrom();
            frm.Controls.Add(infoUC);
            frm.Controls.Add(mainPanel);
            // A null document settings argument leaves the document with the view's defaults until
            // the activation handler restricts it.
            documentManager.View.AddDocument(frm, null);
            frm.Show();
        }
        #endregion
        #endregion
        #endregion
        #region dispose
        /// <summary>
        /// Disposes the designer container when present, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucInfo1 = new ucInfo();
            this.SuspendLayout();
            // 
            // ucInfo1
            // 
            this.ucInfo1.BackColor = System.Drawing.Color.Bisque;
            this.ucInfo1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucInfo1.Location = new System.Drawing.Point(0, 457);
            this.ucInfo1.Name = "infoUC";
            this.ucInfo1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucInfo1.Size = new System.Drawing.Size(648, 34);
            this.ucInfo1.TabIndex = 0;
            this.ucInfo1.Visible = false;
            // 
            // frmMainMenuTax
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(648, 491);
            this.Controls.Add(this.ucInfo1);
            this.Name = "frmMainMenuTax";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "Capital";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.ucBase1_Shown);
            this.ResumeLayout(false);

        }

        #endregion

    }
}

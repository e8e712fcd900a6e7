using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.Utils;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using System.Speech.Synthesis;
using ALSARIA.Startup.Control;
using Newtonsoft.Json;
using ALSARIA.EntityView;
using ALSARIA.ViewEntity;
using ALSARIA.Users.Classes;

namespace ALSARIA.StartUp
{
    public class frmMainMenuNew : frmStartup
    {
        UserControl pnlParent;
        DocumentManager documentManager1;
        RibbonControl ribbonControl1;
        TableLayoutPanel layoutPanel;
        ucInfo ucTool;
        private IContainer components;

        public frmMainMenuNew()
        {
            pnlParent = null;
            ribbonControl1 = null;
            ucTool = null;
            components = null;
            this.InitializeComponent();
        }

        private void DocumentManager1_ActiveDocumentChanged(object sender, DocumentEventArgs e)
        {
            if (e.Document is not null)
            {
                Form form = e.Document.Form;
                if (form.GetType() != null && form.Name == "mdiChild")
                {
                    e.Document.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
                    e.Document.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.False;
                    e.Document.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.False;
                }
            }
        }

        private Form GetCommunicationForm()
        {
            Form result = new Form();
            result.Name = "mdiChild";
            result.Text = "مرکز پیام";

            Form form1 = result;
            return form1;
        }

        private void InitializeComponent2()
        {
            pnlParent = new UserControl();
            this.DoubleBuffered = true;
            pnlParent.Dock = DockStyle.Fill;
            List<ToolbarButton> list = new List<ToolbarButton>();
            ucTool = new ucInfo
            {
                Dock = DockStyle.Bottom,
                Height = 34
            };
            ucTool.Init(list, LstMenu, OpenForm, owner, CurrentVersion, lastSupportDate);
            ucTool.SearchChanged += UcTool_SearchChanged;
            FormOpened += FrmMainMenuNew_FormOpened;
        }

        private void AddImageToImageList(ImageList imageList, string imageName)
        {
            if (!string.IsNullOrEmpty(imageName))
            {
                if (!imageList.Images.ContainsKey(imageName))
                {
                    imageList.Images.Add(imageName, Resource.Images.Png(imageName));
                }
            }
        }

        private void GenerateMenu()
        {
            AppearanceObject.DefaultFont = new Font(fontFamily, 9f, FontStyle.Bold);
            XtraTabControl xtraTabControl = new XtraTabControl
            {
                Dock = DockStyle.Top,
                Height = 160
            };
            ImageList imageList = new ImageList();
            pnlParent.Controls.Add(xtraTabControl);
            List<MenuView> mainMenu = LstMenu.Where(x => !x.Place_ID.HasValue).OrderBy(b => b.Priority).ToList();

            foreach (MenuView item in mainMenu)
            {
                XtraTabPage xtraTabPage = new XtraTabPage
                {
                    Text = item.Place_Title
                };
                xtraTabPage.ImageOptions.Image = Resource.Images.Png(item.IconName.Replace(".png", "_White.png").Replace("_White.png", "_White.png"));
                List<MenuView> tabMenu = LstMenu.Where(x => x.Place_ID == item.ID).OrderBy(b => b.Priority).ToList();
                ribbonControl1 = new RibbonControl
                {
                    RibbonStyle = RibbonControlStyle.Office2007,
                    ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False,
                    LargeImages = imageList,
                    ShowToolbarCustomizeItem = false,
                    PageHeaderMinWidth = 100,
                    ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden
                };
                ribbonControl1.ContextMenuStrip = new ContextMenuStrip();
                ribbonControl1.MinimizedChanged += RibbonControl_MinimizedChanged;

                foreach (MenuView tab in tabMenu)
                {
                    RibbonPage ribbonPage = new RibbonPage
                    {
                        Text = tab.Place_Title
                    };
                    RibbonPageGroup rGroup = new RibbonPageGroup
                    {
                        Text = ""
                    };
                    List<MenuView> rgroupMenu = LstMenu.Where(x => x.Place_ID == tab.ID).OrderBy(b => b.Priority).ToList();

                    foreach (MenuView item2 in rgroupMenu)
                    {
                        if (item2.Dom_ID_RowType == 1518)
                        {
                            RibbonPageGroup ribbonPageGroup = new RibbonPageGroup
                            {
                                Text = item2.Place_Title
                            };
                            List<MenuView> smallGroup = LstMenu.Where(x => x.Place_ID == item2.ID).OrderBy(b => b.Priority).ToList();

                            foreach (MenuView item3 in smallGroup)
                            {
                                AddImageToImageList(imageList, item3.IconName);
                                if (item3.DllName.Length > 0)
                                {
                                    int btnName = imageList.Images.IndexOfKey(item3.IconName);
                                    BarButtonItem btn = new BarButtonItem
                                    {
                                        Manager = ribbonControl1.Manager,
                                        Caption = item3.Place_Title,
                                        LargeImageIndex = btnName,
                                        Border = BorderStyles.NoBorder
                                    };
                                    btn.ItemClick += delegate
                                    {
                                        OpenForm(item3.ID);
                                    };
                                    ribbonPageGroup.ItemLinks.Add(btn);
                                }

                                if (!ribbonPage.Groups.Contains(ribbonPageGroup))
                                {
                                    ribbonPage.Groups.Add(ribbonPageGroup);
                                }
                            }
                        }
                        else
                        {
                            AddImageToImageList(imageList, item2.IconName);
                            if (item2.DllName.Length > 0)
                            {
                                int btnName2 = imageList.Images.IndexOfKey(item2.IconName);
                                BarButtonItem btn2 = new BarButtonItem
                                {
                                    Manager = ribbonControl1.Manager,
                                    Caption = item2.Place_Title,
                                    LargeImageIndex = btnName2,
                                    Border = BorderStyles.NoBorder
                                };
                                btn2.ItemClick += delegate
                                {
                                    OpenForm(item2.ID);
                                };
                                rGroup.ItemLinks.Add(btn2);
                            }

                            if (!ribbonPage.Groups.Contains(rGroup))
                            {
                                ribbonPage.Groups.Add(rGroup);
                            }
                        }
                    }

                    ribbonControl1.Pages.Add(ribbonPage);
                }

                xtraTabPage.Controls.Add(ribbonControl1);
                xtraTabControl.TabPages.Add(xtraTabPage);
            }
        }

        private void FrmMainMenuNew_Shown(object sender, EventArgs e)
        {
            IsMdiContainer = true;
            documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager();
            documentManager1.RightToLeftLayout = DevExpress.Utils.DefaultBoolean.True;
            documentManager1.MdiParent = this;
            documentManager1.DocumentActivate += DocumentManager1_ActiveDocumentChanged;
            SetMdiParent(this);
            InitializeComponent2();
            GenerateMenu();
            layoutPanel = new TableLayoutPanel
            {
                Dock = DockStyle.Fill
            };
            layoutPanel.RowCount = 4;
            layoutPanel.ColumnCount = 1;
            layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 160f));
            layoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            ucWpf = new ucStartup2();
            ucWpf.Focusable = true;
            ucWpf.KeyDown += UcWpf_KeyDown;
            elementHost1 = new System.Windows.Forms.Integration.ElementHost
            {
                Dock = DockStyle.Fill,
                Child = ucWpf
            };
            Form communicationForm = GetCommunicationForm();
            communicationForm.Load += FrmMainMenuNew_Load;
            communicationForm.Shown += CommunicationForm_Shown;
            communicationForm.BackColor = ColorTranslator.FromHtml("#f8f9ff");
            communicationForm.Controls.Add(layoutPanel);
            layoutPanel.Controls.Add(ucTool, 0, 2);
            layoutPanel.Controls.Add(elementHost1, 0, 1);
            layoutPanel.Controls.Add(pnlParent, 0, 0);
            documentManager1.View.AddDocument(communicationForm, null);
            communicationForm.Show();
        }

        private void UcTool_SearchChanged(string txt)
        {
            ucWpf.txtSearch_TextChanged(txt);
        }

        private void FrmMainMenuNew_Load(object sender, EventArgs e)
        {
            try
            {
                LicenceConfiguration licence = LicenceStatic.Licence;
                string clientName = licence.FirstName + " " + licence.LastName + " " + licence.NationalCode;
                if (licence.Dom_ID_NoeGhofl == 469)
                {
                    clientName = "کد شعبه";
                }

                ucWpf.Init(CurrentVersion.ToString("yyMM.dd.HHmm"), clientName, LstMenu, lstShortcut, OpenForm, AddShortcut2, DeleteShortcut2, btnSupportButtonFunc_Click, btnCheckForUpdate_Click, btnSpeech_Click);
            }
            catch (Exception ex)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
            }
        }

        private void CommunicationForm_Shown(object sender, EventArgs e)
        {
            if (isActiveCallerId)
            {
                layoutPanel.Controls.Add(ucCallerIdControl(), 0, 3);
            }
            else
            {
                layoutPanel.RowStyles[3].Height = 0f;
            }
        }

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AllowDrop = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(648, 491);
            Name = "Form1";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "نرم افزار یکپارچه سازی مطب";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Shown += FrmMainMenuNew_Shown;
            KeyDown += Form1_KeyDown;
            ResumeLayout(performLayout: false);
        }

        private void FrmMainMenuNew_FormOpened()
        {
            ucTool.ClearSearch();
        }

        private void RibbonControl_MinimizedChanged(object s, EventArgs a)
        {
            RibbonControl ribbonControl = (RibbonControl)s;
            if (ribbonControl is not null)
            {
                layoutPanel.RowStyles[0].Height = (ribbonControl.Minimized ? 70f : 180f);
            }
        }
    }
}

/*
 * Shows the main screen as a WPF startup control hosted through an ElementHost in the top row of a
 * three-row TableLayoutPanel. Row 1 holds the info bar and row 2 an optional caller-id control.
 * Load initialises the WPF control with menus, shortcuts and callbacks. Shown then builds the info
 * bar, passes its search text to the WPF control, and clears the search each time FormOpened
 * fires.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Startup.Control;
using ALSARIA.UserControls;

namespace ALSARIA.StartUp
{
    public class frmMainMenuWpf : frmStartup
    {
        #region Constructore
        public frmMainMenuWpf()
        {

            infoUC = null;
            components = null;

            // Must run first because it creates mainPanel, which the lines below add to.
            InitializeComponent();

            elementHost1 = new ElementHost();
            elementHost1.Dock = DockStyle.Fill;

            mainPanel.Controls.Add(elementHost1, 0, 0);

            ucWpf1 = new ucStartup();
            elementHost1.Child = ucWpf1;

            // The WPF control must be focusable to receive the KeyDown events handled below.
            ucWpf1.Focusable = true;

            ucWpf1.KeyDown += new System.Windows.Input.KeyEventHandler(UcWpf_KeyDown);

            mainPanel.Controls.Add(elementHost1, 0, 0);

        }
        #endregion
        #region Fields
        private ucInfo infoUC;
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel mainPanel; 
        #endregion

        #region Functions
        #region Private Function

        /// <summary>
        /// Info bar search text filters the WPF control's list as the user types.
        /// </summary>
        private void ucHeader_searchTextChanged(string text)
        {
            ucWpf1.txtSearch_TextChanged(text);
        }

        /// <summary>
        /// Resets the info bar search after a form is opened, so the next search starts empty.
        /// </summary>
        private void frmMainScreen_FormOpened()
        {
            infoUC.ClearSearch();
        }

        #region MainPanelDrawing
        private void initComponent()
        {
            List<ToolbarButton> rightButtons = new List<ToolbarButton>();
            infoUC = new ucInfo
            {
                Dock = DockStyle.Bottom,
                Height = 34
            };
            infoUC.Init(rightButtons, LstMenu, OpenForm, owner, CurrentVersion, lastSupportDate);
            infoUC.SearchChanged += ucHeader_searchTextChanged;
            mainPanel.Controls.Add(infoUC, 0, 1);
            FormOpened += frmMainScreen_FormOpened;
        }
        private void frmMainScreen_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs on Load, before Shown creates infoUC. A failure is shown in a message box
                // instead of stopping the form from opening.
                ucWpf1.Init(CurrentVersion.ToString("دسترسی های شما به روزرسانی نشده است"), owner, LstMenu, lstShortcut, OpenForm, AddShortcut2, DeleteShortcut2, btnSupportButtonFunc_Click, btnCheckForUpdate_Click, btnSpeech_Click);
                ucWpf1.HideFooter();
            }

            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
            }
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            initComponent();
            if (isActiveCallerId)
            {
                mainPanel.Controls.Add(ucCallerIdControl(), 0, 2);
            }
            else
            {
                // Collapses the 35-pixel third row when there is no caller-id control, so that the
                // 100% first row takes its space.
                mainPanel.RowStyles[2].Height = 0f;
            }

        }
        #endregion
        #endregion
        #endregion
        #region dispose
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
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.ColumnCount = 1;
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.RowCount = 3;
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.mainPanel.Size = new System.Drawing.Size(1014, 683);
            this.mainPanel.TabIndex = 0;
            // 
            // frmMainMenuWpf
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1014, 683);
            this.Controls.Add(this.mainPanel);
            this.Name = "frmMainMenuWpf";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "Capital";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMainScreen_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

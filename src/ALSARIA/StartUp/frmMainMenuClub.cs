/*
 * Sets up the club main window once it is shown. It turns itself into an MDI container run by a
 * right-to-left DevExpress DocumentManager, builds the right-docked vertical toolbar and the
 * footer, then creates the station-management form and adds it as the first document. The toolbar
 * buttons are built before that form exists, so the game-set button looks up _frmMain2 only when
 * it is clicked. Activated documents whose form is named frmStationManagment are pinned so they
 * cannot be closed, floated or docked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.Trade.Club.OperationFolder.NewForms;
using ALSARIA.UserControls;

namespace ALSARIA.StartUp
{
	public class frmMainMenuClub : frmStartup
	{
		private System.Windows.Forms.UserControl GControl;
		private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
		private Trade.Club.OperationFolder.NewForms.frmStationManagment2 _frmMain2;
		private System.ComponentModel.IContainer components;
		private ucInfo ucFooter;
		private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty;

		public frmMainMenuClub()
		{
			_frmMain2 = null;
			InitializeComponent();
		}

		private void OnDocumentActivate(object sender, DocumentEventArgs e)
		{
			var document = e.Document;
			if (document == null)
			{
				return;
			}

			Form form = document.Form;
			if (form.GetType() != null)
			{
				if (form.Name == "frmStationManagment")
				{
					document.Properties.AllowClose = DefaultBoolean.False;
					document.Properties.AllowFloat = DefaultBoolean.False;
					document.Properties.AllowDock = DefaultBoolean.False;
				}
			}
		}

		private Form GetMenuForm()
		{
			// Each call replaces _frmMain2 with a new form. It runs once per Shown event, and the
			// game-set button then targets that instance.
			_frmMain2 = new Trade.Club.OperationFolder.NewForms.frmStationManagment2();
			return _frmMain2;
		}

		private void SetToolbarButtons()
		{
			var userControl = new System.Windows.Forms.UserControl();
			userControl.BackgroundImage = Images.Bg(BgType.Main);
			userControl.BackgroundImageLayout = ImageLayout.Stretch;
			GControl = userControl;
			GControl.Dock = DockStyle.Fill;

			// Keeps only menu entries whose ID is one of six fixed values. Buttons follow
			// LstMenu's order, and an ID missing from LstMenu simply yields no button.
			var arr = LstMenu.Where(x => new List<int> {446, 444, 445, 447, 448, 528}.Contains(x.ID)).ToList();
			
			var lstMainToolbar = new List<ToolbarButton>();
			foreach (MenuView menuView in arr)
			{
				lstMainToolbar.Add(new ToolbarButton()
				{
					Type = ButtonType.ImageButton,
					Name = "btn" + menuView.ID,
					Title = menuView.Place_Title,
					Image = Images.Png(menuView.IconName),
					DisplayStyle = ButtonDisplayStyle.Image,
					ShowToolTip = true,
					Click = (s, e) => OpenForm(menuView.ID)
				});
			}

			lstMainToolbar.Add(new ToolbarButton()
			{
				Type = ButtonType.ImageButton,
				Name = "btnFrmStationManagment",
				Title = "ست بازی",
				Image = Images.Png(ImageType.GameSet),
				DisplayStyle = ButtonDisplayStyle.Image,
				ShowToolTip = true,
				Click = (s, e) => _frmMain2.Init()
			});
			

			ucToolbarProperty.Init(lstMainToolbar, false, "");
			ucToolbarProperty.SetLayoutStyle(ToolStripLayoutStyle.VerticalStackWithOverflow);
			ucToolbarProperty.SetImageScalingSize(new Size(32, 32));

			var lstButtons = new List<ToolbarButton>();
			// The footer gets an empty button list but the full LstMenu and the OpenForm callback.
			ucFooter.Init(lstButtons, LstMenu, OpenForm, owner, CurrentVersion, lastSupportDate);
		}

		private void frmMain_Shown(object sender, EventArgs e)
		{
			this.IsMdiContainer = true; 
			documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager();
			documentManager.RightToLeftLayout = DefaultBoolean.True;
			documentManager.MdiParent = this;
			documentManager.DocumentActivate += OnDocumentActivate;
			this.SetMdiParent(this);
			SetToolbarButtons();
			Form menuForm = GetMenuForm();
			documentManager.View.AddDocument(menuForm);
			menuForm.Show();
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
			this.ucFooter = new ALSARIA.StartUp.ucInfo();
			this.ucToolbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
			this.SuspendLayout();
			// 
			// ucFooter
			// 
			this.ucFooter.BackColor = System.Drawing.Color.Bisque;
			this.ucFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ucFooter.Location = new System.Drawing.Point(0, 457);
			this.ucFooter.Name = "ucFooter";
			this.ucFooter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ucFooter.Size = new System.Drawing.Size(648, 34);
			this.ucFooter.TabIndex = 0;
			// 
			// ucToolbarProperty
			// 
			this.ucToolbarProperty.Dock = System.Windows.Forms.DockStyle.Right;
			this.ucToolbarProperty.Location = new System.Drawing.Point(588, 0);
			this.ucToolbarProperty.Margin = new System.Windows.Forms.Padding(0);
			this.ucToolbarProperty.Name = "ucToolbarProperty";
			this.ucToolbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ucToolbarProperty.Size = new System.Drawing.Size(60, 457);
			this.ucToolbarProperty.TabIndex = 4;
			// 
			// frmMain
			// 
			this.AllowDrop = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(648, 491);
			this.Controls.Add(this.ucToolbarProperty);
			this.Controls.Add(this.ucFooter);
			this.Name = "frmMain";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "HI.Trade";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Shown += new System.EventHandler(this.frmMain_Shown);
			this.ResumeLayout(false);

		}
	}
}

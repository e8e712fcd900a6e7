/*
 * Sets up the development main window when it is shown. It becomes an MDI container with a
 * right-to-left DevExpress DocumentManager and adds one menu document, a plain form named frmWPF
 * that hosts the WPF startup control. That form is a three-row table: the WPF host fills row 0,
 * the footer search bar sits in row 1 and an optional caller-ID control goes in row 2. GetMenuForm
 * must run before SetToolbarButtons, because the footer is added to the table that GetMenuForm
 * creates. Footer search text is passed on to the WPF control, and opening any form clears the
 * search.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using ALSARIA.Startup.Control;
using ALSARIA.UserControls;
using ALSARIA.Users.Classes;

namespace ALSARIA.StartUp
{
	public class frmMainMenuDev : frmStartup
	{
		private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
		private TableLayoutPanel _tableLayoutPanel;
		private ucInfo _ucFooter;
		private System.ComponentModel.IContainer components;

		public frmMainMenuDev()
		{
			// Stays null until SetToolbarButtons runs; FormOpenedFunc relies on it being set
			// first.
			_ucFooter = null;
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
				if (form.Name == "frmWPF")
				{
					// Pins the menu document so it cannot be closed, floated or docked away.
					document.Properties.AllowClose = DefaultBoolean.False;
					document.Properties.AllowFloat = DefaultBoolean.False;
					document.Properties.AllowDock = DefaultBoolean.False;
				}
			}
		}
		
		public override void GoToHomePage()
		{
			// Finds the menu form by its Name; nothing happens if no such form is open.
			Form homeForm = Application.OpenForms["frmWPF"];
			if (homeForm != null)
			{
				homeForm.Show();
				homeForm.BringToFront();
				hiSpeech.SetActiveForm(null);
			}
		}
		
		private Form GetMenuForm()
		{
			Form form = new Form();
			form.Name = "frmWPF";
			form.Text = "منو";
			var frmWpf = form;
		
			_tableLayoutPanel = new TableLayoutPanel();
			_tableLayoutPanel.Dock = DockStyle.Fill;
			_tableLayoutPanel.RowCount = 3;
			_tableLayoutPanel.ColumnCount = 1;
			_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			// Row 0 takes all the height left after the fixed 40-pixel footer row and the 35-pixel
			// caller-ID row.
			_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
			_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
			frmWpf.Controls.Add(_tableLayoutPanel);
			elementHost1 = new System.Windows.Forms.Integration.ElementHost();
			elementHost1.Dock = DockStyle.Fill;
			_tableLayoutPanel.Controls.Add(elementHost1, 0, 0);
			ucWpf1 = new ucStartup();
			elementHost1.Child = ucWpf1;
			ucWpf1.Focusable = true;
			frmWpf.Load += new EventHandler(delegate(object sender, EventArgs e)
			{
				try
				{
					var licence = LicenceStatic.Licence;
					var name = licence.FirstName + " " + licence.LastName + " " + licence.NationalCode;
					// For a licence whose Dom_ID_NoeGhofl is 469, a fixed name replaces the
					// person's name and national code.
					if (licence.Dom_ID_NoeGhofl == 469)
					{
						name = "شرکت نمونه";
					}

					ucWpf1.Init(CurrentVersion.ToString("V"), name, LstMenu, lstShortcut, OpenForm, AddShortcut2,
						DeleteShortcut2,
						btnSupportButtonFunc_Click, btnCheckForUpdate_Click, btnSpeech_Click);
					ucWpf1.HideFooter();
				}
				catch (Exception ex)
				{
					// Load errors are shown to the user instead of escaping the handler, so the
					// form still opens.
					ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
				} 
			});
			frmWpf.Shown += new EventHandler(delegate(object sender, EventArgs e)
			{
				if (isActiveCallerId)
				{
					_tableLayoutPanel.Controls.Add(ucCallerIdControl(), 0, 2);
				}
				else
				{
					// Without caller ID, the third row is collapsed to zero height rather than
					// removed.
					_tableLayoutPanel.RowStyles[2].Height = 0f;
				}
			});

			ucWpf1.KeyDown += UcWpf_KeyDown;
			return frmWpf;
		}

		private void frmMain_Shown(object sender, EventArgs e)
		{
			this.IsMdiContainer = true; 
			documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager();
			documentManager.RightToLeftLayout = DefaultBoolean.True;
			documentManager.MdiParent = this;
			documentManager.DocumentActivate += OnDocumentActivate;
			this.SetMdiParent(this);
			Form menuForm = GetMenuForm();
			documentManager.View.AddDocument(menuForm);
			menuForm.Show();
			SetToolbarButtons();
		}

		private void _ucInfo_SearchChanged(string txt)
		{
			ucWpf1.txtSearch_TextChanged(txt);
		}
		
		private void SetToolbarButtons()
		{
			var lstMainToolbar = new List<ToolbarButton>();
			_ucFooter = new ucInfo()
			{
				Dock = DockStyle.Bottom,
				Height = 34
			};
			_ucFooter.Init(lstMainToolbar,LstMenu, OpenForm, owner, CurrentVersion, lastSupportDate);
			_ucFooter.SearchChanged += _ucInfo_SearchChanged;
			_tableLayoutPanel.Controls.Add(_ucFooter, 0, 1);
			// Subscribed once per SetToolbarButtons call, after _ucFooter has been assigned, so
			// the handler never sees it null.
			FormOpened += FormOpenedFunc;
		}

		private void FormOpenedFunc()
		{
			_ucFooter.ClearSearch();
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
			base.SuspendLayout();
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(654, 454);
			this.Name = "frmMain";
			this.Text = "HI.Trade";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Shown += new System.EventHandler(this.frmMain_Shown);
			this.ResumeLayout(false);
		}
	}
}

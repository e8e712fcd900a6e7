/*
 * Hosts an item-entry panel above a bottom toolbar and gives the panel a starting config in the
 * constructor. Each time the form is shown or a line is saved, it also passes the panel the user's
 * saved options. On Load, the permission list enables or disables the Save and Settings buttons.
 * On Shown, PrepareSettings reads the stored settings into UserSettings, and LoadData turns them
 * into a KalaItemAddSettingConfig for the panel. Save pulls the line back from the panel into
 * MyObject; with an OnKalaAdded subscriber the form raises the event and resets for another line,
 * otherwise it closes with OK. LoadData reads UserSettings without a null check, so it must not
 * run before PrepareSettings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ALSARIA.UserControls;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;

using Janus.Windows.GridEX;

using ALSARIA.Base.SettingManagement;
using System.Data.SqlClient;

using ALSARIA.Controls.ReportControls;
using ALSARIA.Controls.Windows;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Common_BLL;
using ALSARIA.Enums;
using ALSARIA.Static;
using HI.Parameters;
using ALSARIA.Controls.Json;
using ALSARIA.Authentication_BLL;
using ALSARIA.Utility;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.Trade.Base;

namespace ALSARIA.Sale
{
	public class frmKalaItemAddForoosh : frmBaseNew
	{
		private System.ComponentModel.IContainer components = null;
		private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
		private ALSARIA.Trade.Base.ucKalaItemAdd ucKalaItemAdd1;
		/// <summary>
		/// Serves as the group for this form's own display settings and as the form name on every
		/// setting request. It matches the Name set in InitializeComponent, and the settings dialog
		/// opens on it.
		/// </summary>
		private string SubSystemName = "KALA_ITEM_ADD";
		public ALSARIA.Entity.BargehTax EntityTax { get; set; }
		/// <summary>
		/// Stores the value and forwards it to the panel at once, so the panel always holds the
		/// value the form reports; both start at 0.
		/// </summary>
		public long Taf_ID_Moshtari
		{
			get
			{
				return taf_id_Moshtari;
			}
			set
			{
				taf_id_Moshtari = value;
				ucKalaItemAdd1.Taf_ID_Moshtari = value;
			}
		}

		long taf_id_Moshtari = 0;
		int m_SatheGheymat;
		/// <summary>
		/// Clamps on write to the range 0..2: 5 is stored as 2, -1 as 0, and 1 stays 1.
		/// </summary>
		int SatheGheymat
		{
			get { return m_SatheGheymat; }
			set { m_SatheGheymat = value > 2 ? 2 : (value < 0 ? 0 : value); }
		}

		public string NameKalaForSearch
		{
			set { }
		}

		/// <summary>
		/// Setting the flag also retitles the window, overwriting the insert title that
		/// InitializeComponent sets; the getter adds nothing to the base.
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
				this.Text = value ? "ویرایش کالا و خدمات" : "افزودن کالا و خدمات";
			}
		}

		ALSARIA.Entity.BargehDetail m_AssignObject;
		/// <summary>
		/// The setter pushes the line into the panel, but Save_Click writes m_AssignObject
		/// directly, so a line read back after saving does not reload the panel.
		/// </summary>
		public ALSARIA.Entity.BargehDetail MyObject
		{
			get
			{
				return m_AssignObject;
			}
			set
			{
				m_AssignObject = value;
				ucKalaItemAdd1.SetData(value);
			}
		}

		public frmKalaItemAddForoosh(bool forEdit, int satheGheymat )
		{
			// Must run first, because the toolbar and panel fields are null until it creates them.
			InitializeComponent();

			List<ToolbarButton> toolbar = new List<ToolbarButton>();
			toolbar.Add(new ToolbarButton { Type = ButtonType.Setting, DisplayStyle = ButtonDisplayStyle.Normal, Click = Click_Setting });
			toolbar.Add(new ToolbarButton { Type = ButtonType.Save, Shortcut = "F2", Click = Save_Click });
			toolbar.Add(new ToolbarButton { Type = ButtonType.Close, Shortcut = "F8", Click = Exit_Click });

			ucToolbarProperty1.Init(toolbar, true);
			// The same flag picks Update or Insert for the panel below and later picks the
			// permission name in CheckMahdoodiat.
			this.ForEdit = forEdit;

			ucKalaItemAdd1.Init(new KalaItemAddConfig()
			{
				ShowSerialKala=true,
				CustomerPriceLevel= satheGheymat,
				Noe=NoeBargeh.Foroosh,
				ShowTabCar=true,
				ActionType = forEdit?FormActionType.Update: FormActionType.Insert

			});
		}

		/// <summary>
		/// Whether anything subscribes decides Save's behaviour: with a subscriber the form stays
		/// open for the next line, without one it closes.
		/// </summary>
		public event EventHandler OnKalaAdded;
		private void Save_Click(object sender, EventArgs e)
		{
			// A null result means the panel gave no line, so the form stays open and nothing is
			// marked changed.
			m_AssignObject = ucKalaItemAdd1.GetData();

			if(m_AssignObject== null)
			{
				return;
			}

			this.Changed = true;
			if (OnKalaAdded != null)
			{
				// Subscribers can read the saved line through MyObject only while handling the
				// event, since it is replaced right after by an empty line.
				OnKalaAdded(this, null);

				this.MyObject = new ALSARIA.Entity.BargehDetail();
				// Reapplies the settings, including the insert-only default ids, so the cleared
				// panel starts like a new entry.
				LoadData();
			}
			else
			{
				// The caller reads the saved line through MyObject once the dialog returns OK.
				DialogResult = DialogResult.OK;
				Close();
			}
			

		}

		private void Exit_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Form-level keys replay the toolbar buttons through PerformClick, so F2 and Escape run
		/// the same handlers as Save and Close.
		/// </summary>
		void SettingKeyDown(object sender, KeyEventArgs e)
		{
			switch ((Keys)e.KeyCode)
			{
				case Keys.F2:
					ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
					break;
				case Keys.Escape:
					ucToolbarProperty1.Button(ButtonType.Close).PerformClick();
					break;
			}
		}

		private void SettingMahdoodiatCheck(object sender, EventArgs e)
		{
			CheckMahdoodiat();
		}

		/// <summary>
		/// Loads this user's permission list once, then looks entries up by exact name, so a
		/// missing entry disables a button just as a denied one does. Save depends on the edit or
		/// insert entry chosen by ForEdit, and the Settings button depends on the close entry.
		/// </summary>
		public override void CheckMahdoodiat()
		{
			List<MahdoodiatNameIsAllowedView> MyAccess;
			MahdoodiatBll MahdoodiatBLL = new MahdoodiatBll(UserStatic.CurrentUser);
			using (HesabdariDBDataContext db = GetDb())
			{
				MyAccess = MahdoodiatBLL.GetMahdoodiatView(OperationSystem.HesabdariAmadeh, db);
			}

			MahdoodiatNameIsAllowedView m;
			if (ForEdit)
			{
				m = MyAccess.FirstOrDefault(a => a.Name.Equals("ToolTab_Goods_Edit"));
			}
			else
			{
				m = MyAccess.FirstOrDefault(a => a.Name.Equals("ToolTab_Goods_Insert"));
			}
			ucToolbarProperty1.Button(ButtonType.Save).Enabled =( m != null) ? m.IsAllowed : false;

			m = MyAccess.FirstOrDefault(a => a.Name.Equals("ToolTab_Goods_Close"));
			ucToolbarProperty1.Button(ButtonType.Setting).Enabled = (m != null) ? m.IsAllowed : false;
		}

		List<Setting> UserSettings= null;
		/// <summary>
		/// Requests every setting LoadData reads, in two groups: shared ones under Sale and this
		/// form's own under SubSystemName.
		/// </summary>
		private void PrepareSettings()
		{
			List<SettingParam3Prop> p = new List<SettingParam3Prop>();
			p.Add(new SettingParam3Prop { Name = "Pro_ID_Anbar", GroupName = "Sale" });
			p.Add(new SettingParam3Prop { Name = "Taf_ID_HazinehVisitor", GroupName = "Sale" });
			p.Add(new SettingParam3Prop { Name = "Taf_ID_Takhfif", GroupName = "Sale" });
			p.Add(new SettingParam3Prop { Name = "Taf_ID_ArzeshAfzoodeh", GroupName = "Sale" });
			p.Add(new SettingParam3Prop { Name = "NamayeshBasteBandi1", GroupName = SubSystemName });
			p.Add(new SettingParam3Prop { Name = "NamayeshBasteBandi2", GroupName = SubSystemName });
			p.Add(new SettingParam3Prop { Name = "NamayeshToolArz", GroupName = SubSystemName });
			p.Add(new SettingParam3Prop { Name = "NamayeshSharhRadif", GroupName = SubSystemName });
			p.Add(new SettingParam3Prop { Name = "NamayeshGheimatKamForooshAzKharid", GroupName = SubSystemName });
			p.Add(new SettingParam3Prop { Name = "NamayeshTakhfif", GroupName = SubSystemName });
			p.Add(new SettingParam3Prop { Name = "NamayeshVisitor", GroupName = SubSystemName });
			p.Add(new SettingParam3Prop { Name = "NamayeshArzeshAfzoodeh", GroupName = SubSystemName });
			p.Add(new SettingParam3Prop { Name = "NamayeshAlarmHaddehSefareshKala", GroupName = SubSystemName });
			p.Add(new SettingParam3Prop { Name = "NamayeshAlarmMojoodiKala", GroupName = SubSystemName });
			p.Add(new SettingParam3Prop { Name = "VisitorLabel", GroupName = "Sale" });

			p.Add(new SettingParam3Prop { Name = "AutoTakhfif", GroupName = "Sale" });
			p.Add(new SettingParam3Prop { Name = "AutoEzafeh", GroupName = "Sale" });


			p.Add(new SettingParam3Prop { Name = "ShowAttachmentOfGoods", GroupName = SubSystemName });
			p.Add(new SettingParam3Prop { Name = "NamayeshBooth", GroupName = SubSystemName });

			p.Add(new SettingParam3Prop { Name = "AkharinForooshBeMoshtari", GroupName = "Sale" });
			p.Add(new SettingParam3Prop { Name = "Focus", GroupName = "Sale" });
			p.Add(new SettingParam3Prop { Name = "AkharinKharidAzMoshtari", GroupName = "Sale" });

			// None of the entries above sets FormName, so all of them get SubSystemName here.
			foreach (SettingParam3Prop p1 in p)
			{
				if (string.IsNullOrEmpty(p1.FormName))
				{
					p1.FormName = SubSystemName;
				}
			}

			SettingStatic s = new SettingStatic();
			using (SqlConnection Cnn = GetCnn())
			{
				UserSettings = s.GetUserSetting(p, Cnn);
			}
			// An empty list makes every lookup in LoadData miss and fall back to its default.
			if (UserSettings == null)
			{
				UserSettings = new List<Setting>();
			}
			LoadData();
		}
		/// <summary>
		/// Builds a fresh config on each call, so earlier values never carry over, then hands it to
		/// the panel in a single SetSettings call at the end.
		/// </summary>
		private void LoadData()
		{
			KalaItemAddSettingConfig ts = new KalaItemAddSettingConfig();

			ts.ShowCar = true;
			ts.ShowCarTransferPrice = true;
			ts.ShowCarViolationPrice = true;
			
			// The stored default ids and store are applied only when adding; an edited line keeps
			// its own.
			if (!ForEdit)
			{
				Setting s = UserSettings.FirstOrDefault(a => a.Name == "Taf_ID_HazinehVisitor" && a.Gorooh == "Sale");
				if (s != null)
					ts.Taf_ID_HazinehVisitor = s.Value.ToLong();

				s = UserSettings.FirstOrDefault(a => a.Name == "Taf_ID_Takhfif" && a.Gorooh == "Sale");
				if (s != null)
					ts.Taf_ID_Takhfif = s.Value.ToLong();

				s = UserSettings.FirstOrDefault(a => a.Name == "Pro_ID_Anbar" && a.Gorooh == "Sale");
				if (s != null)
					ts.Pro_ID_Anbar = s.Value.ToInt();


				s = UserSettings.FirstOrDefault(a => a.Name == "Taf_ID_ArzeshAfzoodeh" && a.Gorooh == "Sale");
				if (s != null)
					ts.Taf_ID_ArzeshAfzoodeh = s.Value.ToLong();

			}

			// Two patterns follow. Flags compared to the yes text stay off unless set that way,
			// and flags compared to the no text stay on unless set that way. So a missing
			// NamayeshAlarmMojoodiKala gives false, while a missing NamayeshTakhfif gives true.
			Setting setting = UserSettings.FirstOrDefault(a => a.Name == "NamayeshAlarmMojoodiKala" && a.Gorooh == SubSystemName);
			if (setting != null && setting.Value == "بلی")
			{
				ts.NamayeshAlarmMojoodiKala = true;
			}
			else
			{
				ts.NamayeshAlarmMojoodiKala = false;
			}

			setting = UserSettings.FirstOrDefault(a => a.Name == "NamayeshGheimatKamForooshAzKharid" && a.Gorooh == SubSystemName);
			if (setting != null && setting.Value == "بلی")
			{
				ts.NamayeshGheimatKamForooshAzKharid = true;
			}
			else
			{
				ts.NamayeshGheimatKamForooshAzKharid = false;
			}
			setting = UserSettings.FirstOrDefault(a => a.Name == "VisitorLabel" && a.Gorooh == "Sale");
			// A label of only spaces counts as empty, so the panel gets an empty string rather
			// than blanks.
			if (setting != null && setting.Value != null && setting.Value.Trim().Length > 0)
			{
				ts.VisitorLabel = setting.Value;
			}
			else
			{
				ts.VisitorLabel = "";
			}

			setting = UserSettings.FirstOrDefault(a => a.Name == "AutoTakhfif" && a.Gorooh == "Sale");
			if (setting != null && setting.Value == "بلی")
			{
				ts.AutoTakhfif = true;
			}
			else
			{
				ts.AutoTakhfif = false;
			}

			setting = UserSettings.FirstOrDefault(a => a.Name == "AutoEzafeh" && a.Gorooh == "Sale");
			if (setting != null && setting.Value == "بلی")
			{
				ts.AutoEzafeh = true;
			}
			else
			{
				ts.AutoEzafeh = false;
			}

			setting = UserSettings.FirstOrDefault(a => a.Name == "NamayeshBasteBandi1" && a.Gorooh == SubSystemName);
			if (setting != null && setting.Value == "خیر")
			{
				ts.NamayeshBasteBandi1 = false;
			}
			else
			{
				ts.NamayeshBasteBandi1 = true;
			}

			
			setting = UserSettings.FirstOrDefault(a => a.Name == "NamayeshAlarmHaddehSefareshKala" && a.Gorooh == SubSystemName);
			if (setting != null && setting.Value == "بلی")
			{
				ts.NamayeshAlarmHaddehSefareshKala = true;
			}
			else
			{
				ts.NamayeshAlarmHaddehSefareshKala = false;
			}

			setting = UserSettings.FirstOrDefault(a => a.Name == "NamayeshBasteBandi2" && a.Gorooh == SubSystemName);
			if (setting != null && setting.Value == "خیر")
			{
				ts.NamayeshBasteBandi2 = false;
			}
			else
			{
				ts.NamayeshBasteBandi2 = true;
			}

			setting = UserSettings.FirstOrDefault(a => a.Name == "NamayeshToolArz" && a.Gorooh == SubSystemName);
			if (setting != null && setting.Value == "خیر")
			{
				ts.NamayeshToolArz = false;
			}
			else
			{
				ts.NamayeshToolArz = true;
			}

			setting = UserSettings.FirstOrDefault(a => a.Name == "NamayeshTakhfif" && a.Gorooh == SubSystemName);
			if (setting != null && setting.Value == "خیر")
			{
				ts.NamayeshTakhfif = false;
			}
			else
			{
				ts.NamayeshTakhfif = true;
			}

			setting = UserSettings.FirstOrDefault(a => a.Name == "NamayeshVisitor" && a.Gorooh == SubSystemName);
			if (setting != null && setting.Value == "خیر")
			{
				ts.NamayeshVisitor = false;
			}
			else
			{
				ts.NamayeshVisitor = true;
			}

			setting = UserSettings.FirstOrDefault(a => a.Name == "NamayeshSharhRadif" && a.Gorooh == SubSystemName);
			if (setting != null && setting.Value == "خیر")
			{
				ts.NamayeshSharhRadif = false;
			}
			else
			{
				ts.NamayeshSharhRadif = true;
			}

			setting = UserSettings.FirstOrDefault(a => a.Name == "NamayeshArzeshAfzoodeh" && a.Gorooh == SubSystemName);
			if (setting != null && setting.Value == "خیر")
			{
				ts.NamayeshArzeshAfzoodeh = false;
			}
			else
			{
				ts.NamayeshArzeshAfzoodeh = true;
			}

			//نمایش پیوست کالا
			setting = UserSettings.FirstOrDefault(a => a.Name == "ShowAttachmentOfGoods" && a.Gorooh == SubSystemName);
			// This setting and NamayeshBooth parse the stored value with ToBool instead of
			// comparing it to text, and are off when no setting exists.
			if (setting != null)
			{
				ts.ShowAttachmentOfGoods = setting.Value.ToBool();
			}
			else
			{
				ts.ShowAttachmentOfGoods = false;
			}

			//نمایش بوت
			setting = UserSettings.FirstOrDefault(a => a.Name == "NamayeshBooth" && a.Gorooh == SubSystemName);
			if (setting != null)
			{
				ts.NamayeshBooth = setting.Value.ToBool();
			}
			else
			{
				ts.NamayeshBooth = false;
			}

			setting = UserSettings.FirstOrDefault(a => a.Name == "AkharinForooshBeMoshtari" && a.Gorooh == "Sale");
			if (setting != null && setting.Value == "خیر")
			{
				ts.AkharinForooshBeMoshtari = false;
			}
			else
			{
				ts.AkharinForooshBeMoshtari = true;
			}

			setting = UserSettings.FirstOrDefault(a => a.Name == "Focus" && a.Gorooh == "Sale");
			// Applied only when a value is stored; otherwise the config keeps its own value.
			if (setting != null)
			{
				ts.Focus = setting.Value.ToInt();
			}

			setting = UserSettings.FirstOrDefault(a => a.Name == "AkharinKharidAzMoshtari" && a.Gorooh == "Sale");
			// The stored option alone is not enough: the user must also hold the matching
			// permission, checked against the database here. When the option is off or missing,
			// the field keeps the config default.
			if (setting != null && setting.Value.ToBool() == true)
			{
				MahdoodiatBll MahdoodiatBLL = new MahdoodiatBll(CurrentUser);
				using (HesabdariDBDataContext db = GetDb())
				{
					var result = MahdoodiatBLL.IsAllowed((int)OperationSystem.Trade_Base_AkharinKharidAzMoshtari, db);
					if (result)
					{
						ts.AkharinKharidAzMoshtari = true;
					}
					else
					{
						ts.AkharinKharidAzMoshtari = false;
					}
				}
			}

			// A non-null EntityTax locks the item choice in the panel.
			if (EntityTax != null)//تخصیص
			{
				ts.DisableKala = true;
			}

			ucKalaItemAdd1.SetSettings(ts);

		}
		/// <summary>
		/// Settings are read again and applied only after the dialog returns OK and the user
		/// answers Yes to the prompt; otherwise the panel keeps its current ones.
		/// </summary>
		private void Click_Setting(object sender, EventArgs e)
		{
			using (frmSettings f = new frmSettings(SubSystemName))
			{
				if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					if (YesNoMessage.ShowMessage("محدودیت های این فرم جمع و جور شوند؟ ", "سوال") == System.Windows.Forms.DialogResult.Yes)
					{
						PrepareSettings();
					}
				}
			}
		}

		private void ResetPrustariha_Click(object sender, EventArgs e)
		{
			PrepareSettings();
		}

		private void frm_KalaItemAddForoosh_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The toolbar docks at the bottom with a height of 34 pixels and the panel fills the rest,
		/// so 445 + 34 = 479 gives the client height. Load is wired to the permission check and
		/// Shown to PrepareSettings, so the buttons are set before the settings are read.
		/// </summary>
		private void InitializeComponent()
		{
			this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
			this.ucKalaItemAdd1 = new ALSARIA.Trade.Base.ucKalaItemAdd();
			this.SuspendLayout();
			// 
			// ucToolbarProperty1
			// 
			this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 445);
			this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
			this.ucToolbarProperty1.Name = "ucToolbarProperty1";
			this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ucToolbarProperty1.Size = new System.Drawing.Size(784, 34);
			this.ucToolbarProperty1.TabIndex = 41;
			// 
			// ucKalaItemAdd1
			// 
			this.ucKalaItemAdd1.ActionType = ALSARIA.Enums.FormActionType.Insert;
			this.ucKalaItemAdd1.Changed = false;
			this.ucKalaItemAdd1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucKalaItemAdd1.Location = new System.Drawing.Point(0, 0);
			this.ucKalaItemAdd1.Name = "ucKalaItemAdd1";
			this.ucKalaItemAdd1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ucKalaItemAdd1.Size = new System.Drawing.Size(784, 445);
			this.ucKalaItemAdd1.TabIndex = 42;
			this.ucKalaItemAdd1.Taf_ID_Moshtari = ((long)(0));
			this.ucKalaItemAdd1.TedeKalaForAlarm = 0D;
			// 
			// frmKalaItemAddForoosh
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(784, 479);
			this.Controls.Add(this.ucKalaItemAdd1);
			this.Controls.Add(this.ucToolbarProperty1);
			this.Name = "KALA_ITEM_ADD";
			this.Text = "افزودن کالا و خدمات";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_KalaItemAddForoosh_FormClosing);
			this.Load += new System.EventHandler(this.SettingMahdoodiatCheck);
			this.Shown += new System.EventHandler(this.ResetPrustariha_Click);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingKeyDown);
			this.ResumeLayout(false);

		}
	}
}

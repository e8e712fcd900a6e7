/*
 * Keeps a per-user on/off repair-mode flag. The load handler reads the saved setting into the
 * check box, and ticking the box marks the page changed. SaveSettings writes the box back as the
 * text True or False under the same name, group and form name.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;

namespace ALSARIA.Base.SettingManagement.uc
{
    public partial class ucRepair : ucBase
    {
        /// <summary>
        /// Shared by save and load so both address the same stored record.
        /// </summary>
        private string formName = "SettingEditor";

        #region Public API
        public ucRepair()
        {
            InitializeComponent();
        }

        public override bool SaveSettings()
        {
            SettingStatic SS = new SettingStatic();
            using (HesabdariDBDataContext db = GetDb())
            {
                SS.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = formName,
                    Name = "RepairModRequirements",
                    Gorooh = "General",
                    IsPublic = false,
                    Tag = "repairmodrequirements",
                    Value = chkRepair.Checked ? "True" : "False"
                }, db);
            }
            return true;
        }
        #endregion

        #region Event Handlers

        private void UcRepair_Load(object sender, EventArgs e)
        {
            SettingStatic SS = new SettingStatic();

            using (HesabdariDBDataContext db = GetDb())
            {
                Setting S = SS.GetUserSetting("RepairModRequirements", formName, "General", db);
                if (S != null)
                {
                    // Only the exact text True ticks the box; any other value, such as true,
                    // leaves it clear, and a missing record leaves the box unticked as the
                    // designer built it.
                    chkRepair.Checked = S.Value == "True" ? true : false;

                }
            }
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Only flags the page as changed; the box's state is read when SaveSettings runs.
            Changed = true;
        }
        #endregion
    }
}

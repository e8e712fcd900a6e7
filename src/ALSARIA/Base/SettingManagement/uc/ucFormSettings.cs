// Written for ALSARIA from frmSettings, which opens these settings pages and no file holds them: each page
// lists the current user's stored settings (Setting rows) of its form, lets the values be edited and
// writes the changed ones back through SettingStatic.SaveSetting when the window's OK is pressed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Static;

namespace ALSARIA.Base.SettingManagement.uc
{
    /// <summary>
    /// Shows one form's stored settings for the current user in a grid and writes them back. The
    /// constructor builds the grid and defers reading to the control's Load event. LoadSettings
    /// fills _Rows and binds the grid to that same list, so edits made in the Value column land
    /// directly on the loaded Setting objects. SaveSettings commits any pending cell edit, then
    /// passes a copy of each row to SettingStatic.SaveSetting. The subclasses below differ only in
    /// the form name they pass in.
    /// </summary>
    public class ucFormSettings : ALSARIA.Controls.ucBase
    {
        /// <summary>
        /// Fixed at construction and used only as the FormName filter in LoadSettings, so one page
        /// never shows another form's rows.
        /// </summary>
        private readonly string _FormName;
        private readonly DataGridView dgSettings;
        /// <summary>
        /// Starts empty, so calling SaveSettings before any load writes nothing and returns true.
        /// </summary>
        private List<Setting> _Rows = new List<Setting>();

        public ucFormSettings(string formName)
        {
            _FormName = formName;
            // AutoGenerateColumns is false so only the three columns added below appear; the
            // Setting's other properties stay hidden but are still carried into the save.
            dgSettings = new DataGridView
            {
                Name = "dgSettings",
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            dgSettings.Columns.Add(new DataGridViewTextBoxColumn { Name = "Gorooh", DataPropertyName = "Gorooh", ReadOnly = true });
            dgSettings.Columns.Add(new DataGridViewTextBoxColumn { Name = "SettingName", DataPropertyName = "Name", ReadOnly = true });
            dgSettings.Columns.Add(new DataGridViewTextBoxColumn { Name = "Value", DataPropertyName = "Value" });
            // Any edited cell marks the page dirty; LoadSettings and a fully successful
            // SaveSettings clear the flag again.
            dgSettings.CellValueChanged += (s, e) => Changed = true;
            Controls.Add(dgSettings);
            // Reading waits until the control loads rather than running in the constructor.
            Load += (s, e) => LoadSettings();
        }

        /// <summary>The form whose settings the page shows.</summary>
        public string FormName { get { return _FormName; } }

        /// <summary>Reads the current user's rows of the page's form.</summary>
        public void LoadSettings()
        {
            // With no signed-in user the method returns early, leaving the grid and _Rows as they
            // were.
            if (UserStatic.CurrentUser == null)
                return;
            int karId = UserStatic.CurrentUser.ID;
            using (HesabdariDBDataContext db = GetDb())
            {
                // Rows are filtered by user ID and form name and sorted by group, then name.
                // ToList runs the query while the data context is still open.
                _Rows = db.Settings.Where(a => a.Kar_ID == karId && a.FormName == _FormName)
                    .OrderBy(a => a.Gorooh).ThenBy(a => a.Name).ToList();
            }
            // Clearing DataSource first drops the previous binding before the new list is
            // attached.
            dgSettings.DataSource = null;
            dgSettings.DataSource = _Rows;
            Changed = false;
        }

        public override bool SaveSettings()
        {
            // Commits the cell being edited into its bound Setting; without this, a value still in
            // the editor would not be saved.
            dgSettings.EndEdit();
            SettingStatic st = new SettingStatic();
            using (HesabdariDBDataContext db = GetDb())
            {
                foreach (Setting s in _Rows)
                {
                    // Each row is sent as a new Setting carrying the same field values. Saving
                    // stops at the first failed row and returns false; rows saved before it stay
                    // saved, and Changed stays true.
                    if (!st.SaveSetting(new Setting { Kar_ID = s.Kar_ID, FormName = s.FormName, Name = s.Name, Gorooh = s.Gorooh, IsPublic = s.IsPublic, Tag = s.Tag, Value = s.Value }, db))
                        return false;
                }
            }
            // Reached only when every row has saved.
            Changed = false;
            return true;
        }
    }

    /// <summary>
    /// For example, ucVajhNaghd shows only rows whose FormName is "VajhNaghd".
    /// </summary>
    public class ucVajhNaghd : ucFormSettings
    {
        public ucVajhNaghd() : base("VajhNaghd") { }
    }

    public class ucTolid : ucFormSettings
    {
        public ucTolid() : base("Tolid") { }
    }

    public class ucTamirat : ucFormSettings
    {
        public ucTamirat() : base("Tamirat") { }
    }

    public class ucTafsili : ucFormSettings
    {
        public ucTafsili() : base("Tafsili") { }
    }

    public class ucSanad : ucFormSettings
    {
        public ucSanad() : base("Sanad") { }
    }

    public class ucPlayStation : ucFormSettings
    {
        public ucPlayStation() : base("PlayStation") { }
    }

    public class ucPardakhtChekView : ucFormSettings
    {
        public ucPardakhtChekView() : base("PardakhtChekView") { }
    }

    public class ucPardakhtChek : ucFormSettings
    {
        public ucPardakhtChek() : base("PardakhtChek") { }
    }

    public class ucPardakhtAllView : ucFormSettings
    {
        public ucPardakhtAllView() : base("PardakhtAllView") { }
    }

    public class ucKhadamatItemAddForoosh : ucFormSettings
    {
        public ucKhadamatItemAddForoosh() : base("KhadamatItemAddForoosh") { }
    }

    public class ucKartexAnbar : ucFormSettings
    {
        public ucKartexAnbar() : base("KartexAnbar") { }
    }

    public class ucKalaItemAddForoosh : ucFormSettings
    {
        public ucKalaItemAddForoosh() : base("KalaItemAddForoosh") { }
    }

    public class ucKalaItemAddBargashAzForoosh : ucFormSettings
    {
        public ucKalaItemAddBargashAzForoosh() : base("KalaItemAddBargashAzForoosh") { }
    }

    public class ucFactorKharidView : ucFormSettings
    {
        public ucFactorKharidView() : base("FactorKharidView") { }
    }

    public class ucFactorBargashtAzKharid : ucFormSettings
    {
        public ucFactorBargashtAzKharid() : base("FactorBargashtAzKharid") { }
    }

    public class ucFactorBargashtAzForoosh : ucFormSettings
    {
        public ucFactorBargashtAzForoosh() : base("FactorBargashtAzForoosh") { }
    }

    public class ucDaryaftChekView : ucFormSettings
    {
        public ucDaryaftChekView() : base("DaryaftChekView") { }
    }

    public class ucDaryaftChek : ucFormSettings
    {
        public ucDaryaftChek() : base("DaryaftChek") { }
    }

    public class ucDaryaftAllView : ucFormSettings
    {
        public ucDaryaftAllView() : base("DaryaftAllView") { }
    }

    public class ucBargehDaryaft : ucFormSettings
    {
        public ucBargehDaryaft() : base("BargehDaryaft") { }
    }

    public class ucAnbarGardani : ucFormSettings
    {
        public ucAnbarGardani() : base("AnbarGardani") { }
    }

    public class ucAghsat : ucFormSettings
    {
        public ucAghsat() : base("Aghsat") { }
    }
}

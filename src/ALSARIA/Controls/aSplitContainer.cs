/*
 * A SplitContainer that stores the splitter position per user and per form, and restores it when
 * the form first appears. Once the control is created, it hooks its own SplitterMoved event and
 * the owning form's Shown event. Shown restores the saved distance and only then enables saving,
 * so every later move writes SplitterDistance back to the settings store.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Static;
using ALSARIA.Entity;
using ALSARIA.Utility;


namespace ALSARIA.Controls
{
    public class aSplitContainer : SplitContainer
    {
        #region Constructors

        public aSplitContainer()
        {
            _form = null;
            _createdStatus = false;
            _saveSize = true;
        }

        #endregion

        #region Init

        private Form _form;

        /// <summary>
        /// Skipped in the designer; any failure during setup is absorbed, and the control then
        /// keeps its default layout.
        /// </summary>
        protected override void OnCreateControl()
        {
            if (DesignMode)
            {
                return;
            }
            try
            {
                this.Init();
            }
            catch (Exception ex)
            {
            }
        }

        private void Init()
        {
            try
            {
                this.SplitterWidth = 10;
                // FindForm returns null when the control is not yet on a form; then Shown is never
                // hooked, and nothing is ever restored or saved.
                this._form = this.FindForm();
                this.SplitterMoved += new SplitterEventHandler(aSplitContainer_SplitterMoved);
                if (this._form != null)
                {
                    _form.Shown += new EventHandler(_form_Shown);
                    if (_form.Visible)
                    {
                        this.BeginInvoke(new MethodInvoker(delegate { _form_Shown(_form, EventArgs.Empty); }));
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        void _form_Shown(object sender, EventArgs e)
        {
            if (_createdStatus)
            {
                return;
            }
            OpenEvent();
            // Set after OpenEvent because assigning SplitterDistance there raises SplitterMoved;
            // with the flag still false, that move is not written back.
            _createdStatus = true;
        }

        #endregion

        #region Events

        #region SaveSize

        private bool _saveSize = true;

        public bool SaveSize
        {
            get
            {
                return _saveSize;
            }
            set
            {
                _saveSize = value;
            }
        }

        #endregion

        /// <summary>
        /// Saving needs SaveSize on and a known form; the check that the restore has finished
        /// happens inside saveEvent.
        /// </summary>
        void aSplitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            if (!SaveSize)
            {
                return;
            }
            if (this._form == null)
            {
                return;
            }
            saveEvent();
        }

        #region CreatedStatus

        private bool _createdStatus = false;

        #endregion

        private void saveEvent()
        {
            if (!_createdStatus)
            {
                return;
            }
            if (this._form == null)
            {
                return;
            }
            try
            {
                SettingStatic settingStatic = new SettingStatic();
                using (HesabdariDBDataContext db = Global.GetDB())
                {
                    // The key is the current user, form name, group and the fixed name
                    // "aSplitContainer", so every instance on one form shares a single stored
                    // value.
                    settingStatic.SaveSetting(new Setting()
                        {
                            Kar_ID = UserStatic.CurrentUser.ID,
                            FormName = this._form.Name,
                            Gorooh = "SplitContainerPosition",
                            IsPublic = false,
                            Name = "aSplitContainer",
                            Value = this.SplitterDistance.ToString()
                        }, db);
                }
            }
            catch
            {
            }
        }

        private void OpenEvent()
        {
            if (this.SaveSize)
            {
                if (this._form == null)
                {
                    return;
                }
                try
                {
                    SettingStatic settingStatic = new SettingStatic();
                    using (HesabdariDBDataContext db = Global.GetDB())
                    {
                        Setting set = settingStatic.GetUserSetting("aSplitContainer", this._form.Name, "SplitContainerPosition", db);
                        if (set != null)
                        {
                            // An out-of-range distance makes the SplitterDistance setter throw;
                            // the catch absorbs it and the current position stays.
                            this.SplitterDistance = Types.ToInt(set.Value);
                            this.SplitterWidth = 10;
                        }
                    }
                }
                catch
                {
                }
            }
        }
        #endregion
    }
}

/*
 * Lists the columns of another grid, one row each with its name, title and display format, and
 * lets the user change a format through a button column. It then stores the formats as the current
 * user's private setting. The constructor sets up the two-column grid and the toolbar, and Init
 * must then be called with the columns and the two form names, because it fills _source, which the
 * button handler, the load and the save all use. Init numbers the rows, binds them and overlays
 * any formats saved earlier, and Save writes the whole list back under the same keys so the next
 * Init finds it.
 */
using ALSARIA.EntityView;

using ALSARIA.UserControls_BLL;

using System;

using System.Collections.Generic;




using System.Linq;


using System.Windows.Forms;

using ALSARIA.Controls;



namespace ALSARIA.UserControls.Forms

{
    public partial class FrmFormatVisible : frmBaseNew

    {

        #region Varible

        /// <summary>
        /// Together with a fixed prefix and a fixed group, this name and _ucFormName form the key
        /// under which the setting is read and saved. Both stay empty until Init runs.
        /// </summary>
        private string _formName = string.Empty;

        private string _ucFormName = string.Empty;

        /// <summary>
        /// The rows shown in the grid, one per column passed to Init. Edits change these objects in
        /// place, and Save stores this list as it is.
        /// </summary>
        private List<UserControls_BLL.Models.IntializeGridView> _source = null;

        /// <summary>
        /// The setting loaded from storage, or null when none exists. Save reuses it, so any other
        /// data it carried is written back with only LstIntialize replaced.
        /// </summary>
        private UserControls_BLL.Models.ucGridSetting _ucSetting = null;

        #endregion



        #region Consructor

        public FrmFormatVisible()

        {


            InitializeComponent();

            // The second column is a SetButton column whose key is the same string
            // DG_ColumnButtonClick checks, so clicks on it open the format editor.
            var lstIntializeGridView = new List<IntializeGrid>() {

               new IntializeGrid(){

                   NameEnglishCol = ResourceStrings.UserControlsStrings.Get(832),

                   NameFarsiCol = ResourceStrings.UserControlsStrings.Get(204188),

               },

                new IntializeGrid(){

                   NameEnglishCol = ResourceStrings.UserControlsStrings.Get(204208),

                   NameFarsiCol = ResourceStrings.UserControlsStrings.Get(204224),

                   ColumnType = Enums.JanusColumnType.SetButton,

                }

            };

            foreach (var itm in lstIntializeGridView)

                itm.Width = 100;

            ucGrid.Initialize(lstIntializeGridView);

            ucGrid.DG.ColumnButtonClick += DG_ColumnButtonClick;

            List<ToolbarButton> lstButn = new List<ToolbarButton>();

            // Save and Exit are routed to the handlers below. FrmFormatVisible_KeyDown reaches the
            // same handlers by clicking these buttons.
            lstButn.Add(new ToolbarButton()

            {

                Type = ButtonType.Save,

                Click = btnSave_Click,

                Shortcut = ResourceStrings.UserControlsStrings.Get(204236),

            });

            lstButn.Add(new ToolbarButton()

            {

                Type = ButtonType.Exit,

                Click = btnExit_Click,

                Shortcut = ResourceStrings.UserControlsStrings.Get(204244),

            });

            ucBtn.Init(lstButn, false);

        }

    #endregion



        private void DG_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)

        {

            // Reacts only to the button column. The value read from the current row under the
            // given key is converted with ToInt and used as the RowNumber of the row to edit.
            if (e.Column.Key == ResourceStrings.UserControlsStrings.Get(204208))

                EditFormatColumn(Utility.Types.ToInt(ucGrid.GetCurrentCode(ResourceStrings.UserControlsStrings.Get(204254))));

        }



        /// <summary>
        /// rowIndex is a RowNumber assigned in Init, which starts at 1, not a grid position, and it
        /// must match an entry in _source. The current format is passed to frmSetValue, and only an
        /// OK result writes the new value back.
        /// </summary>
        private void EditFormatColumn(int rowIndex)

        {

            var obj = _source.FirstOrDefault(q => q.RowNumber == rowIndex);

            var frm = new frmSetValue(obj.Format);

            if (frm.ShowDialog() == DialogResult.OK)

            {

                obj.Format = frm.Value;

                // The edited object is already in _source, so only the grid needs a fresh copy of
                // the list to show the change.
                ucGrid.DataSource = _source.ToList();

            }

        }

        public void Init(List<IntializeGrid> lIntialize, string formName, string ucFormName)

        {

            _formName = formName;

            _ucFormName = ucFormName;

            _source = new List<UserControls_BLL.Models.IntializeGridView>();

            // c is incremented before use, so RowNumbers start at 1: three columns get 1, 2 and 3,
            // which are the values the button handler looks up.
            int c = 0;

            foreach (var itm in lIntialize)

            {

                c++;

                _source.Add(new UserControls_BLL.Models.IntializeGridView()

                {

                    Name = itm.NameEnglishCol,

                    Title = itm.NameFarsiCol,

                    Format = itm.ColumnFormat,

                    RowNumber = c

                });

            }

            // Bound before loading, so the grid shows the defaults even when no saved setting
            // exists and LoadUcSetting returns early.
            ucGrid.DataSource = _source;

            LoadUcSetting();

        }

        private void LoadUcSetting()

        {

            ALSARIA.Static.SettingStatic ss = new Static.SettingStatic();

            Entity.Setting set = null;

            using (var cnn = GetDb())

            {

                // Reads with the same name, form and group that btnSave_Click writes. For example,
                // a ucFormName of X gives the fixed prefix followed by X. The connection is
                // disposed as soon as the read ends.
                set = ss.GetUserSetting($"{ResourceStrings.UserControlsStrings.Get(16248)}{_ucFormName}", _formName, $"{ResourceStrings.UserControlsStrings.Get(16280)}", cnn);

            }

            if (set != null && set.Value != null)

                _ucSetting = Utility.Common.DeserializeObject<UserControls_BLL.Models.ucGridSetting>(set.Value);



            // Stops when nothing was saved, leaving the defaults from Init in place. _source is
            // null if Init was never called.
            if (_ucSetting == null || _ucSetting.LstIntialize == null || _source == null)

                return;



            foreach (var item in _source)

            {

                // Matched by column Name. Columns without a saved entry keep their format from
                // Init, and saved entries for columns no longer passed in are ignored. When names
                // repeat, the first saved entry wins.
                var ucsv = _ucSetting.LstIntialize.FirstOrDefault(p => p.Name == item.Name);

                if (ucsv != null)

                {

                    item.Format = ucsv.Format;

                }

            }

            ucGrid.DataSource = _source.ToList();

        }

        private void btnSave_Click(object sender, EventArgs e)

        {

            if (_ucSetting == null)

                _ucSetting = new UserControls_BLL.Models.ucGridSetting();



            // The whole current list is stored, including formats the user did not change, so
            // later loads overwrite every matching column.
            _ucSetting.LstIntialize = _source;

            ALSARIA.Static.SettingStatic ss = new Static.SettingStatic();

            // A private setting tied to the current user's ID, so each user keeps their own
            // formats.
            Entity.Setting set = new Entity.Setting()

            {

                Kar_ID = Static.UserStatic.CurrentUser.ID,

                FormName = _formName,

                Gorooh = $"{ResourceStrings.UserControlsStrings.Get(16280)}",

                IsPublic = false,

                Name = $"{ResourceStrings.UserControlsStrings.Get(16248)}{_ucFormName}",

                Value = Utility.Common.Serialize(_ucSetting)

            };



            using (var cnn = GetDb())

            {

                ss.SaveSetting(set, cnn);

            }

            // Reached only after SaveSetting returns. If it throws, the dialog stays open with its
            // DialogResult unchanged.
            DialogResult = DialogResult.OK;

            this.Close();

        }



        private void btnExit_Click(object sender, EventArgs e)

        {

            DialogResult = DialogResult.Cancel;

            this.Close();

        }



        private void FrmFormatVisible_KeyDown(object sender, KeyEventArgs e)

        {

            // F2 and Escape click the toolbar buttons rather than calling the handlers directly,
            // so both paths run the same code.
            if (e.KeyCode == Keys.F2)

                ucBtn.Button(ButtonType.Save).PerformClick();

            else if (e.KeyCode == Keys.Escape)

                ucBtn.Button(ButtonType.Exit).PerformClick();

        }

    }

}

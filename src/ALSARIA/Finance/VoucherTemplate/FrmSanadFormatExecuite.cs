/*
 * Loads one voucher template by ID and runs it. The template's system parameters and user
 * parameters go into two editable key/value grids. On Refresh, their values are substituted into
 * the template's query text, which is then executed, and the rows are shown in the Result tab.
 * MyObject must be set before GetParam and GetUserParam run, because both read its ID. The
 * ParamValue and UserParam lists they fill are the same objects that the double-click editors
 * change and that btnRefresh_Click reads. The final query text goes to the Debug tab, which is
 * removed outside develop mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Finance.Coding_BLL.Models;
using ALSARIA.Finance.VoucherTemplate_BLL;
using ALSARIA.Finance.VoucherTemplate_BLL.Models;
using ALSARIA.Static;
using ALSARIA.Utility;

namespace ALSARIA.Finance.VoucherTemplate
{
    using Common = ALSARIA.Utility.Common;
    public partial class FrmSanadFormatExecuite : frmBaseView
    {
        /// <summary>
        /// The setter also retitles the window as the translated prefix plus the template's Title;
        /// a null template leaves only the prefix.
        /// </summary>
        public SanadFormat MyObject
        {
            get { return _MyObject; }
            set
            {
                _MyObject = value;
                Text = Class.TranslateWord.GetWord(2180) + value?.Title;
            }
        }

        private SanadFormat _MyObject;

        /// <summary>
        /// Key/value pairs from GetParam; each Key is the literal token that btnRefresh_Click
        /// replaces in the query text with Value.
        /// </summary>
        List<EntityView.Dic> ParamValue;
        /// <summary>
        /// Key/value pairs from GetUserParam, possibly preset from the template's stored defaults;
        /// substituted into the query after ParamValue, with quotes escaped.
        /// </summary>
        List<EntityView.Dic> UserParam;

        public FrmSanadFormatExecuite(int SF_ID)
        {
            InitializeComponent();

            List<UserControls.ToolbarButton> lstToolbars = new List<UserControls.ToolbarButton>();
            lstToolbars.Add(new UserControls.ToolbarButton()
            {
                Type = UserControls.ButtonType.Refresh,
                Click = btnRefresh_Click,
                Shortcut = ShortCuts.Refresh
            });
            lstToolbars.Add(new UserControls.ToolbarButton()
            {
                Type = UserControls.ButtonType.Exit,
                Click = btnExit_Click,
                Shortcut = ShortCuts.Exit
            });
            ucToolbar.Init(lstToolbars);

            // Gives the Refresh button its own caption, so it reads as the command that runs the
            // template.
            ucToolbar.SetTitle(UserControls.ButtonType.Refresh, Class.TranslateWord.GetWord(2194));

            List<EntityView.IntializeGrid> lstIntializeGrid = new List<EntityView.IntializeGrid>();
            lstIntializeGrid.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = "Key",
                NameFarsiCol = Class.TranslateWord.GetWord(2216),
                SumCol = false,
            });
            lstIntializeGrid.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = "Value",
                NameFarsiCol = Class.TranslateWord.GetWord(2248),
            });

            // Every column in this grid gets a width of 100; the same loop follows the other two
            // grid definitions.
            foreach (var item in lstIntializeGrid)
            {
                item.Width = 100;
            }
            ucgrdParam.Initialize(lstIntializeGrid);
            // A double-click opens the value editor for that row; see grdParam_DoubleClick.
            ucgrdParam.DG.RowDoubleClick += grdParam_DoubleClick;

            lstIntializeGrid = new List<EntityView.IntializeGrid>();
            lstIntializeGrid.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = "Key",
                NameFarsiCol = Class.TranslateWord.GetWord(2216),
                SumCol = false,
            });
            lstIntializeGrid.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = "Value",
                NameFarsiCol = Class.TranslateWord.GetWord(2248),
            });
            foreach (var item in lstIntializeGrid)
            {
                item.Width = 100;
            }
            ucrgvUserParam.Initialize(lstIntializeGrid);
            ucrgvUserParam.DG.RowDoubleClick += grdUserParam_DoubleClick;

            // The Bed and Bes columns are summed and shown with two decimals; the designer enables
            // this grid's total row.
            lstIntializeGrid = new List<EntityView.IntializeGrid>();
            lstIntializeGrid.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = "Code",
                NameFarsiCol = Class.TranslateWord.GetWord(2282),
                TextAlign = Enums.AlignType.Trim_Rigth,
                IsLtr = true
            });
            lstIntializeGrid.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = "Title",
                NameFarsiCol = Class.TranslateWord.GetWord(2322)
            });
            lstIntializeGrid.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = "BedBalance",
                NameFarsiCol = Class.TranslateWord.GetWord(2362)
            });
            lstIntializeGrid.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = "BesBalance",
                NameFarsiCol = Class.TranslateWord.GetWord(2394)
            });
            lstIntializeGrid.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = "Bed",
                NameFarsiCol = Class.TranslateWord.GetWord(2428),
                SumCol = true,
                ColumnFormat = "N2"
            });
            lstIntializeGrid.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = "Bes",
                NameFarsiCol = Class.TranslateWord.GetWord(2472),
                SumCol = true,
                ColumnFormat = "N2"
            });
            lstIntializeGrid.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = "RowType",
                NameFarsiCol = "RowType"
            });
            lstIntializeGrid.Add(new EntityView.IntializeGrid()
            {
                NameEnglishCol = "RowType",
                NameFarsiCol = "RowType"
            });
            foreach (var item in lstIntializeGrid)
            {
                item.Width = 100;
            }
            ucrgvDT.Initialize(lstIntializeGrid);

            SanadFormatBll objBllSanadFormat = new SanadFormatBll(UserStatic.CurrentUser);

            // The context is disposed right after the fetch; going through the property also sets
            // the window title.
            using (var db = GetDb())
                MyObject = objBllSanadFormat.GetByID(SF_ID, db);

            GetParam();
            GetUserParam();
            // rtbQuery is still filled on each refresh, but it is only visible when the Debug tab
            // is kept.
            if (!CurrentUser.Current.IsDevelopMode)
            {
                tbcSanadFormat.TabPages.Remove(tabDebug);
            }

        }

        private void grdUserParam_DoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            if (ucrgvUserParam.CurrentRow() == null)
                return;
            // Dic must be a class, since GetUserParam assigns item.Value inside a foreach. So this
            // row is the same object held in UserParam, and an accepted edit changes the list
            // itself.
            EntityView.Dic objParam = (EntityView.Dic)ucrgvUserParam.CurrentRow();
            FrmSanadFormatExecuiteAddRow objFrm = new FrmSanadFormatExecuiteAddRow();
            objFrm.ParamName = objParam.Key;
            objFrm.ParamValue = objParam.Value;
            if (objFrm.ShowDialog() == DialogResult.OK)
            {
                objParam.Value = objFrm.ParamValue;
                // The rebind uses a fresh ToList copy, which holds the same objects, so that the
                // grid redraws the edited value; a cancelled dialog changes nothing.
                ucrgvUserParam.DataSource = UserParam.ToList();
            }
        }

        private void grdParam_DoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            if (ucgrdParam.CurrentRow() == null)
                return;
            EntityView.Dic objParam = (EntityView.Dic)ucgrdParam.CurrentRow();
            FrmSanadFormatExecuiteAddRow objFrm = new FrmSanadFormatExecuiteAddRow();
            objFrm.ParamName = objParam.Key;
            objFrm.ParamValue = objParam.Value;
            if (objFrm.ShowDialog() == DialogResult.OK)
            {
                objParam.Value = objFrm.ParamValue;
                // Same edit-and-rebind flow as the user-parameter grid, acting on ParamValue.
                ucgrdParam.DataSource = ParamValue.ToList();
            }
        }

        void GetParam()
        {
            // With no template, the grid is cleared and ParamValue stays unassigned;
            // btnRefresh_Click returns early in that case before using it.
            if (MyObject == null)
            {
                ucgrdParam.DataSource = null;
                return;
            }
            SanadFormatBll objBll = new SanadFormatBll(UserStatic.CurrentUser);
            using (var db = GetDb())
                ParamValue = objBll.GetParam(MyObject.ID, db);
            ucgrdParam.DataSource = ParamValue.ToList();
        }

        void GetUserParam()
        {
            if (MyObject == null)
            {
                ucrgvUserParam.DataSource = null;
                return;
            }
            SanadFormatBll objBll = new SanadFormatBll(UserStatic.CurrentUser);
            using (var db = GetDb())
                UserParam = objBll.GetUserParam(MyObject.ID, db);
            // Defaults come from the template's serialized UserParameter text. An empty value, or
            // one that fails to deserialize, keeps the values GetUserParam returned.
            if (!string.IsNullOrEmpty(MyObject.UserParameter))
            {
                List<UserParameter> objUserParameter = Common.Deserialize<UserParameter>(MyObject.UserParameter);
                if (objUserParameter != null)
                {
                    foreach (EntityView.Dic item in UserParam)
                    {
                        // Matching ignores brackets and case: the key "[FromDate]" becomes
                        // "fromdate" and matches a Name of "FromDate". Only a non-empty
                        // DefaultValue overwrites the value.
                        UserParameter objUserparameterDefault = objUserParameter.FirstOrDefault(a => a.Name.ToLower() == item.Key.Replace("[", "").Replace("]", "").ToLower());
                        if (objUserparameterDefault != null && !string.IsNullOrEmpty(objUserparameterDefault.DefaultValue))
                            item.Value = objUserparameterDefault.DefaultValue;
                    }
                }
            }
            ucrgvUserParam.DataSource = UserParam.ToList();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // A Cancel result tells a caller that opened this form as a dialog that nothing was
            // accepted.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The steps run in a fixed order on one context: fetch the query, fill system
        /// configuration tokens, then substitute parameter keys, then user parameter keys.
        /// string.Replace is case-sensitive and replaces every occurrence. Text inserted by an
        /// earlier step can therefore be matched by a later key.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (MyObject == null)
                return;
            SanadFormatBll objBll = new SanadFormatBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                string query = objBll.GetQuery(MyObject.ID, db);
                CodingConfigurationView objCodingConfigurationView = new CodingConfigBll(CurrentUser).GetConfig(db);
                query = objBll.SetSystemConfigParams(query, objCodingConfigurationView, db);
                foreach (EntityView.Dic item in ParamValue)
                {
                    // Parameter values are inserted exactly as stored, with no quote escaping.
                    query = query.Replace(item.Key, item.Value);
                }
                foreach (EntityView.Dic item in UserParam)
                {
                    // User values have single quotes doubled and null treated as empty. For
                    // example, O'Brien becomes O''Brien, and an unset value removes the token.
                    query = query.Replace(item.Key, (item.Value ?? "").Replace("'", "''"));
                }
                rtbQuery.Text = query;
                // The template's Dom_ID_RowType selects which executor fills the Result grid. Both
                // executors run on the same open context as the query preparation.
                if(MyObject.Dom_ID_RowType==1483)
                    ucrgvDT.DataSource = objBll.ExecQuery(query, db);
                else
                ucrgvDT.DataSource = objBll.ExecQuerySanad(query, db);
            }
            // Switches to the Result tab after a run; this is skipped when no template is loaded,
            // because of the early return.
            tbcSanadFormat.SelectedTab = tabDT;
        }

        private void FrmSanadFormatExecuite_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 and Escape go through the toolbar buttons' PerformClick, so keyboard and mouse
            // run the same handlers.
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(UserControls.ButtonType.Refresh).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(UserControls.ButtonType.Exit).PerformClick();
        }
    }
}

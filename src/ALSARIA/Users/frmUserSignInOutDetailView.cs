/*
 * Shows the sign-in and sign-out log of one chosen user in a grid. The constructor sets up the
 * grid columns and toolbar, picks the user and can preset a date range. RefreshDG reads the user
 * and range from the controls and fetches rows through UserSignInOutReportBll. It then sorts the
 * rows into _data and binds a copy to the grid. Loading the form, the Refresh button, F5 and Esc
 * all route through the toolbar buttons.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Users_BLL.models;
using ALSARIA.Users_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Static;

namespace ALSARIA.Users
{
    public partial class frmUserSignInOutDetailView : ALSARIA.Controls.frmBaseView
    {
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucGridJanusProperty _UcDg;
        private ucToolbarProperty ucEditToolbarProperty1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Users.UserControls.ucKarbarProperty ucCustomer;
        private ucTarikhAzElaProperty ucTarikhAzElaProperty1;
        /// <summary>
        /// Rows from the last refresh, never null after RefreshDG runs, because failures and null
        /// results become an empty list.
        /// </summary>
        private List<UserSignInOutDetailView> _data;
        public frmUserSignInOutDetailView() : this(0, 0)
        {
        }

        /// <summary>
        /// A userId of 0 or less falls back to the signed-in user. A tarikh of 0 or less leaves the
        /// date limit as the designer set it.
        /// </summary>
        public frmUserSignInOutDetailView(int userId, int tarikh)
        {
            InitializeComponent();

            var intializes = new List<IntializeGrid>();
            intializes.Add(new IntializeGrid { NameEnglishCol = "Tarikh",NameFarsiCol = "تاریخ"});
            intializes.Add(new IntializeGrid { NameEnglishCol = "User_Title",NameFarsiCol = "کاربر"});
            intializes.Add(new IntializeGrid { NameEnglishCol = "Dom_Title_Media",NameFarsiCol = "نوع حساب"});
            intializes.Add(new IntializeGrid { NameEnglishCol = "Dom_Title_Status",NameFarsiCol = "جهت"});
            intializes.Add(new IntializeGrid { NameEnglishCol = "Saat",NameFarsiCol = "زمان"});
            intializes.Add(new IntializeGrid { NameEnglishCol = "ComputerIp",NameFarsiCol = "آی پی کامپیوتر",IsLtr = true});
            // Gives every column the same width of 100 after the list is built, so entries above
            // carry no width of their own.
            foreach (var item in intializes)
            {
                item.Width = 100;
            }
            _UcDg.Initialize(intializes);

            var toolbarButtons = new List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = Refreshing,Shortcut = "F5" });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Exit, Click = Exit,Shortcut = "Esc" });
            ucEditToolbarProperty1.Init(toolbarButtons,ShowToolbarText:true);

            if (userId > 0)
            {
                ucCustomer.SetKarbar(userId);
            }
            else
            {
                ucCustomer.SetKarbar(CurrentUser.ID);
            }

            if (tarikh > 0)
            {
                // Range runs from the given integer date up to today, and the limit is switched on
                // so the first refresh uses it.
                ucTarikhAzElaProperty1.dtTarikhAz.SetIntegerDate(tarikh);
                ucTarikhAzElaProperty1.dtTarikhEla.SetIntegerDate(PersianNowDate.NowInt());
                ucTarikhAzElaProperty1.ChkChecked = true;
            }
        }

        #region Methods

        public override void CheckMahdoodiat()
        {
            
        }

        public override void RefreshDG()
        {
            // Nothing is fetched without a user, and the grid keeps its previous contents.
            if (ucCustomer.MyKarbar == null)
            {
                OkErrorMessage.ShowMessage("کاربر را نتخاب نمایید");
                return;
            }

            // Zero for both bounds is what gets passed when the date limit is unchecked.
            int ta = 0, tb = 0;           
            if (ucTarikhAzElaProperty1.chkMahdoodiat.Checked)
            {
                ta = ucTarikhAzElaProperty1.dtTarikhAz.GetIntegerDate();
                tb = ucTarikhAzElaProperty1.dtTarikhEla.GetIntegerDate();
            }

            UserSignInOutReportBll bll = new UserSignInOutReportBll(UserStatic.CurrentUser);
            try
            {
                // The context is disposed as soon as GetLog returns, so the list it hands back
                // must already hold its rows.
                using (var _db = GetDb())
                {
                    _data = bll.GetLog(ucCustomer.MyKarbar.ID, ta, tb,_db);
                }
                
            }
            catch (Exception)
            {
                // The grid is cleared on failure and the message comes from the BLL's
                // LastOperationResult rather than the exception.
                _data = new List<UserSignInOutDetailView>();
                OkErrorMessage.ShowMessage(bll.LastOperationResult);
            }

            if (_data == null)
            {
                _data = new List<UserSignInOutDetailView>();
            }

            // Rows are sorted by Tarikh, then by Saat within a day. For two entries on one day at
            // Saat 8 and 17, the IsNozooli branch lists 17 first and the other branch lists 8
            // first.
            if (IsNozooli)
            {
                _data = _data.OrderByDescending(x => x.Tarikh).ThenByDescending(x => x.Saat).ToList();
            }
            else
            {
                _data = _data.OrderBy(x => x.Tarikh).ThenBy(x => x.Saat).ToList();
            }
            // ToList binds a new list, so the grid does not hold the same list instance as _data.
            _UcDg.DataSource = _data.ToList();
        }

        #endregion

        #region Events

        private void Refreshing(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void Exit(object sender, EventArgs e)
        {
            // Cancel is the DialogResult a caller sees when the form was opened as a dialog.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
        private void HCommodityDeclarationView_Load(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void HCommodityDeclarationView_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys go through PerformClick, so they run the same handlers as the toolbar buttons.
            if (e.KeyCode == Keys.Escape)
            {
                ucEditToolbarProperty1.Button(ButtonType.Exit).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                ucEditToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
            }
        }
        #endregion
    }
}

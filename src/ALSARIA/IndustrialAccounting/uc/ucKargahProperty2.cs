/*
 * Binds one drop-down list to MahalTolidView rows, showing each row's Code and keeping its ID;
 * Init loads the rows, then SelectedValue reads or sets the chosen ID as an int.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.IndustrialAccounting_BLL.Models;

namespace ALSARIA.IndustrialAccounting.uc
{
    public partial class ucKargahProperty2 : ucBase
    {
        public ucKargahProperty2()
        {
            InitializeComponent();
        }

        public void Init()
        {
            MahalTolidBll bll = new IndustrialAccounting_BLL.MahalTolidBll(Static.UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = base.GetDb())
            {
                List<MahalTolidView> mahalTolidList = bll.GetListView(db);
                // A null result becomes an empty list, so the list stays bound but shows no items.
                if (mahalTolidList == null)
                    mahalTolidList = new List<MahalTolidView>();

                this.sComboBox2.DataSource = mahalTolidList;
            }
        }

        /// <summary>
        /// The setter matches against the bound rows' IDs, so selection only works after Init.
        /// </summary>
        public int SelectedValue
        {
            get { return Types.ToInt(this.sComboBox2.SelectedValue); }
            set { this.sComboBox2.SelectedValue = value; }
        }

    }
}

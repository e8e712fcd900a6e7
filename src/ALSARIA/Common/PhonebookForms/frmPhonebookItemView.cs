/*
 * Shows a list of phone numbers in a grid and hands back the one the user picks through
 * SelectedPhoneNumber. The constructor defines the grid columns, loads the phone-type domain list,
 * then fetches phones by id or by tafId and passes them to FillGrid. FillGrid maps each phone to a
 * view row carrying its type title. Choosing a row with the OK button or a double-click stores its
 * Phone value and closes the dialog with OK.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Enums;
using PhoneNumberView = ALSARIA.Common_BLL.Models.PhoneNumberView;

namespace ALSARIA.Common.PhonebookForms
{
    public partial class frmPhonebookItemView : Controls.frmBaseNew
    {
        #region Ctor

        /// <summary>
        /// Phone-type domain entries, filled in the constructor before FillGrid runs, because
        /// FillGrid reads a type Title from this list for every row.
        /// </summary>
        List<Domain> noeTedadList;

        /// <summary>
        /// Stays empty unless a row is chosen with OK or the property is set, so a dialog closed
        /// any other way yields an empty string.
        /// </summary>
        private string selectedPhonenumber = string.Empty;

        public frmPhonebookItemView(int id,long tafId)
        {
            InitializeComponent();
            ToolBar();
            #region Grid
            List<IntializeGrid> IgList = new List<IntializeGrid>();
            IgList.Add(new IntializeGrid { NameEnglishCol = PhoneNumber.Columns.ID, NameFarsiCol = ALSARIA.Resource.Labels.Column_ID, Width = 80 });
            IgList.Add(new IntializeGrid { NameEnglishCol = PhoneNumber.Columns.Dom_ID_Noe, NameFarsiCol = ALSARIA.Resource.Labels.Type });
            IgList.Add(new IntializeGrid { NameEnglishCol = PhoneNumber.Columns.Phone, NameFarsiCol = ALSARIA.Resource.Labels.Phone_Number });
            foreach (IntializeGrid item in IgList)
            {
                // Columns given no width get 100. ID keeps 80, while Type and Phone become 100.
                if (item.Width == 0)
                    item.Width = 100;
            }
            ucGridJanusProperty1.Initialize(IgList);
            ucGridJanusProperty1.DG.RowDoubleClick += new RowActionEventHandler(dg_RowDoubleClick);
               ucGridJanusProperty1.CheckAllChanged += new ucGridJanusProperty.delCheckAllChanged(ucGridJanusProperty1_CheckAllChanged);
            #endregion
          
            using (HesabdariDBDataContext dbContext = base.GetDb())
            {
                noeTedadList = new DomainBll(base.CurrentUser).GetByDom_ID(ALSARIA.Enums.Enums.NoeTedad,dbContext);
            }

            PhoneNumberBll phoneBll = new PhoneNumberBll(base.CurrentUser);
            using(HesabdariDBDataContext dbcontext=base.GetDb())
            {
                List<PhoneNumber> phones = null;
                // When both IDs are positive, the tafId lookup runs second and its list replaces
                // the phonebook one. When neither is positive, phones stays null and FillGrid
                // shows an empty grid.
                if(id>0)
                {
                    phones = phoneBll.GetByPhoneBook_ID(id,dbcontext);
                }
                if (tafId > 0)
                {
                    phones = phoneBll.GetByTaf_ID(tafId, dbcontext);
                }

                FillGrid(phones);
            }
       
        }
        #endregion

        void ToolBar()
        {
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.OkAndClose, Click = ToolbarRefreshView_Click });
            this.ucToolbarProperty1.Init(buttons, true, "");
        }


        public string SelectedPhoneNumber
        {
            get
            {
                return this.selectedPhonenumber;
            }
            set
            {
                this.selectedPhonenumber = value;
            }
        }

        #region Events
        void ToolbarRefreshView_Click(object sender, EventArgs e)
        {
            // With no current row the click does nothing, and the dialog stays open.
            if (ucGridJanusProperty1.CurrentRow() == null) return;
            // Reads the Phone column of the current row and stores it as text for
            // SelectedPhoneNumber.
            selectedPhonenumber = ucGridJanusProperty1.GetCurrentCode(ALSARIA.EntityView.PhoneNumberView.Columns.Phone).ToString();

          
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #region Fill Grid
        private void FillGrid(List<PhoneNumber> source)
        {
            if (source == null) source = new List<PhoneNumber>();

            List<PhoneNumberView> vSource = new List<PhoneNumberView>();
            foreach (var item in source)
            {
                // Each phone's Dom_ID_Noe must match an entry in noeTedadList, since the Title of
                // that match is read directly into NoeIcon.
                vSource.Add(new PhoneNumberView
                {

                    Code = item.ID,
                    Noe = item.Dom_ID_Noe,
                    NoeIcon = noeTedadList.FirstOrDefault(a => a.ID == item.Dom_ID_Noe).Title,
                    Phone = item.Phone,
                    Description = item.Description
                });
            }

            ucGridJanusProperty1.DataSource = vSource.ToList();
        }
        #endregion

        /// <summary>
        /// Routes a double-click through the OK button, so both paths share the same selection and
        /// close logic.
        /// </summary>
        void dg_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            ucToolbarProperty1.Button(ButtonType.OkAndClose).PerformClick();
        }

        /// <summary>
        /// Sets Selected on every bound row to match the select-all box. UpdateData and Refresh
        /// then push the changed rows to the grid display.
        /// </summary>
        void ucGridJanusProperty1_CheckAllChanged()
        {
            // Nothing is bound yet, so there are no rows to mark.
            if (ucGridJanusProperty1.DataSource == null) return;
            List<PhoneNumberView> list = ucGridJanusProperty1.GetDataRows<PhoneNumberView>();
            foreach (PhoneNumberView item in list)
                item.Selected = ucGridJanusProperty1.btnSelectAll.Checked;

            ucGridJanusProperty1.DG.UpdateData();
            ucGridJanusProperty1.DG.Refresh();
        }
        #endregion
    }

}

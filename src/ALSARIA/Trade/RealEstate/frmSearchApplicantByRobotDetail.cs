/*
 * Shows a read-only grid of applicant detail rows for a list of integer IDs passed in by the
 * caller, loaded through ApplicantRobotBll with a data context from GetDb. The constructor sets up
 * the grid columns first, then builds the toolbar, then loads the rows. F3 and a row double-click
 * go through the search button's click handler. Both the OK button and Escape close the form with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.EntityView;
using ALSARIA.Properties;
using ALSARIA.Trade.RealEstate_BLL;
using ALSARIA.Trade.RealEstate_BLL.Models;
using ALSARIA.UserControls;
using System.Linq;
using Janus.Windows.GridEX;
using ALSARIA.Entity;


namespace ALSARIA.Trade.RealEstate
{
    public partial class frmSearchApplicantByRobotDetail : frmBaseView
    {
        /// <summary>
        /// The form does not check or filter lst; IniData passes it straight to GetApplicants.
        /// </summary>
        public frmSearchApplicantByRobotDetail(List<int> lst)
        {
            InitializeComponent();
            // Each entry binds a RobotSearchDetailView property, named with nameof so a property
            // rename updates the column, to a header caption; three columns get format n0, a whole
            // number with group separators.
            List<IntializeGrid> cols = new List<IntializeGrid>
            {
                new IntializeGrid{NameEnglishCol = nameof(RobotSearchDetailView.ApplicantID), NameFarsiCol = "کد متقاضی"},
                new IntializeGrid{NameEnglishCol = nameof(RobotSearchDetailView.ApplicantName), NameFarsiCol = "نام متقاضی"},
                new IntializeGrid{NameEnglishCol = nameof(RobotSearchDetailView.ApplicantMobile), NameFarsiCol = "تلفن همراه"},
                new IntializeGrid{NameEnglishCol = nameof(RobotSearchDetailView.ApplicantPhone), NameFarsiCol = "تلفن ثابت"},
                new IntializeGrid{NameEnglishCol = nameof(RobotSearchDetailView.Owner), NameFarsiCol = "مالک"},
                new IntializeGrid{NameEnglishCol = nameof(RobotSearchDetailView.Expert), NameFarsiCol = "کارشناس"},
                new IntializeGrid{NameEnglishCol = nameof(RobotSearchDetailView.Tedad), NameFarsiCol = "تعداد"},
                new IntializeGrid{NameEnglishCol = nameof(RobotSearchDetailView.Metraj), NameFarsiCol = "متراژ"},
                new IntializeGrid{NameEnglishCol = nameof(RobotSearchDetailView.MasahatArseh), NameFarsiCol = "متراژ عرصه", ColumnFormat = "n0"},
                new IntializeGrid{NameEnglishCol = nameof(RobotSearchDetailView.MasahatBana), NameFarsiCol = "متراژ بنا", ColumnFormat = "n0"},
                new IntializeGrid{NameEnglishCol = nameof(RobotSearchDetailView.Tabadol), NameFarsiCol = "تبادل", ColumnFormat = "n0"},
                new IntializeGrid{NameEnglishCol = nameof(RobotSearchDetailView.PriceMoshaeShishe), NameFarsiCol = "قیمت متری شیشه"},
            };
            // Every column gets the same width of 100 before Initialize reads the list.
            foreach (IntializeGrid col in cols)
            {
                col.Width = 100;
            }
            dgvConsider.Initialize(cols);


            // Search is bound to F3 and OK to ShiftS.
            List<ToolbarButton> buttonss = new List<ToolbarButton>()
            {
                new ToolbarButton()
                {
                    Type = ButtonType.Btn_Search,
                    Shortcut = "F3",
                    Click = btnSearch_Click
                },

                new ToolbarButton()
                {
                    Type = ButtonType.Btn_Ok,
                    Shortcut = "ShiftS",
                    Click = btn_Record,
                },
                

            };

            toolbar.Init(buttonss, true, "");
            // Search is hidden from view after Init but is still looked up and clicked in code by
            // the key and double-click handlers.
            toolbar.Button(ButtonType.Btn_Search).Visible = false;
            
            IniData(lst);
        }

        private void IniData(List<int> lst)
        {
            // ToList runs inside the using block, so the rows are read while the context is still
            // open.
            using (HesabdariDBDataContext db = GetDb())
            {
                var applicants = new ApplicantRobotBll(CurrentUser).GetApplicants(lst, db);
                dgvConsider.DataSource = applicants.ToList();
            }
        }

        /// <summary>
        /// Double-clicking a row sends the same action as the search button.
        /// </summary>
        private void dgvConsider_GridRowDoubleClick(object sender, RowActionEventArgs e)
        {
            toolbar.Button(ButtonType.Btn_Search).PerformClick();
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Returns when no data is loaded or no row is selected.
            if ((dgvConsider.DataSource == null) || (dgvConsider.CurrentRow() == null))
            {
                return;
            }
            RobotSearchView temp = (RobotSearchView)dgvConsider.CurrentRow();
            // A selected row whose Count is zero stops here.
            if (temp.Count == 0)
            {
                return;
            }

           
        }

        private void btn_Record(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form already closes it; Close also ends the form
            // when it is shown non-modally.
            DialogResult = DialogResult.OK;
            Close();
        }


        private void SearchSolar_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F3 and Escape act; the other listed keys do nothing. Escape clicks OK rather
            // than cancelling, so the caller still receives DialogResult.OK.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    break;
                case Keys.F3:
                    toolbar.Button(ButtonType.Btn_Search).PerformClick();
                    break;
                case Keys.Delete:
                    break;
                case Keys.F5:
                    break;
                case Keys.Escape:
                    toolbar.Button(ButtonType.Btn_Ok).PerformClick();
                    break;
                case Keys.P:
                    break;
            }

        }

         
        /// <summary>
        /// The handler leaves e.Cancel unset, so closing always goes ahead.
        /// </summary>
        private void SearchSolar_FormClosing(object sender, FormClosingEventArgs e)
        {
         
        }
        
    }
}

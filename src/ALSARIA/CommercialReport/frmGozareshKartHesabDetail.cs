/*
 * A report form whose toolbar buttons are enabled per user restriction, whose search can start
 * automatically on opening, and whose keyboard shortcuts drive the toolbar and the grid. Loading
 * first applies the restrictions and then either runs the search for an account already picked or
 * puts the user in the account picker. A key handler maps shortcuts to toolbar and picker buttons
 * and moves focus between the result grid and ITBqOCLgrx.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;


namespace ALSARIA.CommercialReport
{
    public partial class FrmGozareshKartHesabDetail : frmBaseView
    {
        /// <summary>
        /// Reads the current user's restriction entries for this report's operation and turns two
        /// named entries into toolbar state; an entry missing from the list counts as denied, so
        /// Search, Print and Excel stay hidden and disabled unless an entry grants them.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            var mBll = new MahdoodiatBll(UserStatic.CurrentUser);

            List<MahdoodiatNameIsAllowedView> list;
            // The database context lives only for the query; the returned list is used after it is
            // disposed.
            using (var mDb = GetDb())
            {
                list = mBll.GetMahdoodiatView(OperationSystem.GozareshKartHesabDetails, mDb);
            }
            // FirstOrDefault takes the first match, so if a name appears twice only the first
            // entry decides.
            var mahdodiat = list.FirstOrDefault(x => x.Name == "AccessToGozaresh");
            bwWqaMaUqf.Button(ButtonType.Search).Enabled = bwWqaMaUqf.Button(ButtonType.Search).Visible =
                mahdodiat != null && mahdodiat.IsAllowed;
            //-----------
            mahdodiat = list.FirstOrDefault(x => x.Name == "AccessToExel");
            // The single "AccessToExel" entry controls both Print and Excel.
            bwWqaMaUqf.Button(ButtonType.Print).Enabled = bwWqaMaUqf.Button(ButtonType.Print).Visible = mahdodiat != null && mahdodiat.IsAllowed;
            bwWqaMaUqf.Button(ButtonType.Excel).Enabled = bwWqaMaUqf.Button(ButtonType.Excel).Visible = mahdodiat != null && mahdodiat.IsAllowed;
        }

        private void FrmGozareshKartHesabDetail_Load(object sender, EventArgs e)
        {

            btnSearchCode();
            // The button states are applied before the automatic search below, so a user denied the
            // search gets no report.
            CheckMahdoodiat();
            // When an account is already set on opening, the search runs at once (if the Search button
            // is enabled: a disabled button's PerformClick still clicks under Mono) and focus goes to
            // ITBqOCLgrx. Otherwise the user starts in the account picker.
            if (wsOq85QZoW.MyTafsili != null)
            {
                if (bwWqaMaUqf.Button(ButtonType.Search).Enabled)
                {
                    bwWqaMaUqf.Button(ButtonType.Search).PerformClick();
                }
                ITBqOCLgrx.Focus();
            }
            else
            {
                wsOq85QZoW.Focus();
            }

            FrmGozareshKartHesabDetail_KeyDown(null, null);
        }

        /// <summary>
        /// F2 runs the report search, F6 clicks the account picker's own search button, Escape
        /// closes the form, and P prints only together with Ctrl.
        /// </summary>
        private void FrmMoaneGuruhi_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    bwWqaMaUqf.Button(ButtonType.Search).PerformClick();
                    break;
                case Keys.F6:
                    wsOq85QZoW.btnSearch.PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                case Keys.P:
                    if (e.Control)
                    {
                        bwWqaMaUqf.Button(ButtonType.Print).PerformClick();
                    }
                    break;
                case Keys.Up:
                    if (vfXqPQ83Vl.DataSource != null)
                    {
                        // The nested checks avoid reading the grid's current row when there is no
                        // data or no row selected.
                        if (vfXqPQ83Vl.CurrentRow() != null)
                        {
                            // Up leaves the grid only from the first row (index 0), sending focus
                            // to ITBqOCLgrx; on other rows this handler does nothing.
                            if (vfXqPQ83Vl.DG.CurrentRow.RowIndex == 0)
                            {
                                ITBqOCLgrx.Focus();
                            }
                        }
                    }
                    break;
                case Keys.Enter:
                    // Enter acts as a grid double-click, but only while the grid has focus and
                    // holds data.
                    if (vfXqPQ83Vl.DG.Focused && vfXqPQ83Vl.DataSource != null)
                    {
                        gridEx1_DoubleClick(null, null);
                    }
                    break;
            }
        }
    }
}

/*
 * Shows a modal picker that lists detail accounts (ID, Code, Title), filters them by the account
 * types passed in, and narrows the grid as the user types. The constructor builds the grid
 * columns, stores the allowed types and calls PopulateData, which loads and type-filters the full
 * list into tafsilies. FillGrid then applies the search text to that list on every text change, so
 * the full list is never altered by searching. Keyboard handling moves focus between the search
 * box and the grid, and OK, F2 or a double-click return the selected row's ID and Code through
 * CurrentID and CurrentCode.
 */
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Linq;
using System.Windows;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;

namespace ALSARIA.UserControls.Wpf.Forms
{
    public partial class SearchTafsiliWindow : ALSARIA.Controls.Wpf.BaseSearchWindow
    {
        private string IDName, CodeName, TitleName;
        /// <summary>
        /// Lets callers resize the search box by reading and writing txtSearch.Width directly.
        /// </summary>
        public double txtWidth { get { return txtSearch.Width; } set { txtSearch.Width = value; } }

        /// <summary>
        /// Account types allowed in the list; an empty list means no type filtering at all.
        /// </summary>
        List<NoeHesab> Noe;
        /// <summary>
        /// Full, type-filtered list loaded once by PopulateData; FillGrid only reads it, so each
        /// new search starts from every row.
        /// </summary>
        List<TafsiliCodeNameView> tafsilies = null;
        /// <summary>
        /// Grid row selected before the current key reached the grid, recorded in PreviewKeyDown
        /// and read by the Up-arrow handling.
        /// </summary>
        private int selectedIndexBeforeKey = -1;

        public SearchTafsiliWindow(List<NoeHesab> noe)
        {
            InitializeComponent();

            // Two columns are defined: Code at a fixed 50 wide and Title at star width, so Title
            // fills the remaining space and its Width of 100 is not used.
            List<IntializeGrid> lstIntializeGrid = new List<IntializeGrid>();
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "Code", NameFarsiCol = "کد", Width = 50 });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "Title", NameFarsiCol = "عنوان", Width = 100, IsPercentWidth = true });

            DataGridTextColumn textColumn = null;
            foreach (IntializeGrid item in lstIntializeGrid)
            {
                textColumn = new DataGridTextColumn()
                {
                    Header = item.NameFarsiCol,
                    Binding = new Binding(item.NameEnglishCol)
                };
                if (item.IsPercentWidth)
                    textColumn.Width = new DataGridLength(1, DataGridLengthUnitType.Star);
                else
                    textColumn.Width = new DataGridLength(item.Width);

                DG.Columns.Add(textColumn);
            }

            DG.CanUserAddRows = false;
            DG.IsReadOnly = true;
            DG.Margin = new Thickness(5);
            DG.Background = Brushes.WhiteSmoke;
            DG.SelectionUnit = DataGridSelectionUnit.FullRow;

            IDName = "ID";
            CodeName = "Code";
            TitleName = "Title";

            DG.MouseDoubleClick += DG_MouseDoubleClick;
            // Noe must be set before PopulateData runs, because PopulateData reads it to decide
            // which types to keep.
            Noe = noe;

            PopulateData();

            //به صورت دستی چون پدر کنسل رفته و دیگه دکمه اینتر کار نمیکنه او اومدیم دکمه اینتر رے دستی صدا زدیم
            this.AddHandler(KeyDownEvent, new KeyEventHandler(SearchTafsiliWindow_KeyDown), true);
            // Preview runs before the grid moves its selection, so this holds the row from before
            // the key press; for example Up on row 3 stores 3 and the grid then moves to row 2.
            this.PreviewKeyDown += (a, o) => selectedIndexBeforeKey = DG.SelectedIndex;
            Loaded += (a, o) =>
            {
                // Focus starts in the search box so typing filters the grid at once.
                txtSearch.Focus();
            };
        }

        #region Methods

        private void PopulateData()
        {
            using (HesabdariDBDataContext Context = Global.GetDB())
            {
                // The rows are fetched inside the using block, so the context is disposed as soon
                // as the call returns.
                tafsilies = new Common_BLL.HesabhayeTafsiliBll(UserStatic.CurrentUser).GetAllCodeName(Context);
            }

            // A null result is treated as an empty list so the later filters and FillGrid never
            // see null.
            if (tafsilies == null)
            {
                tafsilies = new List<TafsiliCodeNameView>();
            }
            // Rows with an ID of zero or below are dropped and never shown.
            tafsilies = tafsilies.Where(a => a.ID > 0).ToList();

            // Each of the ten listed types is removed unless it appears in Noe. For Noe = {sood},
            // sood rows stay, the other nine listed types go, and rows whose type is none of the
            // ten stay too.
            if (Noe.Any())
            {
                if (!Noe.Any(a => a == NoeHesab.bedehkarTafsili))
                {
                    tafsilies = tafsilies.Where(a => a.Noe != (int)NoeHesab.bedehkarTafsili).ToList();
                }
                if (!Noe.Any(a => a == NoeHesab.bestankarTafsili))
                {
                    tafsilies = tafsilies.Where(a => a.Noe != (int)NoeHesab.bestankarTafsili).ToList();
                }
                if (!Noe.Any(a => a == NoeHesab.sood))
                {
                    tafsilies = tafsilies.Where(a => a.Noe != (int)NoeHesab.sood).ToList();
                }
                if (!Noe.Any(a => a == NoeHesab.hazinheha))
                {
                    tafsilies = tafsilies.Where(a => a.Noe != (int)NoeHesab.hazinheha).ToList();
                }
                if (!Noe.Any(a => a == NoeHesab.amanatdarTafsili))
                {
                    tafsilies = tafsilies.Where(a => a.Noe != (int)NoeHesab.amanatdarTafsili).ToList();
                }
                if (!Noe.Any(a => a == NoeHesab.tanzimShode))
                {
                    tafsilies = tafsilies.Where(a => a.Noe != (int)NoeHesab.tanzimShode).ToList();
                }
                if (!Noe.Any(a => a == NoeHesab.takhfif))
                {
                    tafsilies = tafsilies.Where(a => a.Noe != (int)NoeHesab.takhfif).ToList();
                }
                if (!Noe.Any(a => a == NoeHesab.jariForoosh))
                {
                    tafsilies = tafsilies.Where(a => a.Noe != (int)NoeHesab.jariForoosh).ToList();
                }
                if (!Noe.Any(a => a == NoeHesab.vorood))
                {
                    tafsilies = tafsilies.Where(a => a.Noe != (int)NoeHesab.vorood).ToList();
                }
                if (!Noe.Any(a => a == NoeHesab.ezafatHesabdari))
                {
                    tafsilies = tafsilies.Where(a => a.Noe != (int)NoeHesab.ezafatHesabdari).ToList();
                }
            }

            FillGrid();
        }

        /// <summary>
        /// Exposes the search text to the base window; setting it replaces the text in txtSearch.
        /// </summary>
        public override string LastKeyPressed
        {
            get
            {
                return txtSearch.Text;
            }
            set
            {
                txtSearch.Text = value;
            }
        }

        #endregion Methods

        #region Events

        void FillGrid()
        {
            if (tafsilies == null)
                tafsilies = new List<TafsiliCodeNameView>();

            List<TafsiliCodeNameView> tafsilies_ = tafsilies;

            // The trimmed text is matched as a substring of the code's string form or of the
            // title, with case counted; typing 12 keeps codes 312 and 120.
            if (txtSearch.Text.Trim().Length > 0)
            {
                tafsilies_ = tafsilies_.Where(a => a.Code.ToString().Contains(txtSearch.Text.Trim()) || a.Title.ToString().Contains(txtSearch.Text.Trim())).ToList();
            }

            // A fresh list is assigned each time, so the grid rebuilds its rows after every
            // filter.
            DG.ItemsSource = tafsilies_.ToList();
        }

        private void DG_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Raising the OK button's click makes a double-click act the same as pressing OK.
            btnOk.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
        }

        private void Window_OnClosed(object sender, EventArgs e)
        {
            DialogResult = false;
            this.Close();
        }

        private void SearchTafsiliWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape acts as Cancel; Enter, F3 and Delete are ignored here, and F2 acts as OK.
            if (e.Key == Key.Escape) // کلید اسکیپ
            {
                btnCancel.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
                return;
            }
            if (e.Key == Key.Enter) // کلید اینتر
                return;
            if (e.Key == Key.F2) // کلید F2
            {
                btnOk.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
                return;
            }
            if (e.Key == Key.F3) // کلید F3
                return;
            if (e.Key == Key.Delete) // کلید دیلیت
                return;
            if (e.Key == Key.Down) // کلید پایین
            {
                // Down only leaves the search box; once the grid has focus, its own handling moves
                // between rows.
                if (txtSearch.IsFocused)
                {
                    DG.Focus();
                    if (DG.Items.Count > 0)
                    {
                        // With a row already selected, that row stays current and the column is
                        // kept, falling back to the first column when the grid has no current
                        // column.
                        if (DG.SelectedItem != null && DG.Columns.Count > 0)
                        {
                            var item = DG.SelectedItem;
                            var column = DG.CurrentCell.Column;
                            column ??= DG.Columns[0];

                            DG.CurrentCell = new DataGridCellInfo(item, column);
                        }
                        else
                        {
                            // With no row selected, the first row is selected and made current so
                            // the arrow keys work from the top.
                            DG.SelectedIndex = 0;
                            DG.CurrentCell = new DataGridCellInfo(DG.Items[0], DG.Columns[0]);
                        }
                    }
                }
            }
            else if (e.Key == Key.Up) // کلید بالا
            {
                if (DG.IsFocused || DG.IsKeyboardFocusWithin)
                {
                    // Focus goes back to the search box only when row 0 was selected before Up,
                    // meaning there was no row above to move to.
                    if (selectedIndexBeforeKey == 0)
                    {
                        txtSearch.Focus();
                        if (txtSearch.Text.Length > 0)
                        {
                            // The caret is placed after the last character so typing continues the
                            // search text.
                            txtSearch.SelectionStart = txtSearch.Text.Length;
                        }
                    }
                }
            }
        }

        private void txtSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            FillGrid();
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            var tafsili = (TafsiliCodeNameView)DG.SelectedItem;
            // With no row selected, the window stays open and no values are set.
            if (tafsili == null)
                return;
            // The selected row's ID and Code are passed back through the base window's CurrentID
            // and CurrentCode before the dialog closes with a true result.
            CurrentID = (int)tafsili.ID;
            CurrentCode = (int)tafsili.Code;
            DialogResult = true;
            this.Close();
        }

        private void SearchTafsiliWindow_Loaded(object sender, EventArgs e)
        {
            SelectTextInTextBox();
        }

        private void SelectTextInTextBox()
        {
            // Puts the caret at the length of the trimmed text and does nothing when the box holds
            // only whitespace.
            if (txtSearch.Text.Trim().Length > 0)
            {
                txtSearch.SelectionStart = txtSearch.Text.Trim().Length;
            }
        }

        private void Button_Sepordan_MouseLeave(object sender, EventArgs e)
        {
        }

        private void Button_Ettelaat_MouseLeave(object sender, EventArgs e)
        {
        }

        private void Button_Ferestadan_MouseLeave(object sender, EventArgs e)
        {
        }

        private void Button_Tayeed_MouseLeave(object sender, EventArgs e)
        {
        }

        private void Button_LogOut_MouseLeave(object sender, EventArgs e)
        {
        }

        private void btnShow_MouseLeave(object sender, EventArgs e)
        {
        }

        private void Button_Help_MouseLeave(object sender, EventArgs e)
        {
        }

        private void PopulateComboBoxTarazSanavat(object sender, EventArgs e)
        {
            try
            {
                PopulatePhase();
            }
            catch
            {
            }
        }

        private void PopulatePhase()
        {
        }

        private void Control_MouseLeave(object sender, EventArgs e)
        {
            PopulateData();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // A false result tells the caller that no account was chosen.
            DialogResult = false;
            this.Close();
        }

        private void DG_PreviewKeyDown(object sender, KeyEventArgs e)
        {
        }

        private void Bime_MouseLeave(object sender, EventArgs e)
        {
        }
        private void lazyBime_MouseLeave(object sender, EventArgs e)
        {
        }
        #endregion Events
    }
}

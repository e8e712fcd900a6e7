/*
 * Rebuilds the grid's cheque list from the loaded cheques by narrowing it through each active
 * filter control in turn, then ordering it by the chosen column. Each stage replaces
 * filteredCheques with a new list, so the active filters combine as an AND and the cheques
 * collection itself is not reordered or shrunk. The method reads only control state and the shared
 * sortColumn and IsNozooli values, and no rows reach the grid until cheques has been set. It ends
 * by binding the result to chequesGrid and raising OnListRefreshed.
 */
using System.Linq;
using ALSARIA.Controls;
using ALSARIA.Treasury_BLL.Models;

namespace ALSARIA.Treasury.ChequeDaryafti;

public partial class frmChekDaryaftiView : frmBaseView
{
	private void ApplyFilters()
	{
		// Cleared first so that, with no source list, filteredCheques is null rather than an
		// earlier result; in that case the grid and OnListRefreshed are not touched.
		filteredCheques = null;
		if (cheques == null)
		{
			return;
		}
		// Copy into a new list so the narrowing below works on its own list, not on cheques.
		filteredCheques = cheques.ToList();
		// Indexes 1 and 2 pick a status subset; index 0 or any other index keeps every cheque.
		switch (statusComboBox.SelectedIndex)
		{
		case 1:
			filteredCheques = filteredCheques.Where(Selectors.Instance.IsTabOneMatch).ToList();
			break;
		case 2:
			filteredCheques = filteredCheques.Where(Selectors.Instance.IsTabTwoMatch).ToList();
			break;
		}
		// IsMablaghAtLeast is applied whenever this box is checked. The amountFilter.Matches pass
		// is added only when the typed amount is above zero, so an empty or 0m amount skips it.
		if (amountFilterCheckBox.Checked)
		{
			AmountFilter amountFilter = new AmountFilter();
			filteredCheques = filteredCheques.Where(IsMablaghAtLeast).ToList();
			amountFilter.Amount = amountTextBox.DecimalValue;
			if (amountFilter.Amount > 0m)
			{
				filteredCheques = filteredCheques.Where(amountFilter.Matches).ToList();
			}
		}
		// Search runs only on non-empty text; the field combo index picks one predicate, and an
		// index outside 0 to 11 leaves the list as it is.
		if (searchTextBox.TextLength > 0)
		{
			switch (searchFieldComboBox.SelectedIndex)
			{
			case 0:
				filteredCheques = filteredCheques.Where(IsCodeEqual).ToList();
				break;
			case 1:
				filteredCheques = filteredCheques.Where(ShomarehChekContains).ToList();
				break;
			case 2:
				filteredCheques = filteredCheques.Where(ShomarehHesabContains).ToList();
				break;
			case 3:
				filteredCheques = filteredCheques.Where(NameBankContains).ToList();
				break;
			case 4:
				filteredCheques = filteredCheques.Where(NameShobeContains).ToList();
				break;
			case 5:
				filteredCheques = filteredCheques.Where(VaziatChekContains).ToList();
				break;
			case 6:
				filteredCheques = filteredCheques.Where(MablaghContains).ToList();
				break;
			case 7:
				filteredCheques = filteredCheques.Where(TafCodeCreditContains).ToList();
				break;
			case 8:
				filteredCheques = filteredCheques.Where(TafTitleCreditContains).ToList();
				break;
			case 9:
				filteredCheques = filteredCheques.Where(TafCodeDebitContains).ToList();
				break;
			case 10:
				filteredCheques = filteredCheques.Where(TafTitleDebitContains).ToList();
				break;
			case 11:
				filteredCheques = filteredCheques.Where(SharhContains).ToList();
				break;
			}
		}
		// Index 0 means no selection. The selected value goes through its string form to an int,
		// and an Id of zero or less also applies no filter; e.g. a value of 17 keeps only cheques
		// that idFilter matches with Id 17.
		if (selectionComboBox.SelectedIndex > 0)
		{
			SelectedIdFilter idFilter = new SelectedIdFilter();
			idFilter.Id = ALSARIA.Utility.Types.ToInt(selectionComboBox.SelectedValue.ToString());
			if (idFilter.Id > 0)
			{
				filteredCheques = filteredCheques.Where(idFilter.Matches).ToList();
			}
		}
		// The date-range check applies only while this box is checked.
		if (extraFilterCheckBox.Checked)
		{
			filteredCheques = filteredCheques.Where(IsTarikhVosoolInRange).ToList();
		}
		// When IsNozooli is set the list is first ordered descending by the default key; otherwise
		// it keeps its source order. LINQ's OrderBy and OrderByDescending are stable, so a column
		// sort below keeps this order among rows with equal keys.
		filteredCheques = (base.IsNozooli ? filteredCheques.OrderByDescending(Selectors.Instance.DefaultSortKey).ToList() : filteredCheques);
		// sortColumn is compared with strings looked up from StringTable by number; a match picks
		// that column's ascending selector, or its descending one when IsNozooli is set. If
		// nothing matches, the order from the previous step stands.
		if (sortColumn.Equals(StringTable.Get(1224)))
		{
			filteredCheques = (!base.IsNozooli ? filteredCheques.OrderBy(Selectors.Instance.SortKey01Ascending).ToList() : filteredCheques.OrderByDescending(Selectors.Instance.SortKey01Descending).ToList());
		}
		else if (sortColumn.Equals(StringTable.Get(5714)))
		{
			filteredCheques = (!base.IsNozooli ? filteredCheques.OrderBy(Selectors.Instance.SortKey02Ascending).ToList() : filteredCheques.OrderByDescending(Selectors.Instance.SortKey02Descending).ToList());
		}
		else if (sortColumn.Equals(StringTable.Get(3088)))
		{
			filteredCheques = (!base.IsNozooli ? filteredCheques.OrderBy(Selectors.Instance.SortKey03Ascending).ToList() : filteredCheques.OrderByDescending(Selectors.Instance.SortKey03Descending).ToList());
		}
		else if (sortColumn.Equals(StringTable.Get(3032)))
		{
			filteredCheques = (!base.IsNozooli ? filteredCheques.OrderBy(Selectors.Instance.SortKey04Ascending).ToList() : filteredCheques.OrderByDescending(Selectors.Instance.SortKey04Descending).ToList());
		}
		else if (sortColumn.Equals(StringTable.Get(1416)))
		{
			filteredCheques = (!base.IsNozooli ? filteredCheques.OrderBy(Selectors.Instance.SortKey05Ascending).ToList() : filteredCheques.OrderByDescending(Selectors.Instance.SortKey05Descending).ToList());
		}
		else if (sortColumn.Equals(StringTable.Get(2568)))
		{
			filteredCheques = (!base.IsNozooli ? filteredCheques.OrderBy(Selectors.Instance.SortKey06Ascending).ToList() : filteredCheques.OrderByDescending(Selectors.Instance.SortKey06Descending).ToList());
		}
		else if (sortColumn.Equals(StringTable.Get(2506)))
		{
			filteredCheques = (!base.IsNozooli ? filteredCheques.OrderBy(Selectors.Instance.SortKey07Ascending).ToList() : filteredCheques.OrderByDescending(Selectors.Instance.SortKey07Descending).ToList());
		}
		else if (sortColumn.Equals(StringTable.Get(15728)))
		{
			filteredCheques = (!base.IsNozooli ? filteredCheques.OrderBy(Selectors.Instance.SortKey08Ascending).ToList() : filteredCheques.OrderByDescending(Selectors.Instance.SortKey08Descending).ToList());
		}
		else if (sortColumn.Equals(StringTable.Get(15734)))
		{
			filteredCheques = (!base.IsNozooli ? filteredCheques.OrderBy(Selectors.Instance.SortKey09Ascending).ToList() : filteredCheques.OrderByDescending(Selectors.Instance.SortKey09Descending).ToList());
		}
		else if (sortColumn.Equals(StringTable.Get(15740)))
		{
			filteredCheques = (!base.IsNozooli ? filteredCheques.OrderBy(Selectors.Instance.SortKey10Ascending).ToList() : filteredCheques.OrderByDescending(Selectors.Instance.SortKey10Descending).ToList());
		}
		else if (sortColumn.Equals(StringTable.Get(15746)))
		{
			filteredCheques = (!base.IsNozooli ? filteredCheques.OrderBy(Selectors.Instance.SortKey11Ascending).ToList() : filteredCheques.OrderByDescending(Selectors.Instance.SortKey11Descending).ToList());
		}
		else if (sortColumn.Equals(StringTable.Get(15754)))
		{
			filteredCheques = (!base.IsNozooli ? filteredCheques.OrderBy(Selectors.Instance.SortKey12Ascending).ToList() : filteredCheques.OrderByDescending(Selectors.Instance.SortKey12Descending).ToList());
		}
		else if (sortColumn.Equals(StringTable.Get(15762)))
		{
			filteredCheques = (!base.IsNozooli ? filteredCheques.OrderBy(Selectors.Instance.SortKey13Ascending).ToList() : filteredCheques.OrderByDescending(Selectors.Instance.SortKey13Descending).ToList());
		}
		else if (sortColumn.Equals(StringTable.Get(15770)))
		{
			filteredCheques = (!base.IsNozooli ? filteredCheques.OrderBy(Selectors.Instance.SortKey14Ascending).ToList() : filteredCheques.OrderByDescending(Selectors.Instance.SortKey14Descending).ToList());
		}
		else if (sortColumn.Equals(StringTable.Get(30388)))
		{
			filteredCheques = (!base.IsNozooli ? filteredCheques.OrderBy(Selectors.Instance.SortKey15Ascending).ToList() : filteredCheques.OrderByDescending(Selectors.Instance.SortKey15Descending).ToList());
		}
		else if (sortColumn.Equals(StringTable.Get(30396)))
		{
			filteredCheques = (!base.IsNozooli ? filteredCheques.OrderBy(Selectors.Instance.SortKey16Ascending).ToList() : filteredCheques.OrderByDescending(Selectors.Instance.SortKey16Descending).ToList());
		}
		// ToList gives the grid its own list instance, so later changes to the filteredCheques
		// list do not reach the grid's data source.
		chequesGrid.DataSource = filteredCheques.ToList();
		// Raised only after the grid is bound, with null sender and arguments, so handlers see the
		// new rows.
		OnListRefreshed(null, null);
	}
}

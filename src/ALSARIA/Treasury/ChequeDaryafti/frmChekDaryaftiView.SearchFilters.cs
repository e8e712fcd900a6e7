/*
 * Predicates that each test one received-cheque row against the value of a search control.
 * txtRangeFrom supplies a minimum amount, txtSearchKey supplies a code or substring that many
 * predicates share, and ucDateFrom and ucDateTo bound the collection date.
 */
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Treasury_BLL;
using ALSARIA.Treasury_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.ViewEntity.Common;
using System;
using System.Linq;

#region Using

#endregion

namespace ALSARIA.Treasury.ChequeDaryafti;

/// <summary>
///   فرم نمایش چک های دریافتی
/// </summary>
public partial class frmChekDaryaftiView : frmBaseView
{
    #region SearchFilters

    /// <summary>
    /// Inclusive: with a value of 500, a cheque of exactly 500 passes.
    /// </summary>
    private bool IsMablaghAtLeast(CheckViewDaryafti a) => a.Mablagh >= txtRangeFrom.DecimalValue;

    /// <summary>
    /// Matches only the exact integer read from txtSearchKey.
    /// </summary>
    private bool IsCodeEqual(CheckViewDaryafti a) => a.Code == txtSearchKey.IntegerValue;

    private bool ShomarehChekContains(CheckViewDaryafti a) => a.ShomarehChek.Contains(txtSearchKey.Text);

    private bool ShomarehHesabContains(CheckViewDaryafti a) => a.ShomarehHesab.Contains(txtSearchKey.Text);

    private bool NameBankContains(CheckViewDaryafti a) => a.NameBank.Contains(txtSearchKey.Text);

    private bool NameShobeContains(CheckViewDaryafti a) => a.NameShobe.Contains(txtSearchKey.Text);

    private bool VaziatChekContains(CheckViewDaryafti a) => a.Dom_Title_VaziatChek.Contains(txtSearchKey.Text.ToLower());

    /// <summary>
    /// Matches digits anywhere in the amount's text, so "500" matches 1500000.
    /// </summary>
    private bool MablaghContains(CheckViewDaryafti a) => a.Mablagh.ToString().Contains(txtSearchKey.Text.ToLower());

    private bool TafCodeCreditContains(CheckViewDaryafti a) => a.Taf_Code_Credit.ToString().Contains(txtSearchKey.Text.ToLower());

    private bool TafTitleCreditContains(CheckViewDaryafti a) => a.Taf_Title_Credit.Contains(txtSearchKey.Text.ToLower());

    private bool TafCodeDebitContains(CheckViewDaryafti a) => a.Taf_Code_Debit.ToString().Contains(txtSearchKey.Text.ToLower());

    private bool TafTitleDebitContains(CheckViewDaryafti a) => a.Taf_Title_Debit.Contains(txtSearchKey.Text.ToLower());

    /// <summary>
    /// Lowercases both sides, so the description match ignores case.
    /// </summary>
    private bool SharhContains(CheckViewDaryafti a) => a.Sharh.ToLower().Contains(txtSearchKey.Text.ToLower());

    /// <summary>
    /// Both date bounds are inclusive, and both sides are compared as integer dates.
    /// </summary>
    private bool IsTarikhVosoolInRange(CheckViewDaryafti a) =>
        a.TarikhVosool >= ucDateFrom.GetIntegerDate() && a.TarikhVosool <= ucDateTo.GetIntegerDate();

    #endregion SearchFilters
}

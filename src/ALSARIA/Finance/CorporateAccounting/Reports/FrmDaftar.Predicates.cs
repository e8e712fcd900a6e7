/*
 * Row predicates and sort keys for the LINQ queries over journal, general-book and subsidiary-book
 * rows, in matching sets for each row type. None holds state. Each one reads the form's controls
 * at the moment it is called, so a filter follows the current code boxes, date pickers and
 * kol/moin range pickers. Status tests compare Vaziat with 162 and 163, and the range tests
 * include both ends. The page predicates index kolIds and moinIds with the selected indexes, so
 * they may only run while those lists are non-empty, as _txpProgress1 ensures.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.EntityView;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.CorporateAccounting.Reports
{
    public partial class FrmDaftar : frmBaseView
    {
        /// <summary>
        /// In scope means either of the two status values; the two predicates below each keep only
        /// one of them.
        /// </summary>
        bool IsDailyStatusInScope(DaftarRoozNameh a) { return a.Vaziat == 162 || a.Vaziat == 163; }
        bool IsDailyStatus162(DaftarRoozNameh a) { return a.Vaziat == 162; }
        bool IsDailyStatus163(DaftarRoozNameh a) { return a.Vaziat == 163; }
        /// <summary>
        /// Both bounds are included: From 10 and To 20 keep codes 10 through 20, and a To below the
        /// From keeps nothing.
        /// </summary>
        bool FilterDailyByCodeRange(DaftarRoozNameh a) { return a.Code >= FromCodeBox.IntegerValue && a.Code <= ToCodeBox.IntegerValue; }
        /// <summary>
        /// Lower bound only; no upper code is tested.
        /// </summary>
        bool FilterDailyFromCode(DaftarRoozNameh a) { return a.Code >= FromCodeBox.IntegerValue; }
        /// <summary>
        /// Dates compare as the integers GetIntegerDate returns, and both ends are included.
        /// </summary>
        bool FilterDailyByDateRange(DaftarRoozNameh a) { return a.Tarikh >= FromDatePicker.GetIntegerDate() && a.Tarikh <= ToDatePicker.GetIntegerDate(); }
        bool FilterDailyFromDate(DaftarRoozNameh a) { return a.Tarikh >= FromDatePicker.GetIntegerDate(); }
        int SelectDailyDate(DaftarRoozNameh a) { return a.Tarikh; }
        bool IsKolStatusInScope(DaftarKol a) { return a.Vaziat == 162 || a.Vaziat == 163; }
        bool IsKolStatus162(DaftarKol a) { return a.Vaziat == 162; }
        bool IsKolStatus163(DaftarKol a) { return a.Vaziat == 163; }
        bool FilterKolByCodeRange(DaftarKol a) { return a.Code >= FromCodeBox.IntegerValue && a.Code <= ToCodeBox.IntegerValue; }
        bool FilterKolFromCode(DaftarKol a) { return a.Code >= FromCodeBox.IntegerValue; }
        bool FilterKolByDateRange(DaftarKol a) { return a.Tarikh >= FromDatePicker.GetIntegerDate() && a.Tarikh <= ToDatePicker.GetIntegerDate(); }
        bool FilterKolFromDate(DaftarKol a) { return a.Tarikh >= FromDatePicker.GetIntegerDate(); }
        /// <summary>
        /// Kol ranges compare account IDs, not codes, taken from MyKol of the from and to pickers.
        /// </summary>
        bool FilterKolByKolIdRange(DaftarKol a) { return a.Kol_ID >= KolRangePicker.ucKolAz.MyKol.ID && a.Kol_ID <= KolRangePicker.ucKolEla.MyKol.ID; }
        /// <summary>
        /// Single-kol filter: the row's kol ID must equal the from picker's kol ID.
        /// </summary>
        bool FilterKolByKolId(DaftarKol a) { return a.Kol_ID == (KolRangePicker.ucKolAz.MyKol.ID); }
        bool FilterKolUpToKolId(DaftarKol a) { return a.Kol_ID <= (KolRangePicker.ucKolEla.MyKol.ID); }
        bool IsMoinStatusInScope(DaftarMoin a) { return a.Vaziat == 162 || a.Vaziat == 163; }
        bool IsMoinStatus162(DaftarMoin a) { return a.Vaziat == 162; }
        bool IsMoinStatus163(DaftarMoin a) { return a.Vaziat == 163; }
        bool FilterMoinByCodeRange(DaftarMoin a) { return a.Code >= FromCodeBox.IntegerValue && a.Code <= ToCodeBox.IntegerValue; }
        bool FilterMoinFromCode(DaftarMoin a) { return a.Code >= FromCodeBox.IntegerValue; }
        bool FilterMoinByDateRange(DaftarMoin a) { return a.Tarikh >= FromDatePicker.GetIntegerDate() && a.Tarikh <= ToDatePicker.GetIntegerDate(); }
        bool FilterMoinFromDate(DaftarMoin a) { return a.Tarikh >= FromDatePicker.GetIntegerDate(); }
        /// <summary>
        /// Subsidiary rows are filtered on their kol IDs the same way as general-book rows, and the
        /// moin predicates below add the moin-ID tests from the moin range pickers.
        /// </summary>
        bool FilterMoinByKolIdRange(DaftarMoin a) { return a.Kol_ID >= KolRangePicker.ucKolAz.MyKol.ID && a.Kol_ID <= KolRangePicker.ucKolEla.MyKol.ID; }
        bool FilterMoinByKolId(DaftarMoin a) { return a.Kol_ID == (KolRangePicker.ucKolAz.MyKol.ID); }
        bool FilterMoinUpToKolId(DaftarMoin a) { return a.Kol_ID <= (KolRangePicker.ucKolEla.MyKol.ID); }
        bool FilterMoinByMoinIdRange(DaftarMoin a) { return a.Moin_ID >= MoinRangePicker.ucMoinAz.MyMoin.ID && a.Moin_ID <= MoinRangePicker.ucMoinEla.MyMoin.ID; }
        bool FilterMoinByMoinId(DaftarMoin a) { return a.Moin_ID == (MoinRangePicker.ucMoinAz.MyMoin.ID); }
        bool FilterMoinUpToMoinId(DaftarMoin a) { return a.Moin_ID <= (MoinRangePicker.ucMoinEla.MyMoin.ID); }
        /// <summary>
        /// The page of the kol on show; _txpProgress1 calls it only when kolIdCount is above zero.
        /// </summary>
        bool FilterKolBySelectedKol(DaftarKol a) { return a.Kol_ID == (kolIds[SelectedKolIndex]); }
        /// <summary>
        /// A subsidiary page needs both the current kol and the current moin to match.
        /// </summary>
        bool FilterMoinBySelectedKolAndMoin(DaftarMoin a) { return a.Kol_ID == (kolIds[SelectedKolIndex]) && a.Moin_ID == (moinIds[SelectedMoinIndex]); }
        /// <summary>
        /// Keys that callers pass to OrderBy; _txpProgress1 and the print pages sort each account's
        /// rows by these dates.
        /// </summary>
        int SelectKolDate(DaftarKol a) { return a.Tarikh; }
        int SelectMoinDate(DaftarMoin a) { return a.Tarikh; }
        int SelectKolId(DaftarKol a) { return a.Kol_ID; }
        int SelectMoinKolId(DaftarMoin a) { return a.Kol_ID; }
        int SelectMoinId(DaftarMoin a) { return a.Moin_ID; }
        int SelectKolDateKey(DaftarKol a) { return a.Tarikh; }
        int SelectMoinDateKey(DaftarMoin a) { return a.Tarikh; }
        /// <summary>
        /// An exact, case-sensitive ordinal match of the name against the string that
        /// ResourceStrings.CryptoHelper returns for its key.
        /// </summary>
        bool IsPrimaryForbiddenName(MahdoodiatNameIsAllowedView a) { return a.Name.Equals(ResourceStrings.CryptoHelper.DecryptString(22898)); }
        bool IsSecondaryForbiddenName(MahdoodiatNameIsAllowedView a) { return a.Name.Equals(ResourceStrings.CryptoHelper.DecryptString(22946)); }
    }
}

using ALSARIA.Controls;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Utility;

namespace ALSARIA.Finance.CorporateAccounting.Reports
{
    public partial class FrmKartHesab : frmBaseView
    {
        private bool CodeInRange(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili a) => a.Code >= CodeFromBox.IntegerValue && !(a.Code > CodeToBox.IntegerValue);

        private bool CodeFromOrAbove(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili a) => a.Code >= CodeFromBox.IntegerValue;

        private bool DateInRange(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili a) => a.Tarikh >= DateFromPicker.GetIntegerDate() && !(a.Tarikh > DateToPicker.GetIntegerDate());

        private bool DateFromOrLater(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili a) => a.Tarikh >= DateFromPicker.GetIntegerDate();

        private bool KolInRange(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili a) => a.Kol_ID >= KolPicker.ucKolAz.MyKol.ID && !(a.Kol_ID > KolPicker.ucKolEla.MyKol.ID);

        private bool KolEquals(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili a) => a.Kol_ID == KolPicker.ucKolAz.MyKol.ID;

        private bool KolUpTo(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili a) => a.Kol_ID <= KolPicker.ucKolEla.MyKol.ID;

        private bool MoinInRange(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili a) => a.Moin_ID >= MoinPicker.ucMoinAz.MyMoin.ID && !(a.Moin_ID > MoinPicker.ucMoinEla.MyMoin.ID);

        private bool MoinEquals(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili a) => a.Moin_ID == MoinPicker.ucMoinAz.MyMoin.ID;

        private bool MoinUpTo(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili a) => a.Moin_ID <= MoinPicker.ucMoinEla.MyMoin.ID;

        private bool Taf1Equals(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili a) => a.Taf1_ID == Taf1Picker.ucTafsiliAz.MyTafsili.ID;

        private bool CodeInRange(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2 a) => a.Code >= CodeFromBox.IntegerValue && !(a.Code > CodeToBox.IntegerValue);

        private bool CodeFromOrAbove(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2 a) => a.Code >= CodeFromBox.IntegerValue;

        private bool DateInRange(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2 a) => a.Tarikh >= DateFromPicker.GetIntegerDate() && !(a.Tarikh > DateToPicker.GetIntegerDate());

        private bool DateFromOrLater(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2 a) => a.Tarikh >= DateFromPicker.GetIntegerDate();

        private bool KolInRange(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2 a) => a.Kol_ID >= KolPicker.ucKolAz.MyKol.ID && !(a.Kol_ID > KolPicker.ucKolEla.MyKol.ID);

        private bool KolEquals(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2 a) => a.Kol_ID == KolPicker.ucKolAz.MyKol.ID;

        private bool KolUpTo(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2 a) => a.Kol_ID <= KolPicker.ucKolEla.MyKol.ID;

        private bool MoinInRange(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2 a) => a.Moin_ID >= MoinPicker.ucMoinAz.MyMoin.ID && !(a.Moin_ID > MoinPicker.ucMoinEla.MyMoin.ID);

        private bool MoinEquals(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2 a) => a.Moin_ID == MoinPicker.ucMoinAz.MyMoin.ID;

        private bool MoinUpTo(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2 a) => a.Moin_ID <= MoinPicker.ucMoinEla.MyMoin.ID;

        private bool Taf2Equals(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2 a) => a.Taf2_ID == Taf2Picker.ucTafsiliAz.MyTafsili.ID;

        private bool Taf1MatchesIndex(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili a) => a.Taf1_ID == Taf1Ids[CurrentTafsiliIndex];

        private bool Taf2MatchesIndex(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2 a) => a.Taf2_ID == Taf2Ids[CurrentTafsili2Index];

        [System.Serializable]
        private sealed class PredicateCache
        {
            public static readonly PredicateCache Instance = new PredicateCache();

            public static System.Func<ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili, int> CodeSelector;

            public static System.Func<ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2, int> Tafsili2CodeSelector;

            public static System.Func<ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili, bool> StatusAllowedFilter;

            public static System.Func<ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili, bool> StatusOneFilter;

            public static System.Func<ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili, bool> StatusTwoFilter;

            public static System.Func<ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili, long> Taf1IdSelector;

            public static System.Func<ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2, bool> StatusAllowedFilter2;

            public static System.Func<ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2, bool> StatusOneFilter2;

            public static System.Func<ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2, bool> StatusTwoFilter2;

            public static System.Func<ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2, long> Taf2IdSelector;

            public static System.Func<ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili, int> DateSelector;

            public static System.Func<ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2, int> Tafsili2DateSelector;

            public static System.Func<ALSARIA.EntityView.MahdoodiatNameIsAllowedView, bool> NameEqualsFirst;

            public static System.Func<ALSARIA.EntityView.MahdoodiatNameIsAllowedView, bool> NameEqualsSecond2;

            public static System.Func<ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili, int> TarikhSelector;

            internal int DateOf2(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili a) => a.Tarikh;

            internal int DateOf(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2 a) => a.Tarikh;

            internal bool HasStatusOneOrTwo(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili a) => a.vaziat == 162 || a.vaziat == 163;

            internal bool HasStatusOne(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili a) => a.vaziat == 162;

            internal bool HasStatusTwo(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili a) => a.vaziat == 163;

            internal long Taf1IdOf(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili a) => a.Taf1_ID;

            internal bool HasStatusOneOrTwo(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2 a) => a.vaziat == 162 || a.vaziat == 163;

            internal bool HasStatusOne(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2 a) => a.vaziat == 162;

            internal bool HasStatusTwo(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2 a) => a.vaziat == 163;

            internal long Taf2IdOf(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2 a) => a.Taf2_ID;

            internal int DateOf(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili a) => a.Tarikh;

            internal int DateOf2(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili2 a) => a.Tarikh;

            internal bool NameEqualsFirst2(ALSARIA.EntityView.MahdoodiatNameIsAllowedView a) => a.Name.Equals(ResourceStrings.CryptoHelper.DecryptString(23004));

            internal bool NameEqualsSecond(ALSARIA.EntityView.MahdoodiatNameIsAllowedView a) => a.Name.Equals(ResourceStrings.CryptoHelper.DecryptString(23056));

            internal int TarikhOf(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili a) => a.Tarikh;
        }

        private sealed class TafsiliFilterScope
        {
            public long Taf1Id;

            public System.Func<ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili, bool> Taf1Predicate;

            internal bool Taf1Matches(ALSARIA.Finance.CorporateAccounting_BLL.Models.KartHesabTafsili a) => a.Taf1_ID == Taf1Id;
        }
    }
}

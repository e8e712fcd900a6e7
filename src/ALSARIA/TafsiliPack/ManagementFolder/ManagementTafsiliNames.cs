// Names frmManagementAccountTafsiliInsert reads that no file holds (written from that caller): the natures
// of an opening balance (Domain list 797), the row kind of a balance carried over by the system (list 801,
// automatic; for a goods balance of frmManagementAccountGoodsInsert the KalaDarAnbar row kind Automatic), the
// detail-account kinds that keep no credit balance (NoeHesab) and the toolbar shortcuts of another version's key
// table, which stands nowhere (no shortcut).
using ALSARIA.Enums;

namespace ALSARIA.TafsiliPack.ManagementFolder
{
    internal enum RowNatureType { Balanced = 798, Debtor = 799, Creditor = 800 }

    internal enum RowType { Factor = 803, ConstAccount = KalaDarAnbarRowType.Automatic }

    internal enum ModuleNoeHesab { Bank = NoeHesab.Bank, Cash = NoeHesab.Sandogh }

    internal static class ActionKeyForm
    {
        internal const string Query = null, ConductToAccount = null;
    }
}

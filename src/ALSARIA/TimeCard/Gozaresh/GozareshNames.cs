// Names the personnel time-card report (FrmGozareshTimeCardPerseneli) reads and no file holds: its permission names
// (Mahdoodiat names of OperationSystem.TimeCard: load the attendance list, print the report) and the names of the
// report's parameters.
namespace ALSARIA.TimeCard.Gozaresh
{
    public static class Mahdoodiatha
    {
        public const string EnterExitHozoorGhyap = nameof(EnterExitHozoorGhyap);
        public const string GozareshErrorPersenelEnterExit = nameof(GozareshErrorPersenelEnterExit);
    }

    public static class Parameters
    {
        public const string FromDate = nameof(FromDate);
        public const string ToDate = nameof(ToDate);
        public const string TafsiliID = nameof(TafsiliID);
        public const string TafsiliCode = nameof(TafsiliCode);
        public const string TafsiliTitle = nameof(TafsiliTitle);
    }
}

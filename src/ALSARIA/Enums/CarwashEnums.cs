// Carwash service-sheet names its forms use (044): the kind of a service line and the slip kind of its title.
namespace ALSARIA.Enums
{
    public static partial class DomainProperty
    {
        /// <summary>Dom_ID_Noe of a service line of a carwash sheet.</summary>
        public const int KhadamatNoeExpense = (int)BargehDetailRowType.Service;
    }

    /// <summary>The kind of slip a line dialog edits (its caption names it).</summary>
    public enum NoeHavaleh
    {
        Bargeh = 9841
    }
}

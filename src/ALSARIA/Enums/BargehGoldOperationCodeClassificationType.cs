/*
 * Classifies gold operation codes as Daryaft, Pardakht, Purchase, Sale or Others, with codes
 * 2379–2383.
 */
namespace ALSARIA.Enums
{
    public enum BargehGoldOperationCodeClassificationType { Daryaft = 2379, Pardakht = 2380, Purchase = 2381, Sale = 2382, Others = 2383 }
}

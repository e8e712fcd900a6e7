/*
 * Holds data only. Noe is stored as a raw int rather than an enum, next to a string Title and a
 * long Code.
 */
using ALSARIA.Enums;

namespace ALSARIA.EntityView
{
    public class TafsiliCodeNameView
    {
        public long ID { get; set; }
        public int Noe { get; set; }
        public string Title { get; set; }
        public long Code { get; set; }
    }
}

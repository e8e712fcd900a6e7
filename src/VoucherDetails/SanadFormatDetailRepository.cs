/*
 * Computes the next SanadFormatDetails ID as the current maximum ID plus one, or 1 when the table
 * is empty.
 */
namespace VoucherDetails
{
    using System.Linq;
    using ALSARIA.Entity;

    class SanadFormatDetailRepository
    {
        public int GetNextDetailId(HesabdariDBDataContext hesabdariDB)
        {
            if (!hesabdariDB.SanadFormatDetails.Any())
                return 1;

            var query = hesabdariDB.SanadFormatDetails.Max(r => r.ID) + 1;
            return query;
        }
    }
}

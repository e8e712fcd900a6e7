/*
 * Records a received cheque as cashed (نقد شدن چک): the cash or bank account it is cashed into, the date and a
 * description become one GardesheChek row of state NaghdShodanChek through GardesheChekBll (a cashed cheque moves
 * no more), through the collection dialog. The caller sets DaryaftPardakht_ID and, on OK, writes the cheque's
 * state (frmChekDaryaftiView). Written from that caller.
 */
using ALSARIA.Enums;

namespace ALSARIA.Treasury.GardeshCheque
{
    public class frmNaghdShodanChek : frmDarJaryanVosool
    {
        /// <summary>The received cheque (DaryaftPardakht.ID) that is cashed.</summary>
        public int DaryaftPardakht_ID { get { return CodeDaryaftPardakht; } set { CodeDaryaftPardakht = value; } }

        public frmNaghdShodanChek() : base(VaziatChek.NaghdShodanChek, "نقد شدن چک", null)
        {
        }
    }
}

/*
 * Pairs a cod_sekh code and a name_sekh title with an int m_adad count. The lowercase, underscored
 * public names are kept as they stand, and each property just stores and returns its hidden
 * backing field without checks.
 */
using System.Diagnostics;

namespace ALSARIA.Trade.Gold_BLL.Models
{
    public class PargarRemindCoinView
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int codSekh;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nameSekh;

        /// <summary>
        /// mAdad is an int, so it holds whole numbers only and may be negative.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mAdad;

        public int cod_sekh
        {
            get
            {
                return this.codSekh;
            }
            set
            {
                this.codSekh = value;
            }
        }

        public string name_sekh
        {
            get
            {
                return this.nameSekh;
            }
            set
            {
                this.nameSekh = value;
            }
        }

        public int m_adad
        {
            get
            {
                return this.mAdad;
            }
            set
            {
                this.mAdad = value;
            }
        }
    }
}

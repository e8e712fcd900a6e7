/*
 * Describes one entry with an ID, a Dom_Title_Condition text, a ShomarehRay string, a decimal
 * Mojoodi, an optional Karat and a Pro_Title_Lab text. Each property is a plain get and set over a
 * debugger-hidden field.
 */
using System.Diagnostics;

namespace ALSARIA.Trade.Gold_BLL.Models
{
    public class RaysView
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string domTitleCondition;

        /// <summary>
        /// shomarehRay is a string, not a number, so sorting or comparing it uses text order: "10"
        /// sorts before "9".
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string shomarehRay;

        /// <summary>
        /// Mojoodi is a non-nullable decimal that defaults to 0, so an unset value cannot be told
        /// apart from a real zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal mojoodi;

        /// <summary>
        /// karat is int? and can be null, unlike Karat on RemittanceKalaView, which is a plain int.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? karat;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string proTitleLab;

        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public string Dom_Title_Condition
        {
            get
            {
                return this.domTitleCondition;
            }
            set
            {
                this.domTitleCondition = value;
            }
        }

        public string ShomarehRay
        {
            get
            {
                return this.shomarehRay;
            }
            set
            {
                this.shomarehRay = value;
            }
        }

        public decimal Mojoodi
        {
            get
            {
                return this.mojoodi;
            }
            set
            {
                this.mojoodi = value;
            }
        }

        public int? Karat
        {
            get
            {
                return this.karat;
            }
            set
            {
                this.karat = value;
            }
        }

        public string Pro_Title_Lab
        {
            get
            {
                return this.proTitleLab;
            }
            set
            {
                this.proTitleLab = value;
            }
        }
    }
}

/*
 * Carries one item's ID, Title, decimal Price, Karat and double Weight, a Pro_ID_Vahed with its
 * matching Pro_Title_Vahed, and a Dom_ID_RowType id. All properties are plain pass-through
 * accessors over debugger-hidden fields. Every numeric member is non-nullable, so a missing value
 * shows up as 0 rather than null.
 */
using System.Diagnostics;

namespace ALSARIA.Trade.Gold_BLL.Models
{
    public class RemittanceKalaView
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string title;

        /// <summary>
        /// price is decimal while weight is double, so computing a value from the two, such as
        /// Price * Weight, needs an explicit conversion of one operand.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal price;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int karat;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double weight;

        /// <summary>
        /// proIdVahed and proTitleVahed are set independently; nothing keeps the title in step with
        /// the id, so changing one leaves the other as it was.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int proIdVahed;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string proTitleVahed;

        /// <summary>
        /// domIdRowType is a bare int; the class does not restrict it to any set of values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int domIdRowType;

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

        public string Title
        {
            get
            {
                return this.title;
            }
            set
            {
                this.title = value;
            }
        }

        public decimal Price
        {
            get
            {
                return this.price;
            }
            set
            {
                this.price = value;
            }
        }

        public int Karat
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

        public double Weight
        {
            get
            {
                return this.weight;
            }
            set
            {
                this.weight = value;
            }
        }

        public int Pro_ID_Vahed
        {
            get
            {
                return this.proIdVahed;
            }
            set
            {
                this.proIdVahed = value;
            }
        }

        public string Pro_Title_Vahed
        {
            get
            {
                return this.proTitleVahed;
            }
            set
            {
                this.proTitleVahed = value;
            }
        }

        public int Dom_ID_RowType
        {
            get
            {
                return this.domIdRowType;
            }
            set
            {
                this.domIdRowType = value;
            }
        }
    }
}

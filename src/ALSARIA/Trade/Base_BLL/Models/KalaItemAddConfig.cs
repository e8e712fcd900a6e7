/*
 * Holds the options for adding one row: Noe, row type, action type, price level, Tarikh and flags.
 * The four Check flags start true. The Show and Calc flags start false, so checks are on and
 * extras are off until a caller changes them.
 */
using ALSARIA.Enums;

namespace ALSARIA.Trade.Base_BLL.Models
{
    public class KalaItemAddConfig
    {
        public NoeBargeh Noe { get; set; }
        /// <summary>
        /// The default is an integer cast to the enum, and it need not match any named member of
        /// BargehDetailRowType.
        /// </summary>
        public BargehDetailRowType RowType { get; set; } = (BargehDetailRowType)666;
        public FormActionType ActionType { get; set; }
        public int CustomerPriceLevel { get; set; } = 0;
        public int Tarikh { get; set; } = 0;
        public bool CalcAndShowAveragePrice { get; set; } = false;
        public bool ShowSerialKala { get; set; } = false;
        public bool ShowTabCar { get; set; } = false;
        public bool CheckQuantity { get; set; } = true;
        public bool CheckPrice { get; set; } = true;
        public bool CheckKala { get; set; } = true;
        public bool CheckAnbar { get; set; } = true;
    }
}

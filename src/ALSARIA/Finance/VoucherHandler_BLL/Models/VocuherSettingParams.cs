/*
 * Holds the inputs for building a voucher: its source, pattern and type enums, the row IDs that
 * fill the query condition, and the fiscal, organization, date and time values copied onto the
 * voucher.
 */
using ALSARIA.Enums;
using System.Collections.Generic;

namespace ALSARIA.Finance.VoucherHandler_BLL.Models
{
    public class VocuherSettingParams 
    {
        public MarjaSanad Marja { get; set; }
        public SanadPatternType PatternType { get; set; }
        public NoeSanad NoeSanad { get; set; }
        public List<VocuherSettingInfo> LstVocuherSettingInfo { get; set; }
        public int FcId { get; set; }
        public int OrgId { get; set; }
        /// <summary>
        /// Used only when PersianNowDate.IsValidDate accepts it; otherwise today's date is used.
        /// </summary>
        public int VoucherDate { get; set; }
        public int VoucherTime { get; set; }

    }
    public class VocuherSettingInfo
    {
        public int ID { get; set; }
        public int Tarikh { get; set; }
    }
}

/*
 * Holds referral display data and turns each integer date and time pair into one display string
 * through three read-only properties.
 */
namespace ALSARIA.UserControls
{
    public class ReferInfoView
    {

        public string Task_Title { get; set; }
        public string Dom_Title_ActionType { get; set; }
        public string ReferComment { get; set; }
        /// <summary>
        /// The DateTime properties split this integer's digits with slashes, and a zero or negative
        /// value means there is no date.
        /// </summary>
        public int ReferDate { get; set; }
        public int ReferTime { get; set; }
        /// <summary>
        /// Splits the digits four, two and two, so 12345678 gives "1234/56/78", then adds the
        /// converted ReferTime after a space; when ReferDate is not positive it returns an empty
        /// string and ReferTime is not used.
        /// </summary>
        public string ReferDateTime
        {
            get
            {
                if (this.ReferDate > 0)
                    return this.ReferDate.ToString("0000/00/00") + " " + ALSARIA.Utility.Types.ConvertIntTimeTotring(this.ReferTime);
                else
                    return string.Empty;
            }
        }
        public int ViewDate { get; set; }
        public int ViewTime { get; set; }
        /// <summary>
        /// Works like ReferDateTime but depends on ViewDate.
        /// </summary>
        public string ViewDateTime
        {
            get
            {
                if (this.ViewDate > 0)
                    return this.ViewDate.ToString("0000/00/00") + " " + ALSARIA.Utility.Types.ConvertIntTimeTotring(this.ViewTime);
                else
                    return string.Empty;
            }
        }
        public int SendDate { get; set; }
        public int SendTime { get; set; }
        /// <summary>
        /// Works like ReferDateTime, and SendTime is only read when SendDate is positive.
        /// </summary>
        public string SendDateTime
        {
            get
            {
                if (this.SendDate > 0)
                    return this.SendDate.ToString("0000/00/00") + " " + ALSARIA.Utility.Types.ConvertIntTimeTotring(this.SendTime);
                else
                    return string.Empty;
            }
        }
        public string UserTitleSender { get; set; }
    }
}

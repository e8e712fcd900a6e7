/*
 * Carries one customer badge entry: the badge type as both ID and title, plus badge title,
 * description and Tarikh.
 */
using System.Linq.Expressions;

namespace ALSARIA.Trade.Contractor_BLL.Models
{
    public class CustomerBadgeView
    {

        public int Tarikh { get; set; }
        public int Dom_ID_BadgeType { get; set; }
        public string Dom_Title_BadgeType { get; set; }
        public string Pro_Title_Badge { get; set; }
        public string Description { get; set; }

    }
}

/*
 * Finds listings similar to a given one by turning its stored values into SQL range conditions and
 * running the raw query through the context. Search loads the chosen estate. For each criterion
 * enabled in RobotSetting it appends one line that bounds a column between the estate's value
 * minus and plus the same percentage Telorance. It then keeps only the IDs of the returned rows.
 * The blocks run in a fixed order: the query opens with an always-true where clause, and every
 * block adds its condition with And.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using ALSARIA.Entity;
using ALSARIA.Trade.RealEstate_BLL.Models;
using ALSARIA.EntityView;

namespace ALSARIA.Trade.RealEstate_BLL.Dal
{
    public class EstateRobotDal
    {
        /// <summary>
        /// Returns an empty list when no estate has the given id. With a non-negative tolerance,
        /// the searched estate's own values lie inside every range, so its own ID can appear in the
        /// result.
        /// </summary>
        public List<int> Search(RobotSetting filter, int id, HesabdariDBDataContext db)
        {
            Estate searchedEstate = db.Estates.FirstOrDefault(c => c.ID == id);
            if (searchedEstate == null)
                return new List<int>();

            StringBuilder st = new StringBuilder();
            st.Append("select * from Estate" + Environment.NewLine);
            st.Append("where 1 = 1" + Environment.NewLine);

            decimal res2, res3;
            double res22, res33;
            if (filter.ApplyPurchaseOrSale)
            {
                // A missing price counts as 0, which gives the range 0 to 0. For example,
                // PriceSale 1000 with Telorance 10 gives 900 to 1100.
                decimal res = searchedEstate.PriceSale ?? 0;
                res2 = res - (res * filter.Telorance / 100);
                res3 = res + (res * filter.Telorance / 100);

                // ToString follows the current culture, so any comma is replaced by a point to
                // form an SQL number literal.
                st.Append("And (PriceSale >= " + res2.ToString().Replace(",", ".") + " and PriceSale <= " + res3.ToString().Replace(",", ".") + ")" + Environment.NewLine);
            }
            if (filter.ApplyRent)
            {
                decimal res = searchedEstate.PriceRent ?? 0;
                res2 = res - ((decimal)res * filter.Telorance / 100);
                res3 = res + ((decimal)res * filter.Telorance / 100);

                st.Append("And (PriceRent >= " + res2.ToString().Replace(",", ".") + " and PriceRent <= " + res3.ToString().Replace(",", ".") + ")" + Environment.NewLine);

            }
            if (filter.ApplyMortgage)
            {
                decimal res = searchedEstate.PriceMortgage ?? 0;
                res2 = res - ((decimal)res * filter.Telorance / 100);
                res3 = res + ((decimal)res * filter.Telorance / 100);

                st.Append("And (PriceMortgage >= " + res2.ToString().Replace(",", ".") + " and PriceMortgage <= " + res3.ToString().Replace(",", ".") + ")" + Environment.NewLine);

            }
            if (filter.ApplySleepCount)
            {
                int res = searchedEstate.SleepCount ?? 0;
                // Integer division truncates: SleepCount 3 with Telorance 20 gives 60 / 100 = 0,
                // so the range is 3 to 3 and only exact matches pass. Space, foundation, building
                // age and parking follow the same rule.
                int startRange = res - ((res * filter.Telorance) / 100);
                int endRange = res + ((res * filter.Telorance) / 100);

                st.Append("And (SleepCount >= " + startRange + " and SleepCount <= " + endRange + ")" + Environment.NewLine);

            }
            if (filter.ApplySpace)
            {
                int res = searchedEstate.Space ?? 0;
                int startRange = res - ((res * filter.Telorance) / 100);
                int endRange = res + ((res * filter.Telorance) / 100);

                st.Append("And (Space >= " + startRange + " and Space <= " + endRange + ")" + Environment.NewLine);
            }
            if (filter.ApplyFoundation)
            {
                int res = searchedEstate.Foundation ?? 0;
                int startRange = res - ((res * filter.Telorance) / 100);
                int endRange = res + ((res * filter.Telorance) / 100);

                st.Append("And (Foundation >= " + startRange + " and Foundation <= " + endRange + ")" + Environment.NewLine);

            }
            if (filter.ApplyBuildingAge)
            {
                int res = searchedEstate.BuildingAge ?? 0;
                int startRange = res - ((res * filter.Telorance) / 100);
                int endRange = res + ((res * filter.Telorance) / 100);

                st.Append("And (BuildingAge >= " + startRange + " and BuildingAge <= " + endRange + ")" + Environment.NewLine);

            }
            if (filter.ApplyStore)
            {
                // Store and terrace areas use double arithmetic with 100.0, so their bounds keep
                // fractions, unlike the integer criteria.
                double res = searchedEstate.StoreMeterage ?? 0;
                res22 = res - (res * filter.Telorance / 100.0);
                res33 = res + (res * filter.Telorance / 100.0);

                st.Append("And (StoreMeterage >= " + res22.ToString().Replace(",", ".") + " and StoreMeterage <= " + res33.ToString().Replace(",", ".") + ")" + Environment.NewLine);

            }
            if (filter.ApplyParking)
            {
                int res = searchedEstate.ParkingCount ?? 0;
                int startRange = res - ((res * filter.Telorance) / 100);
                int endRange = res + ((res * filter.Telorance) / 100);

                st.Append("And (ParkingCount >= " + startRange + " and ParkingCount <= " + endRange + ")" + Environment.NewLine);

            }
            if (filter.ApplyTerrace)
            {
                double res = searchedEstate.TerraceMeterage ?? 0;
                res22 = res - (res * filter.Telorance / 100.0);
                res33 = res + (res * filter.Telorance / 100.0);

                st.Append("And (TerraceMeterage >= " + res22.ToString().Replace(",", ".") + " and TerraceMeterage <= " + res33.ToString().Replace(",", ".") + ")" + Environment.NewLine);

            }
            // Each returned row is mapped to IDCodeTitleView, and only its ID is kept.
            var list = db.ExecuteQuery<IDCodeTitleView>(st.ToString()).Select(a => a.ID).ToList();
            return list;
        }
    }
}

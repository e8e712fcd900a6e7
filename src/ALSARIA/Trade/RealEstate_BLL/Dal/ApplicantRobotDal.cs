/*
 * Finds the ids of Applicant rows whose stored values fall near those of one estate. Search loads
 * the estate by id, then builds raw SQL text over dbo.Applicant, with one range clause for each
 * flag set on the RobotSetting. Each range is the estate's value plus or minus Telorance percent
 * of it. The finished text goes to the data context's ExecuteQuery, and only the ID of each
 * returned row is kept. The class holds no state, so each call depends only on its arguments and
 * the database.
 */
using ALSARIA.EntityView;
using ALSARIA.Trade.RealEstate_BLL.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ALSARIA.Trade.RealEstate_BLL.Dal
{
    public class ApplicantRobotDal
    {
        public List<int> Search(RobotSetting filter, int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // FirstOrDefault yields null for an unknown id, and the next check turns that into an
            // empty result without querying dbo.Applicant.
            var estate = db.Estates.FirstOrDefault(a => a.ID == id);
            if (estate == null)
            {
                return new List<int>();
            }

            StringBuilder strSql = new StringBuilder();
            // Each enabled clause below is appended after where in a fixed order. Apart from the
            // sale clause, each begins with its own connector: or for rent and mortgage, AND for
            // the rest. The aliases give the result rows the column names ID, TabNumber and Title.
            strSql.Append("select distinct app.ID, app.TabNumber TabNumber, App.Title Title from dbo.Applicant as app where");
            strSql.Append(Environment.NewLine);
            if (filter.ApplyPurchaseOrSale)
            {
                // With PriceSale 1000 and Telorance 10, 1000 * 10 / 100 = 100, so the range is 900
                // to 1100. A missing price becomes 0 and gives the range 0 to 0.
                decimal lowerLimit = estate.PriceSale.GetValueOrDefault() - (estate.PriceSale.GetValueOrDefault() * filter.Telorance / 100);
                decimal heigherLimit = estate.PriceSale.GetValueOrDefault() + (estate.PriceSale.GetValueOrDefault() * filter.Telorance / 100);
                // decimal ToString follows the current culture, which may use a comma as the
                // decimal separator, so replacing it with a dot gives SQL a numeric literal.
                // IsNull counts an applicant with no MaxePriceSale as 0, so that applicant falls
                // inside the range only when the lower limit is 0 or less.
                strSql.Append($" (IsNull(app.MaxePriceSale,'0') >= {lowerLimit.ToString().Replace(",", ".")}" +
                    $"and IsNull(app.MaxePriceSale,'0') <= {heigherLimit.ToString().Replace(",", ".")})" +
                    Environment.NewLine);
            }
            // Same decimal arithmetic and separator replacement as the sale range, applied to
            // PriceRent and MaxePriceRent.
            if (filter.ApplyRent)
            {
                decimal lowerLimit = estate.PriceRent.GetValueOrDefault() - (estate.PriceRent.GetValueOrDefault() * filter.Telorance / 100);
                decimal heigherLimit = estate.PriceRent.GetValueOrDefault() + (estate.PriceRent.GetValueOrDefault() * filter.Telorance / 100);
                strSql.Append($" or (IsNull(app.MaxePriceRent,'0') >= {lowerLimit.ToString().Replace(",", ".")}" +
                    $" and IsNull(app.MaxePriceRent,'0') <= {heigherLimit.ToString().Replace(",", ".")})" +
                    Environment.NewLine);
            }
            if (filter.ApplyMortgage)
            {
                decimal lowerLimit = estate.PriceMortgage.GetValueOrDefault() - (estate.PriceMortgage.GetValueOrDefault() * filter.Telorance / 100);
                decimal heigherLimit = estate.PriceMortgage.GetValueOrDefault() + (estate.PriceMortgage.GetValueOrDefault() * filter.Telorance / 100);
                strSql.Append($"or (IsNull(app.MaxePriceMortgage,'0') >= {lowerLimit.ToString().Replace(",", ".")}" +
                    $"and IsNull(app.MaxePriceMortgage,'0') <= {heigherLimit.ToString().Replace(",", ".")})" +
                    Environment.NewLine);
            }
            if (filter.ApplySleepCount)
            {
                // These limits use integer arithmetic, so the tolerance truncates toward zero.
                // SleepCount 3 with Telorance 20 gives 3 * 20 / 100 = 0, so only applicants with
                // exactly 3 match. SleepCount 10 gives 2 and the range 8 to 12.
                int lowerLimit = estate.SleepCount.GetValueOrDefault() - (estate.SleepCount.GetValueOrDefault() * filter.Telorance / 100);
                int heigherLimit = estate.SleepCount.GetValueOrDefault() + (estate.SleepCount.GetValueOrDefault() * filter.Telorance / 100);
                strSql.Append($"AND (IsNull(app.SleepCount,'0') >= {lowerLimit}" +
                    $"and IsNull(app.SleepCount,'0') <= {heigherLimit})" +
                    Environment.NewLine);
            }
            if (filter.ApplySpace)
            {
                int lowerLimit = estate.Space.GetValueOrDefault() - (estate.Space.GetValueOrDefault() * filter.Telorance / 100);
                int heigherLimit = estate.Space.GetValueOrDefault() + (estate.Space.GetValueOrDefault() * filter.Telorance / 100);
                strSql.Append($"AND (IsNull(app.Space,'0') >= {lowerLimit}" +
                    $"and IsNull(app.Space,'0') <= {heigherLimit})" +
                    Environment.NewLine);
            }
            if (filter.ApplyFoundation)
            {
                int lowerLimit = estate.Foundation.GetValueOrDefault() - (estate.Foundation.GetValueOrDefault() * filter.Telorance / 100);
                int heigherLimit = estate.Foundation.GetValueOrDefault() + (estate.Foundation.GetValueOrDefault() * filter.Telorance / 100);
                strSql.Append($"AND (IsNull(app.Foundation,'0') >= {lowerLimit}" +
                    $"and IsNull(app.Foundation,'0') <= {heigherLimit})" +
                    Environment.NewLine);
            }
            if (filter.ApplyBuildingAge)
            {
                int lowerLimit = estate.BuildingAge.GetValueOrDefault() - (estate.BuildingAge.GetValueOrDefault() * filter.Telorance / 100);
                int heigherLimit = estate.BuildingAge.GetValueOrDefault() + (estate.BuildingAge.GetValueOrDefault() * filter.Telorance / 100);
                strSql.Append($"AND (IsNull(app.BuildingAge,'0') >= {lowerLimit}" +
                    $"and IsNull(app.BuildingAge,'0') <= {heigherLimit})" +
                    Environment.NewLine);
            }
            if (filter.ApplyStore)
            {
                // Dividing by 100.0 makes the limits double, so fractions are kept: StoreMeterage
                // 15 with Telorance 10 gives 13.5 to 16.5, which the Replace below writes with a
                // dot.
                double lowerLimit = estate.StoreMeterage.GetValueOrDefault() - (estate.StoreMeterage.GetValueOrDefault() * filter.Telorance / 100.0);
                double heigherLimit = estate.StoreMeterage.GetValueOrDefault() + (estate.StoreMeterage.GetValueOrDefault() * filter.Telorance / 100.0);
                strSql.Append($"AND (IsNull(app.StoreMeterage,'0') >= {lowerLimit.ToString().Replace(",", ".")}" +
                    $"and IsNull(app.StoreMeterage,'0') <= {heigherLimit.ToString().Replace(",", ".")})" +
                    Environment.NewLine);
            }
            if (filter.ApplyParking)
            {
                int lowerLimit = estate.ParkingCount.GetValueOrDefault() - (estate.ParkingCount.GetValueOrDefault() * filter.Telorance / 100);
                int heigherLimit = estate.ParkingCount.GetValueOrDefault() + (estate.ParkingCount.GetValueOrDefault() * filter.Telorance / 100);
                strSql.Append($"AND (IsNull(app.ParkingCount,'0') >= {lowerLimit}" +
                    $"and IsNull(app.ParkingCount,'0') <= {heigherLimit})" +
                    Environment.NewLine);
            }

            // Computed like the storage range, with TerraceMeterage in place of StoreMeterage.
            if (filter.ApplyTerrace)
            {
                double lowerLimit = estate.TerraceMeterage.GetValueOrDefault() - (estate.TerraceMeterage.GetValueOrDefault() * filter.Telorance / 100.0);
                double heigherLimit = estate.TerraceMeterage.GetValueOrDefault() + (estate.TerraceMeterage.GetValueOrDefault() * filter.Telorance / 100.0);
                strSql.Append($"AND (IsNull(app.TerraceMeterage,'0') >= {lowerLimit.ToString().Replace(",", ".")}" +
                    $"and IsNull(app.TerraceMeterage,'0') <= {heigherLimit.ToString().Replace(",", ".")})" +
                    Environment.NewLine);
            }
            // The returned rows are mapped onto IDCodeTitleView. TabNumber and Title come back
            // with each row, but only ID is used.
            var ApplicantIDs = db.ExecuteQuery<ALSARIA.EntityView.IDCodeTitleView>(strSql.ToString());
            // ToList runs the projection here, so the caller gets a filled list rather than a
            // deferred sequence.
            return ApplicantIDs.Select(a => a.ID).ToList();
        }

    }
}

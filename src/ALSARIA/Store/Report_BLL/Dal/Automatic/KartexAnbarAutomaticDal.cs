/*
 * Runs the warehouse stock-card stored procedure and turns its rows into numbered report lines.
 * prcKartexAnbar builds one positional argument list from the filter, runs the procedure and
 * returns the raw rows. GetRawKartexAnbar then copies each row into a KartexAnbar line, filling
 * defaults for null columns. Row order comes from the procedure.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Store.Report_BLL.Models;
using ALSARIA.Store.Report_BLL.Models.Automatic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ALSARIA.Store.Report_BLL.Dal.Automatic
{
    public class KartexAnbarAutomaticDal
    {

        /// <summary>
        /// Builds the argument text in the exact order the procedure declares its parameters.
        /// Values are bound by position, not by name, so moving or dropping one Append shifts every
        /// later argument.
        /// </summary>
        public List<prcKartexAnbar> prcKartexAnbar(StoreCardexFilterView filter, HesabdariDBDataContext db)
        {
            var strParam = new StringBuilder();
            // The trailing markers give each argument's position, from 0 to 28.
            strParam.Append(filter.Tarikh_From + "," /*0*/ );
            strParam.Append(filter.Tarikh_To + "," /*1*/ );
            strParam.Append(filter.GroupKal_ID_From + "," /*2*/ );
            strParam.Append(filter.GroupKal_ID_To + "," /*3*/ );
            // Doubling single quotes keeps an item code with an apostrophe inside its N'...'
            // literal.
            strParam.Append("N'" + filter.Kal_Code_From?.Replace("'", "''") + "'," /*4*/ );
            strParam.Append("N'" + filter.Kal_Code_To?.Replace("'", "''") + "'," /*5*/ );
            strParam.Append(filter.GroupPeo_ID_From + "," /*6*/ );
            strParam.Append(filter.GroupPeo_ID_To + "," /*7*/ );
            strParam.Append(filter.Taf_Code_From + "," /*8*/ );
            strParam.Append(filter.Taf_Code_To + "," /*9*/ );
            strParam.Append(filter.Anb_ID_From + "," /*10*/ );
            strParam.Append(filter.Anb_ID_To + "," /*11*/ );
            // The booleans go in as explicit bit casts rather than as bare text.
            strParam.Append((filter.WithPishFactor ? "CAST(1 AS BIT)" : "CAST(0 AS BIT)") + "," /*12*/ );
            strParam.Append((filter.WithDeletedFactor ? "CAST(1 AS BIT)" : "CAST(0 AS BIT)") + "," /*13*/ );
            strParam.Append(filter.Time_From + "," /*14*/ );
            strParam.Append(filter.Time_To + "," /*15*/ );
            strParam.Append(filter.Fc_ID + "," /*16*/ );
            strParam.Append(filter.Org_ID + "," /*17*/ );
            // Enum values are sent as their integer codes joined by commas, so types 1 and 3
            // become N'1,3'. An empty list becomes N''.
            strParam.Append("N'" + string.Join(",", filter.LstType.Select(b => ((int)b).ToString()).ToArray()) + "'," /*18*/ );
            strParam.Append("N'" + string.Join(",", filter.LstKala.Select(b => b.ToString()).ToArray()) + "'," /*19*/ );
            strParam.Append("N'" + string.Join(",", filter.LstRestoration.Select(b => b.ToString()).ToArray()) + "'," /*20*/ );
            strParam.Append(filter.CodeFactor_From + "," /*21*/ );
            strParam.Append(filter.CodeFactor_To + "," /*22*/ );
            // A colour id of zero or less is sent as N'' rather than N'0'.
            strParam.Append("N'" + (filter.Pro_ID_Color > 0 ? filter.Pro_ID_Color.ToString() : "") + "'," /*23*/ );
            strParam.Append("N'" + (filter.Pro_ID_Size > 0 ? filter.Pro_ID_Size.ToString() : "") + "'," /*24*/ );
            strParam.Append("N'" + string.Join(",", filter.LstContracts.Select(b => b.ToString()).ToArray()) + "'," /*25*/ );
            strParam.Append("N'" + string.Join(",", filter.LstPP_Ids.Select(b => b.ToString()).ToArray()) + "'," /*26*/ );
            strParam.Append("N'" + string.Join(",", filter.LstPPI_Ids.Select(b => b.ToString()).ToArray()) + "'," /*27*/ );
            // The last argument has no trailing comma, so the call ends cleanly.
            strParam.Append("N'" + string.Join(",", filter.LstBoothIds.Select(b => b.ToString()).ToArray()) + "'" /*28*/ );
            // ExecuteQuery maps result columns onto prcKartexAnbar by name. ToList runs the query
            // at once and buffers every row.
            var result = db.ExecuteQuery<prcKartexAnbar>("exec prcKartexAnbar " + strParam.ToString()).ToList();
            return result;
        }
        
			   
        /// <summary>
        /// Produces the report lines in the same order the procedure returns its rows.
        /// </summary>
        public List<KartexAnbar> GetRawKartexAnbar(StoreCardexFilterView filter, HesabdariDBDataContext db)
        {
            var result = prcKartexAnbar(filter, db);
            var list = new List<KartexAnbar>();
            // The row number starts at 1 and rises once per returned row, so the third row gets
            // Radif 3.
            var i = 1;
            foreach (var item in result)
            {
								// Null numeric columns become 0 and a null technical code becomes
								// an empty string. A null Dom_ID_Restoration becomes 788, and
								// Taf_ID_Projeh is always 0. Columns assigned without a default
								// keep the procedure's value.
								list.Add(new KartexAnbar
								{

									Reference_ID = item.ID,
									Pro_ID_Anbar = item.Anb_ID ?? 0,
									Reference_Code = item.Bar_Code,
									Pro_ID_Unit = item.Pro_ID_Unit,
									Pro_ID_GroohKala = item.Pro_ID_GroohKala,
									Pro_ID_GroohAshkhas = item.Pro_ID_GroohAshkhas,
									Taf_Code = item.Taf_Code ?? 0,
									Kal_ID = item.Kal_ID ?? 0,
									Kal_Code = item.Kal_Code,
									Kal_TechnicalCode = item.TechnicalCode ?? "",
									Kar_ID_Creator = item.Kar_ID,
									Taf_ID = item.Taf_ID ?? 0,
									Fee = item.Fee ?? 0,
									Reference_Price = item.Mablagh ?? 0,
									MablaghJam = item.MablaghJam ?? 0,
									MablaghJamSadereh = item.MablaghJamSadereh,
									MablaghMandeh = item.MablaghMandeh,
									MablaghJamVaredeh = item.MablaghJamVaredeh,
									MablaghMiangin = item.MablaghMiangin,
									MablaghSadereh = item.MablaghSadereh,
									MablaghVaredeh = item.MablaghVaredeh ?? 0,
									MablaghBargashtBeAnbar = item.MablaghBargashtBeAnbar ?? 0,
									MeghdarMandeh = (double)item.MeghdarMandeh,
									MeghdarPack = item.MeghdarPack,
									MeghdarSadereh = (double)item.MeghdarSadereh.GetValueOrDefault(),
									MeghdarVaredeh = item.MeghdarVaredeh ?? 0,
									Kal_Title = item.Kal_Name,
									Taf_Title = item.Taf_Name,
									Dom_ID_Marja = item.Noe ?? 0,
									Radif = i++,
									SaatSabt = item.SaatSabt ?? 0,
									Reference_Date = item.Tarikh,
									Reference_Time = item.Saat,
									Meghdar = item.Tedad ?? 0,
									Sharh = item.Sharh,
									Taf_ID_Projeh = 0,
									IsEntry = item.IsEntry ?? false,
									Dom_ID_Restoration = item.Dom_ID_Restoration ?? 788,

									Pro_ID_Size = item.Pro_ID_Size,
									Pro_ID_Color = item.Pro_ID_Color,
									BD_ID = item.BD_ID,
									Con_ID = item.Con_ID,
									PP_ID = item.PP_ID,
									PPI_ID = item.PPI_ID,
									Booth_ID = item.Booth_ID
								});
            }
            // The list is empty when the procedure returns no rows.
            return list;
        }
    }
}

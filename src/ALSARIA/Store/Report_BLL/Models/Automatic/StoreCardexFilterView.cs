/*
 * Collects report filter criteria as From/To bound pairs, flags, single IDs and ID lists, and
 * applies none of them itself. A new instance has zero in every int and long bound, false in both
 * flags and null in the two Kal_Code bounds.
 */
using ALSARIA.Enums;
using System.Collections.Generic;

namespace ALSARIA.Store.Report_BLL.Models.Automatic
{
    public class StoreCardexFilterView
    {
        public int Tarikh_From {get;set;}
        public int Tarikh_To {get;set;}
        public int GroupKal_ID_From {get;set;}
        public int GroupKal_ID_To {get;set;}
        /// <summary>
        /// Kal_Code bounds are strings, matching the string Kal_Code of
        /// KartexAnbarOfficialQuantitySummery.
        /// </summary>
        public string Kal_Code_From {get;set;}
        public string Kal_Code_To {get;set;}
        public int GroupPeo_ID_From {get;set;}
        public int GroupPeo_ID_To {get;set;}
        /// <summary>
        /// Taf_Code bounds are long, as Taf_Code is long in the summary row.
        /// </summary>
        public long Taf_Code_From {get;set;}
        public long Taf_Code_To {get;set;}
        public int Anb_ID_From {get;set;}
        public int Anb_ID_To {get;set;}
        public bool WithPishFactor {get;set;}
        public bool WithDeletedFactor {get;set;}
        public int Time_From {get;set;}
        public int Time_To {get;set;}
        public int Fc_ID {get;set;}
        public int Org_ID {get;set;}
        public int Pro_ID_Color {get;set;}
        public int Pro_ID_Size {get;set;}
        public int CodeFactor_From {get;set;}
        public int CodeFactor_To {get;set;}
        /// <summary>
        /// LstType holds NoeBargehKartex enum values from ALSARIA.Enums, while the other lists hold
        /// int IDs.
        /// </summary>
        public List<NoeBargehKartex> LstType {get;set;}
        public List<int> LstStoreDocType {get;set;}
        public List<int> LstKala {get;set;}
        public List<int> LstRestoration {get;set;}
        public List<int> LstContracts {get;set;}
        public List<int> LstPP_Ids {get;set;}
        public List<int> LstPPI_Ids {get;set;}
        public List<int> LstBoothIds {get;set;}

        /// <summary>
        /// Gives seven of the lists a fresh empty instance, so callers can Add to them at once.
        /// LstStoreDocType is not set here and stays null until it is assigned, so code that reads
        /// it must check for null.
        /// </summary>
        public StoreCardexFilterView()
        {
            LstType = new List<NoeBargehKartex>();
            LstKala = new List<int>();
            LstRestoration = new List<int>();
            LstContracts = new List<int>();
            LstPP_Ids = new List<int>();
            LstPPI_Ids = new List<int>();
            LstBoothIds = new List<int>();
        }
    }
}

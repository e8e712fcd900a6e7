/*
 * Goods allocated to visitors (پخش مویرگی), as frmAllocationGoods reads them; no file held this BLL. Written from
 * that caller: the visitors are the detail accounts of kind NoeHesab.Visitor; a visitor's goods are the IDs of the
 * comma-separated list the form saves as its TafsiliProperty of Dom_ID 1956 (VisitorGoods), read back with their
 * code, name and sale price. New SQL, with parameters.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.CapillaryDiffusion_BLL.Models;
using Dapper;

namespace ALSARIA.Trade.CapillaryDiffusion_BLL
{
    public class AllocationGoodsBll : BLL
    {
        public const int VisitorGoodsDomId = 1956;

        public AllocationGoodsBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public List<AllocationVisitorView> GetListVisitors(SqlConnection cnn)
        {
            return cnn.Query<AllocationVisitorView>(
                "SELECT ID AS Taf_ID, Code, Title FROM dbo.Tafsili WHERE Dom_ID_Noe = @noe ORDER BY Code",
                new { noe = (int)NoeHesab.Visitor }).ToList();
        }

        public List<AllocationGoodsView> GetListVisitorGoods(long tafId, SqlConnection cnn)
        {
            var csv = cnn.Query<string>(
                "SELECT Value FROM dbo.TafsiliProperty WHERE Taf_ID = @tafId AND Dom_ID = @domId",
                new { tafId, domId = VisitorGoodsDomId }).FirstOrDefault();
            var ids = (csv ?? "").Split(',').Select(a => a.Trim()).Where(a => a.Length > 0)
                                 .Select(a => int.TryParse(a, out var id) ? id : 0).Where(a => a > 0).Distinct().ToList();
            if (ids.Count == 0)
                return new List<AllocationGoodsView>();
            return cnn.Query<AllocationGoodsView>(
                "SELECT ID, Code AS CodeStr, Name AS Title, GheymatForoosh1 AS FactorSaleRate FROM dbo.kala WHERE ID IN @ids ORDER BY Code",
                new { ids }).ToList();
        }
    }
}

namespace ALSARIA.Trade.CapillaryDiffusion_BLL.Models
{
    /// <summary>A visitor row of frmAllocationGoods (its grid reads Taf_ID and Title).</summary>
    public class AllocationVisitorView
    {
        public long Taf_ID { get; set; }
        public long Code { get; set; }
        public string Title { get; set; }
    }

    /// <summary>A goods row of frmAllocationGoods: the tick (Selected, shown in the IsSelectedCol column), code, name and prices.</summary>
    public class AllocationGoodsView
    {
        public bool Selected { get; set; }
        public bool IsSelectedCol { get { return Selected; } set { Selected = value; } }
        public int ID { get; set; }
        public string CodeStr { get; set; }
        public string Title { get; set; }
        public decimal FactorSaleOnDepreciationRate { get; set; }
        public decimal FactorSaleRate { get; set; }
    }
}

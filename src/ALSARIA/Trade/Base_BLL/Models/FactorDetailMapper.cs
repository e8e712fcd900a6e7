/*
 * Bundles four lookup lists for Factor details: Kala, Tafsili, domain and op entries. KalaMapper
 * and TafsiliMapper are the row types of the first two lists.
 */
using ALSARIA.EntityView;
using System.Collections.Generic;

namespace ALSARIA.Trade.Base_BLL.Models
{
    public class FactorDetailMapperView
    {
        /// <summary>
        /// Creates all four lists empty, so consumers can add to them or enumerate them without a
        /// null check. A setter can still replace any of them with null.
        /// </summary>
        public FactorDetailMapperView()
        {
            lstKala = new List<KalaMapper>();
            lstTafsili = new List<TafsiliMapper>();
            lstDomain = new List<IDCodeTitleView>();
            lstOp = new List<IDCodeTitleView>();
        }
        public List<KalaMapper> lstKala { get; set; }
        public List<TafsiliMapper> lstTafsili { get; set; }
        public List<IDCodeTitleView> lstDomain { get; set; }
        public List<IDCodeTitleView> lstOp { get; set; }
    }

    public class KalaMapper
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Title { get; set; }
        public string TechnicalCode { get; set; }
        public int Pro_ID_VahedBozorg{ get; set; }
        public int Pro_ID_VahedMotevaset { get; set; }
        public KalaMapper()
        {

        }
    }

    public class TafsiliMapper
    {
        public long ID { get; set; }
        public long Code { get; set; }
        public string Title { get; set; }
        public TafsiliMapper()
        {

        }
    }
}

/*
 * These classes shape printable report trees out of plain properties, and each tree ends in
 * TarazAzmayeshiDetailPrint rows. The Moin master puts its rows directly under a CodeKol/NameKol
 * header. The Tafsili master adds one Moin-coded level above the rows. The Tafsili2 master adds
 * two levels, Moin and then CodeHesabTaf, before the rows. None of the constructors create the
 * lists, so callers must build and assign them.
 */
using System.Collections.Generic;
using ALSARIA.Utility;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Models.Print
{
    public class TarazAzmayeshiMoinMasterPrint
    {

        public string CodeKol { get; set; }

        public string NameKol { get; set; }

        public List<TarazAzmayeshiDetailPrint> Detail { get; set; }

        /// <summary>
        /// Leaves Detail null, so assign a list before adding rows.
        /// </summary>
        public TarazAzmayeshiMoinMasterPrint()
        {

        }

    }




    /// <summary>
    /// Innermost grouping of the Tafsili2 tree: one CodeHesabTaf header with its rows, held inside
    /// TafsiliDetailDetail.
    /// </summary>
    public class TarazAzmayeshiTafsili2DetailDetailPrint
    {
        public string CodeHesabTaf { get; set; }

        public string NameTaf { get; set; }

        public List<TarazAzmayeshiDetailPrint> Detail { get; set; }


        public TarazAzmayeshiTafsili2DetailDetailPrint()
        {

        }
    }


    public class TarazAzmayeshiTafsili2DetailPrint
    {
        public string CodeMoin { get; set; }

        public string NameMoin { get; set; }

        public List<TarazAzmayeshiTafsili2DetailDetailPrint> TafsiliDetailDetail { get; set; }


        public TarazAzmayeshiTafsili2DetailPrint()
        {

        }
    }

    public class TarazAzmayeshiTafsili2MasterPrint
    {
        public string CodeKol { get; set; }

        public string NameKol { get; set; }

        public List<TarazAzmayeshiTafsili2DetailPrint> TafsiliDetail { get; set; }


        public TarazAzmayeshiTafsili2MasterPrint()
        {

        }
    }

    /// <summary>
    /// Middle level of the Tafsili tree, grouping rows under one Moin_Code.
    /// </summary>
    public class TarazAzmayeshiTafsiliDetailPrint
    {
        public string Moin_Code { get; set; }

        public string Moin_Title { get; set; }

        public List<TarazAzmayeshiDetailPrint> Detail { get; set; }


        public TarazAzmayeshiTafsiliDetailPrint()
        {

        }
    }


    public class TarazAzmayeshiTafsiliMasterPrint
    {
        public string CodeKol { get; set; }

        public string NameKol { get; set; }

        public List<TarazAzmayeshiTafsiliDetailPrint> TafsiliDetail { get; set; }


        public TarazAzmayeshiTafsiliMasterPrint()
        {

        }
    }
}

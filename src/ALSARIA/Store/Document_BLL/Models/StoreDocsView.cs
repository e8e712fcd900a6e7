/*
 * Plain data-holder classes with only auto-properties and no behaviour beyond list setup.
 * StoreDocumentMapperView groups SDA_InfoView and SDIR_InfoView items into two lists. The draft
 * and reception views declare the same properties with the same types.
 */
using System.Collections.Generic;

namespace ALSARIA.Store.Document_BLL.Models
{
    public class SDIR_InfoView
    {
        public int SDI_ID { get; set; }
        public int Master_ID { get; set; }
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public int Saat { get; set; }
        public string Dom_Title { get; set; }
    }

    public class StoreDocumentDraftView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        /// <summary>
        /// Mat_ID is a long, while the other identifiers in these classes are int.
        /// </summary>
        public long Mat_ID { get; set; }
        public int FC_Code { get; set; }
        public string Org_Title { get; set; }
        public int Tarikh { get; set; }
        public string Pro_Title_Anbar { get; set; }
        public string Dom_Title_DocType { get; set; }
        public string Dom_Title_RowType { get; set; }
        public string Description { get; set; }
        public string KarbarCreator { get; set; }
        public int TarikhSabt { get; set; }
    }

    public class StoreDocumentMapperView
    {
        /// <summary>
        /// Both lists start empty rather than null, so a new instance can be filled with Add at
        /// once; the public setters can still replace either list, even with null.
        /// </summary>
        public StoreDocumentMapperView()
        {
            lstSDA = new List<SDA_InfoView>();
            lstSDIR = new List<SDIR_InfoView>();
        }

        public List<SDA_InfoView> lstSDA { get; set; }
        public List<SDIR_InfoView> lstSDIR { get; set; }
    }

    /// <summary>
    /// Its members match StoreDocumentDraftView exactly, but as a separate type it has no implicit
    /// conversion, so moving data between them needs a property-by-property copy.
    /// </summary>
    public class StoreDocumentReceptionView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public long Mat_ID { get; set; }
        public int FC_Code { get; set; }
        public string Org_Title { get; set; }
        public int Tarikh { get; set; }
        public string Pro_Title_Anbar { get; set; }
        public string Dom_Title_DocType { get; set; }
        public string Dom_Title_RowType { get; set; }
        public string Description { get; set; }
        public string KarbarCreator { get; set; }
        public int TarikhSabt { get; set; }
    }
}

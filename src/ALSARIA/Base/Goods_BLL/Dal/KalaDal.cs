/*
 * Data access for kala rows and the documents and barcodes linked to them, working on a
 * HesabdariDBDataContext (or, in one overload, a raw SqlConnection) that the caller supplies and
 * that no method here creates or disposes. Add, Update and Delete each stage a change through the
 * context and call SaveChanges at once. Reads mix LINQ over the context's sets with a stored
 * procedure and a SQL function whose call text is built from the integer arguments. GetAll merges
 * the procedure's rows with the kalas table into KalaView, taking lookup names from the procedure
 * and stored fields from the table.
 */
using ALSARIA.Entity;
using ALSARIA.Base.Goods_BLL.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dapper;
using ALSARIA.Common_BLL.Manager;
using Microsoft.EntityFrameworkCore;
using HI.Persistence.Extend;
namespace ALSARIA.Base.Goods_BLL.Dal
{
    public partial class KalaDal
    {
        public KalaDal()
        {
          
        }

        /// <summary>
        /// Saves immediately, so each call is its own SaveChanges round trip.
        /// </summary>
        public void Add(kala entity, HesabdariDBDataContext db)
        {
            db.kalas.Add(entity);
            db.SaveChanges();
        }

        /// <summary>
        /// Copies a fixed list of fields onto the row GetByID returns, and the copied values reach
        /// the database only if that row is tracked by the same db. Columns not listed, such as ID,
        /// Tedad, CodeSonat and NerkhKol, keep their stored values. Returns true on every path that
        /// completes; failures surface as exceptions from GetByID or SaveChanges.
        /// </summary>
        public bool Update(kala entity, HesabdariDBDataContext db)
        {
            kala storeData = GetByID(entity.ID, db);
            storeData.Pro_ID_Grooh = entity.Pro_ID_Grooh;
            
            storeData.Code = entity.Code;
            storeData.CodeMelli = entity.CodeMelli;
            storeData.Pro_ID_Vahed = entity.Pro_ID_Vahed;
            storeData.EnglishName = entity.EnglishName;
            storeData.GheymatForoosh1 = entity.GheymatForoosh1;
            storeData.GheymatForoosh2 = entity.GheymatForoosh2;
            storeData.GheymatForoosh3 = entity.GheymatForoosh3;
            storeData.GheymatForoosh4 = entity.GheymatForoosh4;
            storeData.GheymatForoosh5 = entity.GheymatForoosh5;
            storeData.GheymatKharid1 = entity.GheymatKharid1;
            storeData.GheymatKharid2 = entity.GheymatKharid2;
            storeData.GheymatKharid3 = entity.GheymatKharid3;
            storeData.GheymatKharid4 = entity.GheymatKharid4;
            storeData.GheymatKharid5 = entity.GheymatKharid5;
            storeData.IsActive = entity.IsActive;
            storeData.MohreEstandard = entity.MohreEstandard;
            storeData.Name = entity.Name;
            storeData.Sharh = entity.Sharh;
            storeData.TarikhAkharinFaaliat = entity.TarikhAkharinFaaliat;
            storeData.Tolidi = entity.Tolidi;

            storeData.Pro_ID_VahedMotevaset = entity.Pro_ID_VahedMotevaset;
            storeData.TedadVahedMotevaset = entity.TedadVahedMotevaset;
            storeData.Pro_ID_VahedBozorg = entity.Pro_ID_VahedBozorg;

            storeData.TedadVahedBozorg = entity.TedadVahedBozorg;
            storeData.BarCodes = entity.BarCodes;
            storeData.GheimatForoosh = entity.GheimatForoosh;
            storeData.DarsadVisitorKala = entity.DarsadVisitorKala;
            storeData.SaghfSefareshKala = entity.SaghfSefareshKala;
            storeData.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            storeData.TakhfifDarsad = entity.TakhfifDarsad;
            storeData.TakhfifMablagh = entity.TakhfifMablagh;
            
            storeData.Mat_ID = entity.Mat_ID;
            storeData.Dom_ID_HasSerial = entity.Dom_ID_HasSerial;
            storeData.Dom_ID_HasColor = entity.Dom_ID_HasColor;
            storeData.Dom_ID_HasSize = entity.Dom_ID_HasSize;
            storeData.TechnicalCode = entity.TechnicalCode;
            storeData.Dom_ID_HeavyGoods = entity.Dom_ID_HeavyGoods;

            storeData.DarsadMaliatArzeshAfzoodehF = entity.DarsadMaliatArzeshAfzoodehF;
            storeData.DarsadMaliatArzeshAfzoodehKH = entity.DarsadMaliatArzeshAfzoodehKH;
            storeData.Dom_ID_RowType = entity.Dom_ID_RowType;
            storeData.Title2 = entity.Title2;

          
           
            // One SaveChanges writes every copied field together.
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Counts every row with no filter, the same number GetCountKala returns publicly.
        /// </summary>
        internal int Count(HesabdariDBDataContext db)
        {
            return db.kalas.Count();
        }

        /// <summary>
        /// The argument is matched against ID, not against Code. ChekJadvalBargeh lists the
        /// documents whose lines still refer to a given ID.
        /// </summary>
        public bool Delete(int code, HesabdariDBDataContext db)
        {
            db.kalas.Remove(db.kalas.FirstOrDefault(c => c.ID == code));
            
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Loads every barcode of every kala into memory, with no filter.
        /// </summary>
        public List<BarCode> GetAllBarcode(HesabdariDBDataContext db)
        {
            return db.BarCodes.ToList();
        }

        /// <summary>
        /// The procedure result is turned into a list before Join, so the join, the filter and the
        /// projection all run in memory, and db.kalas is read in full. A row is kept only when its
        /// Pro_ID_Grooh is in lstIds and its stored Pro_ID_VahedMali equals the argument: with
        /// Pro_ID_VahedMali 3, a row holding null or 5 is dropped, and an empty lstIds gives an
        /// empty list.
        /// </summary>
        public List<KalaView> GetAll(int fcId, int orgId,int Pro_ID_VahedMali, List<int> lstIds, HesabdariDBDataContext db)
        {
            // Code is parsed from the procedure row's value. Group, unit and approver names come
            // from the procedure row, while prices, rates and most flags come from the table row.
            // Mat_ID and the Dom_ID_Has fields are read from the procedure row, even though Update
            // writes them to the table. A null BarCodes collection becomes an empty list.
            var lst = db.ExecuteQuery<prcKalaView>("EXEC prc_Kala_get " + fcId + "," + orgId).ToList().Join(db.kalas, c => c.ID, d => d.ID, (l, r) => new { z = l, x = r }).Where(c => lstIds.Contains(c.x.Pro_ID_Grooh) && c.x.Pro_ID_VahedMali == Pro_ID_VahedMali)
              .Select(c => new KalaView
              {
                  Code = Utility.Types.ToInt(c.z.Code),
                  GheymatForoosh1 = c.x.GheymatForoosh1,
                  GheymatForoosh2 = c.x.GheymatForoosh2,
                  GheymatForoosh3 = c.x.GheymatForoosh3,
                  GheymatForoosh4 = c.x.GheymatForoosh4,
                  GheymatForoosh5 = c.x.GheymatForoosh5,
                  GheymatKharid1 = c.x.GheymatKharid1,
                  GheymatKharid2 = c.x.GheymatKharid2,
                  GheymatKharid3 = c.x.GheymatKharid3,
                  GheymatKharid4 = c.x.GheymatKharid4,
                  GheymatKharid5 = c.x.GheymatKharid5,
                  ID = c.x.ID,
                  IsActive = c.x.IsActive.GetValueOrDefault(),
                  MohreEstandard = c.x.MohreEstandard,
                  Name = c.x.Name,
                  Person_ID_Bidar = c.z.Person_ID_Bidar,
                  NameBidar = c.z.NameBidar,
                  Person_ID_Tasvib = c.z.Person_ID_Tasvib,
                  NameTasvib = c.z.NameTasvib,
                  Person_ID_TaedBarnameh = c.z.Person_ID_TaedBarnameh,
                  NameTaedBarnameh = c.z.NameTaedBarnameh,
                  Pro_ID_Grooh = c.x.Pro_ID_Grooh,
                  Pro_ID_Vahed = c.x.Pro_ID_Vahed,
                  GroohName = c.z.GroohName,
                  VahedName = c.z.VahedName,
                  CodeMelli = c.x.CodeMelli,
                  EnglishName = c.x.EnglishName,
                  Sharh = c.x.Sharh,
                  Tedad = c.x.Tedad,
                  TarikhAkharinFaaliat = c.x.TarikhAkharinFaaliat,
                  Tolidi = c.x.Tolidi,
                  Pro_ID_VahedMotevaset = c.x.Pro_ID_VahedMotevaset,
                  TedadVahedMotevaset = c.x.TedadVahedMotevaset.GetValueOrDefault(),
                  Pro_ID_VahedBozorg = c.x.Pro_ID_VahedBozorg,
                  TedadVahedBozorg = c.x.TedadVahedBozorg.GetValueOrDefault(),
                  GheimatForoosh = c.x.GheimatForoosh,
                  DarsadVisitorKala = c.x.DarsadVisitorKala,
                  SaghfSefareshKala = c.x.SaghfSefareshKala,
                  Pro_ID_VahedMali = c.x.Pro_ID_VahedMali.GetValueOrDefault(),
                  NameMotevaset = c.z.VahedMotevasetName,
                  NameVahedBozorg = c.z.VahedBozorgName,
                  NameVahedMali = c.z.VahedMaliName,
                  TakhfifDarsad = c.x.TakhfifDarsad.GetValueOrDefault(),
                  TakhfifMablagh = c.x.TakhfifMablagh.GetValueOrDefault(),
                  Pro_ID_GroohMali = c.z.GroohMaliID,
                  CodeSonat = c.x.CodeSonat,
                  Pro_ID_GroohAsli = c.z.GroohAsliID,
                  NameGroohAsli = c.x.NameGroohAsli,
                  NameGroohMali = c.x.NameGroohMali,
                  GheymatTamamShodeForoosh = c.x.GheymatTamamShodeForoosh,
                  GheymatTamamShodeKharid = c.x.GheymatTamamShodeKharid,
                  NerkhKol = c.x.NerkhKol,
                  NerkhForoosh = c.x.NerkhForoosh,
                  NerkhKharid = c.x.NerkhKharid,
                  BarCodes = c.x.BarCodes == null ? new List<string>() : c.x.BarCodes.Select(b => b.Code).ToList(),
                  Mat_ID=c.z.Mat_ID,
                  Dom_ID_HasSerial = c.z.Dom_ID_HasSerial,
                  Dom_ID_HasColor = c.z.Dom_ID_HasColor,
                  Dom_ID_HasSize = c.z.Dom_ID_HasSize,
                  TechnicalCode = c.x.TechnicalCode,
                  Dom_ID_HeavyGoods = c.x.Dom_ID_HeavyGoods,
                  DarsadMaliatArzeshAfzoodehF = c.x.DarsadMaliatArzeshAfzoodehF,
                  DarsadMaliatArzeshAfzoodehKH = c.x.DarsadMaliatArzeshAfzoodehKH,

                  Dom_ID_RowType = c.x.Dom_ID_RowType,
                  Title2 = c.x.Title2,

              }).ToList();
            return lst;
        }

        /// <summary>
        /// Reads one scalar from acc.prk_mojoodi_kala_get, passing the five integers in the order
        /// shown. endDate is an int, like the Tarikh values this class compares against.
        /// </summary>
        public double GetMojoodiKala(int fcId, int proIdVahedMali, int id, int proIdAnbar, int endDate, HesabdariDBDataContext db)
        {
            return db.ExecuteScalarDouble("select acc.prk_mojoodi_kala_get(" + fcId + "," + proIdVahedMali + "," + id + "," + proIdAnbar + ","
                + endDate + ")");
        }

        /// <summary>
        /// Makes the same function call as the overload above, through Dapper on a raw connection,
        /// for callers that work outside the context. Dapper opens a closed connection for the call
        /// and closes it afterwards.
        /// </summary>
        public double GetMojoodiKala(int fcId, int proIdVahedMali, int id, int proIdAnbar, int endDate, System.Data.SqlClient.SqlConnection cnn)
        {
            return cnn.ExecuteScalar<double>("select acc.prk_mojoodi_kala_get(" + fcId + "," + proIdVahedMali + "," + id + "," + proIdAnbar + ","
                + endDate + ")");
        }

        private double _value;
        

        /// <summary>
        /// Returns one more than the highest ID, or 1 on an empty table. With IDs 1, 2 and 7 it
        /// returns 8; the gap at 3 is not reused.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (!db.kalas.Any())
                return 1;
            return db.kalas.Max(c => c.ID) + 1;
           
        }

        /// <summary>
        /// An orgId of 0 disables the filter, so every row is returned. Otherwise only rows whose
        /// Pro_ID_VahedMali equals orgId are returned. When nothing matches, the result is null
        /// rather than an empty list, so callers must check for null.
        /// </summary>
        public List<kala> FindFreeCode(int orgId, HesabdariDBDataContext db)
        {
            // The Any check is a separate query from the one that builds the list, so the same
            // filter is evaluated twice.
            if (!db.kalas.Any(c => (orgId == 0 || (c.Pro_ID_VahedMali != null && c.Pro_ID_VahedMali == orgId))))
                return null;

            var x = (from c in db.kalas
                    where (orgId == 0 || (c.Pro_ID_VahedMali != null && c.Pro_ID_VahedMali == orgId))
                           select c);
                   

            return x.ToList();
        }

        /// <summary>
        /// Same count as Count, exposed publicly.
        /// </summary>
        public int GetCountKala(HesabdariDBDataContext db)
        {
            return db.kalas.Count();
        }

        /// <summary>
        /// The first (or, with isAkharinGheimat, the last) document of the given kind up to dateEla that holds
        /// a line of this goods, with its lines; a party narrows it to that party's documents.
        /// </summary>
        public Bargeh GetAvalin_AkharinGheimatKharid_ForooshKala(int dateEla, int kalId, ALSARIA.Enums.NoeBargeh noe, bool isAkharinGheimat, long? tafId, HesabdariDBDataContext db)
        {
            // The enum is cast to short so it can be compared with Dom_ID_Noe inside the query.
            short noeBargeh = (short)noe;
            var query = db.Bargehs.Include(b => b.BargehDetails)
                .Where(b => b.Dom_ID_Noe == noeBargeh && b.Tarikh <= dateEla && b.BargehDetails.Any(d => d.Kal_ID == kalId));
            // A null tafId keeps documents of every party.
            if (tafId.HasValue)
                query = query.Where(b => b.Taf_ID_Moshtari == tafId);
            // Ties on Tarikh are broken by Saat and then by ID. Two documents with the same date
            // and time therefore resolve to the higher ID for the last and the lower ID for the
            // first.
            query = isAkharinGheimat
                ? query.OrderByDescending(b => b.Tarikh).ThenByDescending(b => b.Saat).ThenByDescending(b => b.ID)
                : query.OrderBy(b => b.Tarikh).ThenBy(b => b.Saat).ThenBy(b => b.ID);
            // Returns null when no document matches. Include loads all of the document's lines,
            // not only those with kalId.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// One line per document that has a line of this goods, in the style of the other ChekJadval checks.
        /// </summary>
        public System.Text.StringBuilder ChekJadvalBargeh(int id, HesabdariDBDataContext db)
        {
            var sb = new System.Text.StringBuilder();
            // Distinct leaves one entry per document code even when a document holds several lines
            // of this kala. The join drops detail lines whose Bar_ID matches no document.
            var codes = (from d in db.BargehDetails
                         join b in db.Bargehs on d.Bar_ID equals b.ID
                         where d.Kal_ID == id
                         select b.Code).Distinct().ToList();
            // An empty StringBuilder means no document line refers to the row.
            foreach (var code in codes)
                sb.Append("در برگه (" + code + ". you cannot delete. " + Environment.NewLine);
            return sb;
        }

        public List<AkhzSanadKalaView> GetAllViewAkhzSanad(HesabdariDBDataContext db)
        {
            // Only four columns are projected inside the query, so the rest of each row is never
            // loaded.
            return db.kalas.Select(k => new AkhzSanadKalaView { ID = k.ID, Code = k.Code, Name = k.Name, Mat_ID = k.Mat_ID }).ToList();
        }
    }
}

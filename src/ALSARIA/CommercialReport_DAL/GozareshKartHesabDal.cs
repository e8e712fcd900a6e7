/*
 * Builds person account cards: a detail list from a stored procedure labelled with domain titles,
 * a master summary over a date range, a person's balance up to a date, and a scoring subset of
 * card rows. The detail rows from GetAll are the input that GetJamEmtiaz filters, so callers run
 * GetAll first and pass its result on. Every query runs through the caller's
 * HesabdariDBDataContext, which these methods never create or dispose.
 */
using System.Collections.Generic;
using System.Data;
using ALSARIA.CommercialReport_BLL.Models;
using System;
using System.Linq;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.EntityView;

namespace ALSARIA.CommercialReport_DAL
{
    public class GozareshKartHesabDal
    {
        /// <summary>
        /// Only the Naghd kind produces rows. Sanad returns an empty list and any other value
        /// returns null, so callers must handle both.
        /// </summary>
        public List<PersonCardDetail> GetAll(int FC_ID, int Org_ID, int Taf_ID, NoeGardeshPersonCard NoeGardesh, NoeNaghdSanadPersonCard Naghd_Sanad, HesabdariDBDataContext db)
        {
            int fc_ID = FC_ID;
            List<PersonCardDetail> aa = new List<PersonCardDetail>();
            List<prcPersonCardDetailResult> lstdd2 = new List<prcPersonCardDetailResult>();
            Finance_Cycle Finance_Cycle_tmp = null;

            if (fc_ID > 0)
            {
                Finance_Cycle_tmp = db.Finance_Cycles.FirstOrDefault(q => q.ID == fc_ID);
            }

            if (Naghd_Sanad == NoeNaghdSanadPersonCard.Naghd)
            {
                // Procedure rows are inner-joined to Domains on NoeRadif, so a row whose NoeRadif
                // matches no domain ID is dropped, and the domain title becomes NoeRadifString.
                // Null Bedehkar, Bestankar, Fi, Saat and TarikhSabt become 0 and a null unit title
                // becomes an empty string, so consumers can add them up directly. Refrence_ID is
                // carried as Code, which GetJamEmtiaz later matches against DaryaftPardakhts IDs.
                var list = db.ExecuteQuery<prcPersonCardDetailResult>(@"

EXEC	[dbo].[prcPersonCardDetail]		
		@FC_ID = " + fc_ID + @",
		@Org_ID = " + Org_ID + @",
		@Taf_ID = " + Taf_ID + @",
		@NoeGardesh = " + ((short)NoeGardesh) + @",
		@Naghd_Sanad = " + ((short)Naghd_Sanad) + @"
                                        ")
                    .Join(db.Domains, l => l.NoeRadif, dom => dom.ID,
                          (l, dom) => new PersonCardDetail()
                          {
                              Selected = l.Selected,
                              Bedehkar = l.Bedehkar == null ? 0 : l.Bedehkar.Value,
                              Bestankar = l.Bestankar == null ? 0 : l.Bestankar.Value,
                              Code = l.Refrence_ID,
                              Fi = l.Fi == null ? 0 : l.Fi.Value,
                              Mahiat = l.Mahiat,
                              Mandeh = l.Mandeh,
                              Meghdar = l.Meghdar,
                              NoeRadif = l.NoeRadif,
                              NoeRadifString = dom.Title,
                              Radif = l.Radif,
                              Saat = l.Saat == null ? 0 : l.Saat.Value,
                              Sharh = l.Sharh,
                              Tarikh = l.Tarikh,
                              Vahed = l.Vahed,
                              Pro_Title_VahedMali = l.Pro_Title_VahedMali == null ? "" : l.Pro_Title_VahedMali,
                              TarikhSabt = l.TarikhSabt == null ? 0 : l.TarikhSabt.Value,
                              MovementKey = l.MovementKey
                          }).ToList();

                return list;
            }
            else if (Naghd_Sanad == NoeNaghdSanadPersonCard.Sanad)
            {
                return aa;
            }

            return null;
        }

        /// <summary>
        /// Returns the procedure's summary rows unchanged. TarikhAz and TarikhEla are the date
        /// bounds passed through, in the same integer form as the other date parameters.
        /// </summary>
        public List<prcPersonCardMasterResult> GetAllMaster(int FC_ID, int Org_ID, int TarikhAz, int TarikhEla, HesabdariDBDataContext db)
        {
            var list = db.ExecuteQuery<prcPersonCardMasterResult>(@"
EXEC	[dbo].[prcPersonAccountsMaster]		
		@FC_ID = " + FC_ID + @",
		@Org_ID = " + Org_ID + @",
		@TarikhAz = " + TarikhAz + @",
		@TarikhEla = " + TarikhEla + @"
                                        ").ToList();

            return list;
        }

        /// <summary>
        /// The balance is total debit minus total credit over final, undeleted operational rows of
        /// this cycle and organisation dated on or before toDate. A row counts when either its last
        /// or its overall detail account is a Tafsilis row whose Tafsili_ID is tafId. A row that
        /// matches both conditions still counts once, so debits of 500 and credits of 200 give 300.
        /// </summary>
        public decimal GetMandeHesab(int fcId, int orgId, long tafId, int toDate, HesabdariDBDataContext db)
        {
            return db.ExecuteScalarDecimal(@"
select Sum(H.Bedehkar) - Sum(H.Bestankar)
from Hesab_Operational H
where H.FC_ID=" + fcId + @" and H.Org_ID=" + orgId + @" and H._IsFinal=1 and H._IsDeleted!=1 and H.Tarikh<=" + toDate + @"
	and (H.TafsiliLast_ID in (select Taf.ID from Tafsilis Taf where Taf.Tafsili_ID=" + tafId + @") or H.TafsiliKol_ID in (select Taf.ID from Tafsilis Taf where Taf.Tafsili_ID=" + tafId + @"))
");
        }

        /// <summary>
        /// Returns the card rows of a fixed set of kinds, followed by cheque-backed rows re-dated
        /// to their cheque movement.
        /// </summary>
        public List<PersonCardDetail> GetJamEmtiaz(List<PersonCardDetail> lstPersonCard, decimal DefaultMablagh, decimal DefaultRooz, HesabdariDBDataContext db)
        {
            List<PersonCardDetail> list = new List<PersonCardDetail>();

            // These rows are copied as they are, keeping their card dates.
            list = lstPersonCard.Where(q => (q.NoeRadif == 168 ||
                q.NoeRadif == 169 ||
                q.NoeRadif == 194 ||
                q.NoeRadif == 195 ||
                q.NoeRadif == 197 ||
                q.NoeRadif == 198 ||
                q.NoeRadif == 167)).ToList();


            // Rows of kind 167 or 204 are the candidates for cheque matching. Kind 167 is also in
            // the first filter, so a matched 167 row appears twice: once with its card date and
            // once with the cheque date.
            List<PersonCardDetail> list2 = lstPersonCard.Where(l => l.NoeRadif == 167 || l.NoeRadif == 204).ToList();

            if (list2 != null && list2.Count > 0)
            {
                // Both tables are loaded with ToList before joining, so the joins and filters run
                // in memory over every DaryaftPardakhts and GardesheCheks row. A card row matches
                // when its Code equals the ID of a record with master kind 38 and detail kind 44,
                // that record's cheque status is one of the listed ones, and one of its cheque
                // movements has that same status. A record with several such movements yields one
                // row per movement.
                var list3 = (from sanPard in db.DaryaftPardakhts.ToList()
                             join geshchek in db.GardesheCheks.ToList() on sanPard.ID equals geshchek.DaryaftPardakht_ID
                             join summ in list2 on sanPard.ID equals summ.Code
                             where
                              sanPard.Dom_ID_NoeMaster == 38 &&
                              sanPard.Dom_ID_NoeDetail == 44 &&
                              sanPard.Dom_ID_VaziatChek == geshchek.Dom_ID_Vaziat &&
                              (
                              sanPard.Dom_ID_VaziatChek == 114 ||
                              sanPard.Dom_ID_VaziatChek == 117 ||
                              sanPard.Dom_ID_VaziatChek == 116 ||
                              sanPard.Dom_ID_VaziatChek == 115 ||
                              sanPard.Dom_ID_VaziatChek == 112
                              )
                             select new
                             {
                                 // The projection copies the card's fields but takes Tarikh from
                                 // the cheque movement. NoeRadifString, Selected, MovementKey and
                                 // TarikhSabt are not copied and keep their default values.
                                 DaryatPardakht = sanPard,
                                 GardeshChek = geshchek,
                                 PersonCard = summ
                             }).Select(q => new PersonCardDetail()
                             {
                                 Code = q.PersonCard.Code,
                                 Bedehkar = q.PersonCard.Bedehkar,
                                 Bestankar = q.PersonCard.Bestankar,
                                 Fi = q.PersonCard.Fi,
                                 Saat = q.PersonCard.Saat,
                                 Sharh = q.PersonCard.Sharh,
                                 JamEmtiaz = q.PersonCard.JamEmtiaz,
                                 Mahiat = q.PersonCard.Mahiat,
                                 Mandeh = q.PersonCard.Mandeh,
                                 Meghdar = q.PersonCard.Meghdar,
                                 NoeRadif = q.PersonCard.NoeRadif,
                                 Radif = q.PersonCard.Radif,
                                 Tarikh = q.GardeshChek.Tarikh,
                                 TedadEmtiaz = q.PersonCard.TedadEmtiaz,
                                 Vahed = q.PersonCard.Vahed
                             }).ToList();

                // Matched rows are appended after the filtered rows, so the result is not ordered
                // by date.
                if (list3.Count() > 0)
                {
                    list.AddRange(list3);
                }
            }

            return list;
        }
    }
}

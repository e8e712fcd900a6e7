/*
 * Reads TafsiliProperties rows whose Dom_ID is Enums.TafsiliProperty.ssara, either as distinct
 * non-null Value strings or, joined to Tafsilis, as NoteView rows, always through the caller's
 * HesabdariDBDataContext.
 */
using ALSARIA.Entity;
using ALSARIA.TafsiliPack_BLL.Dal;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Trade.CustomerClub_BLL.Models;

namespace ALSARIA.Trade.CustomerClub_BLL.Dal
{
    public class NoteDal : TafsiliPropertyDal
    {
        public string[] GetNoteList(HesabdariDBDataContext db)
        {
            // Nulls are filtered before Distinct, so each non-null text appears once; no matching
            // rows gives an empty array.
            return db.TafsiliProperties.Where(t => t.Value != null && t.Dom_ID == (int)Enums.TafsiliPropertyType.CustomerNote)
                                        .Select(t =>t.Value).Distinct().ToArray();
        }

        public List<NoteView> GetAllView(long tafId, HesabdariDBDataContext db)
        {
            // A tafId of 0 disables the account filter. The inner join drops properties whose
            // Taf_ID has no Tafsili row, and unlike GetNoteList this keeps null Values.
            return db.TafsiliProperties.Join(db.Tafsilis, a => a.Taf_ID, taf => taf.ID, (a, taf) => new { a, taf }).Where(i => i.a.Dom_ID == (int)Enums.TafsiliPropertyType.CustomerNote &&
                                        (tafId == 0 || i.a.Taf_ID == tafId))
                                        .Select(i => new NoteView()
                                        {
                                            ID = i.a.ID,
                                            Taf_Title = i.taf.Title,
                                            Value = i.a.Value,
                                            TarikhSabt = i.a.TarikhSabt
                                        }).ToList();
        }

        public NoteDal()
        {
        }
    }
}

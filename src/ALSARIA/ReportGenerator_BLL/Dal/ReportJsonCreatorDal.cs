/*
 * Projects Attachment rows into ReportJsonFile models and lists stored Guids for a reference type,
 * reading through a context passed in by the caller without saving anything.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.ReportGenerator_BLL.Models;

namespace ALSARIA.ReportGenerator_BLL.Dal
{
    public class ReportJsonCreatorDal
    {
        public List<ReportJsonFile> GetListView(HesabdariDBDataContext db)
        {
            // A null Dom_ID falls back to 766, and a null Reference_ID becomes 0 before it is
            // narrowed to int.
            return db.Attachments.Select(a => new ReportJsonFile()
            {
                ID = a.ID,
                Dom_ID = a.Dom_ID ?? 766,
                Dom_ID_FileType = a.Dom_ID_FileType,
                Guid = a.Guid,
                Reference_ID = (int)((long?)a.Reference_ID ?? 0),
                Title = a.Title

            }).ToList();
        }

        public List<string> GetExistsGuid( int type, HesabdariDBDataContext db)
        {
            return db.Attachments.Where(a=>a.Reference_ID==(long)(type)).Select(a => a.Guid).ToList();
        }

      
    }
}

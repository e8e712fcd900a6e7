/*
 * The list views of task requests: by year, organisation, creator and date range, and by the
 * referrals that point at their matters.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Human.RequestManagement_BLL.Models;

namespace ALSARIA.Human.RequestManagement_BLL.Dal;

public partial class TaskRequestDal
{
    /// <summary>
    /// A karId of zero or less lists every creator; a date of zero or less leaves that end open.
    /// </summary>
    public List<TaskRequestView> GetListView(int fcId, int orgId, int karId, int sDate, int eDate, HesabdariDBDataContext db)
    {
        return (from t in db.TaskRequests
                join m in db.Matters on t.Mat_ID equals m.ID
                join k in db.Karbars on m.CodeKarbar equals k.ID into kj
                from k in kj.DefaultIfEmpty()
                where t.FC_ID == fcId && t.Pro_ID_VahedMali == orgId
                      && (karId <= 0 || m.CodeKarbar == karId)
                      && (sDate <= 0 || t.Tarikh >= sDate)
                      && (eDate <= 0 || t.Tarikh <= eDate)
                orderby t.Code
                select new TaskRequestView
                {
                    ID = t.ID,
                    Code = t.Code,
                    Tarikh = t.Tarikh,
                    Saat = t.Saat,
                    TarikhSabt = m.TarikhSabt,
                    SaatSabt = m.SaatSabt,
                    Title = t.Title,
                    UserCreator = k.Name,
                }).ToList();
    }

    public List<TaskRequestReferView> GetListByRefIds(List<long> lstRefIds, HesabdariDBDataContext db)
    {
        return (from r in db.Refers
                join t in db.TaskRequests on r.Mat_ID equals t.Mat_ID
                join k in db.Karbars on r.Kar_ID_Sender equals (int?)k.ID into kj
                from k in kj.DefaultIfEmpty()
                where lstRefIds.Contains(r.ID)
                select new TaskRequestReferView
                {
                    Mat_ID = r.Mat_ID,
                    Ref_ID = r.ID,
                    Tas_ID = r.Tas_ID,
                    Subject = t.Title,
                    Description = t.Description,
                    User_Creator = k.Name,
                }).ToList();
    }
}

public partial class VallaZoDal
{
    /// <summary>
    /// The responses of one request (trId of zero or less: of every request of the year and
    /// organisation), each with its creator and status title.
    /// </summary>
    public List<VallaZoView> GetListView(int fcId, int orgId, int trId, int karId, int sDate, int eDate, HesabdariDBDataContext db)
    {
        return (from v in db.VallaZos
                join t in db.TaskRequests on v.TR_ID equals t.ID
                join m in db.Matters on v.Mat_ID equals m.ID
                join k in db.Karbars on m.CodeKarbar equals k.ID into kj
                from k in kj.DefaultIfEmpty()
                join d in db.Domains on v.Dom_ID_Status equals d.ID into dj
                from d in dj.DefaultIfEmpty()
                where t.FC_ID == fcId && t.Pro_ID_VahedMali == orgId
                      && (trId <= 0 || v.TR_ID == trId)
                      && (karId <= 0 || m.CodeKarbar == karId)
                      && (sDate <= 0 || v.Tarikh >= sDate)
                      && (eDate <= 0 || v.Tarikh <= eDate)
                orderby v.ID
                select new VallaZoView
                {
                    ID = v.ID,
                    Tarikh = v.Tarikh,
                    Saat = v.Saat,
                    TarikhSabt = m.TarikhSabt,
                    SaatSabt = m.SaatSabt,
                    UserCreator = k.Name,
                    Description = v.Description,
                    Dom_ID_Status = v.Dom_ID_Status,
                    Dom_Title_Status = d.Title,
                }).ToList();
    }
}

/*
 * Each method queries the caller's context once: it filters one table by ID, takes a single text
 * column and returns the first match, or an empty string when no row matches or the column is
 * null. The class keeps no state.
 */
using ALSARIA.Entity;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System.Data.SqlClient;
using System.Linq;
using System.Text.Json;

namespace ALSARIA.Human.UserAudit_BLL.Dal;

public class BrowserAuditDal
{

    public string GetDomainTitle(int id, HesabdariDBDataContext db)
    {
        string r;
        r = db.Domains.Where(w => w.ID==id).Select(s => s.Title).FirstOrDefault() ?? "";
        return r;
    }

    public string GetTafsiliTitle(long id, HesabdariDBDataContext db)
    {
        string r;
        r =db.Tafsilis.Where(w=>w.ID==id).Select(s=>s.Title).FirstOrDefault() ?? "";
        return r;
    }

    public string GetPropertyTitle(int id, HesabdariDBDataContext db)
    {
        string r;
        // Title falls back to Name, so a property with a null Title shows its Name; only when both
        // are null is the result empty.
        r=db.OtherProperties.Where(w=>w.ID==id).Select(s=>s.Title??s.Name).FirstOrDefault()??"";
        return r;
    }

    public string GetContractTitle(int id, HesabdariDBDataContext db)
    {
        string r;
        r=db.Contracts.Where(w=>w.ID==id).Select(s=>s.Title).FirstOrDefault()??"";
        return r;
    }

    public string GetPlanningProgramTitle(int id, HesabdariDBDataContext db)
    {
        string r;
        r = db.PlanningPrograms.Where(w => w.ID == id).Select(s => s.Title).FirstOrDefault()??"";
        return r;
    }

    public string GetPlanningProgramDetailTitle(int id, HesabdariDBDataContext db)
    {
        string r;
        r = db.PlanningProgramDetails.Where(w => w.ID == id).Select(s => s.Title).FirstOrDefault()??"";
        return r;
    }

    public string GetKarbarTitle(int id, HesabdariDBDataContext db)
    {
        string r;
        // A user's title is the title of its linked detail account. The account ID is cast to
        // long? to match the nullable Taf_ID, so a user with no Taf_ID or no matching account
        // yields an empty string.
        r=db.Karbars.Join(db.Tafsilis,a=>a.Taf_ID,t=>(long?)t.ID,(a,t)=>new { a,t}).Where(w=>w.a.ID==id).Select(s=>s.t.Title).FirstOrDefault()??"";
        return r;
    }

    public string GetKalaTitle(int id, HesabdariDBDataContext db)
    {
        string r;
        // Goods take their Name column rather than a Title.
        r = db.kalas.Where(w => w.ID == id).Select(s => s.Name).FirstOrDefault() ?? "";
        return r;
    }

    public string GetFinanceTitle(int id, HesabdariDBDataContext db)
    {
        string r;
        r=db.Finance_Cycles.Where(w=>w.ID==id).Select(s=>s.Title).FirstOrDefault()??"";
        return r;
    }
}

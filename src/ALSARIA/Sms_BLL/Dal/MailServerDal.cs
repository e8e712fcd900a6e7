/*
 * Reads mail server settings stored as OtherProperties rows with Dom_ID 1926. It returns them
 * either as detailed views joined to their domain title, or as key/value pairs listing only the
 * active servers.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.SMS_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Sms_BLL.Dal
{
    public class MailServerDal
    {
        public List<MailServerView> GetAllView(HesabdariDBDataContext db)
        {
            // The inner join drops rows whose Dom_ID_Detail is null or matches no domain; the int?
            // cast lets the nullable column be compared.
            return (from a in db.OtherProperties
                    join dom in db.Domains on a.Dom_ID_Detail equals (int?)dom.ID
                    where a.Dom_ID == 1926
                    select new MailServerView()
                    {
                        ID=a.ID,
                        EmailType = dom.Title,
                        Host=a.Title,
                        Port=a.Description,
                        Username=a.Name,
                        IsActive = (a.Dom_ID_Status ?? 100) == 100,
                        EnableSsl = a.flag?? false,
                    }).ToList();
            
        }

        public List<KeyValue> GetAllServers(HesabdariDBDataContext db)
        {
            return (from a in db.OtherProperties
                    where a.Dom_ID == 1926 && (a.Dom_ID_Status ?? 100) == 100
                    select new KeyValue()
                    {
                        Key = a.ID.ToString(),
                        Value = a.Name ?? a.Title
                    }).ToList();
        }
    }
}

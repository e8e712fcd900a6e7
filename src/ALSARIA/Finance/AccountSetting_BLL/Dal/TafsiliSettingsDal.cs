/*
 * Returns every tafsili of one kind, ordered by code, each paired with the account item it is
 * linked to through a 6_851 coding-special tafsili property, if it has one. The links and the
 * tafsilis are loaded in two queries and matched in memory by Taf_ID.
 */
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.AccountSetting_BLL.Dal
{
    public class TafsiliSettingsDal
    {
        public TafsiliSettingsDal()
        {

        }

         public  List<Models.TafsiliSettingModelView> GetTafsiliNoAccountItem(Enums.NoeHesab noe, HesabdariDBDataContext db)
        {
            // Lazy loading is off, and AccountItem.Title is read inside the projection, so the
            // query itself fetches it.
            db.DeferredLoadingEnabled = false;
            var tafs = db.TafsiliProperties.Where(x=>x.Dom_ID==(long)Enums.TafsiliPropertyType._6_851_Coding_Special).Select(x=> new Models.TafsiliSettingModelView
              
              
              {
                   Taf_ID=x.Taf_ID,
                    TP_ID=	x.ID	,
                      AI_ID=	x.AI_ID		,
                       AI_Title=x.AccountItem.Title	
               
              
              }).ToList();
            var lst= db.Tafsilis.Where(x=>x.Dom_ID_Noe==(long)noe).OrderBy (x => x.Code).Select(taf => new Models.TafsiliSettingModelView()
            {
                Taf_ID = taf.ID,
                Taf_Code = taf.Code,
                Taf_Title=taf.Title
               

            }).ToList();
            foreach (var item in lst)
            {
                // If a tafsili has several links, only the first one counts. A tafsili with no
                // link keeps TP_ID and AI_ID at 0 and AI_Title null.
                var i = tafs.Where(x => x.Taf_ID == item.Taf_ID).FirstOrDefault();
                if (i!=null)
                {
                    item.TP_ID =i.TP_ID;
                    item.AI_ID =i.AI_ID;
                    item.AI_Title =i.AI_Title;

                }
            }
            return lst;
        }
    }
}

/*
 * Gives out the tafsili settings list and, for each chosen tafsili, creates a level-3 account item
 * named after it and a coding-special tafsili property that links the two. AsignAccountCode skips
 * tafsilis that are already linked. It derives a code from the tafsili code, copies the tafsili's
 * roles onto the new item, then records the link.
 */
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;
namespace ALSARIA.Finance.AccountSetting_BLL
{
    public class TafsiliSettingsBll:BLL
    {
        private Finance.AccountSetting_BLL.Dal.TafsiliSettingsDal _db;
        public TafsiliSettingsBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _db = new Finance.AccountSetting_BLL.Dal.TafsiliSettingsDal();
        }
        public  List<Models.TafsiliSettingModelView> GetTafsiliNoAccountItem(Enums.NoeHesab noe, HesabdariDBDataContext db)
        { 
           
            return _db.GetTafsiliNoAccountItem(noe, db);
        }
        public bool AsignAccountCode(List<long> lst, HesabdariDBDataContext db)
        {
            // A null list is treated as an empty one, which sets a message on res and returns
            // false.
            if(lst==null)
            {
                lst = new List<long>();
            }
            if (!lst.Any())
            {
                res.FarsiMessage =" لیست تفصیلی انتخاب نشده است.";
                return false;
               
            }
            Finance.Coding_BLL.HesabFareeBll acd2_bm = new Coding_BLL.HesabFareeBll(CurrentUser);
            Finance.Coding_BLL.AccountItemBll acd3_bm = new Coding_BLL.AccountItemBll(CurrentUser); 
            Common_BLL.HesabhayeTafsiliBll taf_bm = new Common_BLL.HesabhayeTafsiliBll(CurrentUser);
            TafsiliPack_BLL.TafsiliRoleBll tafr_bm = new TafsiliPack_BLL.TafsiliRoleBll(CurrentUser);
            var tafp_bm = new TafsiliPack_BLL.TafsiliPropertyBll(CurrentUser);
            var conf = new ALSARIA.Finance.Coding_BLL.CodingConfigBll(CurrentUser).GetConfig(db);
            foreach (long taf_id in lst)
            {
                // Tafsilis that are already linked are left alone, so a repeat call does not
                // create a second account item for them.
                var lstTAF = tafp_bm.GetItemsByDom_ID(taf_id, Enums.TafsiliPropertyType._6_851_Coding_Special, db);
                if (lstTAF.Count > 0)
                {
                    continue;
                }
                var taf = taf_bm.GetByID(taf_id, db);
                var tafr = tafr_bm.GetByTaf_ID(taf_id, db);
                // The 999 prefix pads the code, and then its last Level3_Len characters are kept.
                // With Level3_Len 4, code 42 gives "99942" and then "9942", and code 123456 gives
                // "3456". Substring needs Level3_Len to be no more than the padded length.
                string code = "999"+taf.Code.ToString();
                code = code.Substring(code.Length-conf.Level3_Len, conf.Level3_Len);
                // If HesabFareeBll finds this code for the tafsili's kind, FindFreeCode supplies
                // another level-3 code.
                var acd2 = acd2_bm.GetByCode((Enums.NoeHesab)(int)taf.Dom_ID_Noe, code, db);
                if(acd2!=null)
                {
                    code = acd3_bm.FindFreeCode(Enums.NoeAccountItem._1_450_Level3, (Enums.NoeHesab)(int)taf.Dom_ID_Noe, db);
                }
                var acd3 = new Entity.AccountItem()
                {
                    Code = code,
                    Title = taf.Title,
                    Dom_ID_Level = (int)Enums.NoeAccountItem._1_450_Level3,
                    Dom_ID_TafsiliType=(int)taf.Dom_ID_Noe
                    
                };
                var lstacc3_rol = new List<AccountItemRole>();
                foreach (var r in tafr)
                {
                    lstacc3_rol.Add(new Entity.AccountItemRole()
                   {
                       Dom_ID=r.Dom_ID
                   });
                }
                acd2_bm.Add(acd3, lstacc3_rol, db);
                // AI_ID takes acd3.ID as it stands after Add, so the link is right only if Add has
                // given the item its ID.
                var tafp = new Entity.TafsiliProperty()
                {
                     Dom_ID=(int)Enums.TafsiliPropertyType._6_851_Coding_Special,
                      AI_ID=acd3.ID ,
                       Taf_ID=taf_id
                        
                };
                tafp_bm.Add(tafp, db);
            }
            // Returns true even when every tafsili was skipped.
            return true;
        }
    }
    
}

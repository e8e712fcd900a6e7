/*
 * Builds the accounting module's reminder list and passes plain create, update, delete and lookup
 * calls to a YadAvariDal instance that the constructor creates. Each Get method reads user
 * settings through SettingsBll and turns them into a day offset, a mode or an on/off switch. It
 * then asks the data layer or HesabhayeTafsiliBll for source rows and maps each row into a
 * YadAvariView with ID 0 and Reference_ID holding the source row's ID or Code. GetAllView calls
 * the other builders in a fixed order and concatenates their results. Every method passes the
 * caller's HesabdariDBDataContext down, so all reads go through the caller's context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Common_BLL.Models;
using ALSARIA.EntityView;
using YadAvariView = ALSARIA.Common_BLL.Models.YadAvariView;
using DaftarYadAvariView = ALSARIA.Common_BLL.Models.DaftarYadAvariView;

namespace ALSARIA.Common_BLL
{
    public class YadAvariBll : BLL
    {
        /// <summary>
        /// Data-access object shared by every method of this instance; it is assigned only in the
        /// constructor.
        /// </summary>
        private YadAvariDal YadAvariDB;
        public YadAvariBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            
            YadAvariDB = new YadAvariDal();
        }
        /// <summary>
        /// Add, Update, both Delete overloads, GetByID, UpdateStatus and GetAllDaftarYadAvari
        /// return the YadAvariDal result for the same arguments and check nothing before the call.
        /// </summary>
        public bool Add(YadAvari Entity, HesabdariDBDataContext db)
        {
            
            return YadAvariDB.Insert(Entity, db);
        }
        public bool Update(YadAvari Entity, HesabdariDBDataContext db)
        {
            
            return YadAvariDB.Update(Entity, db);
        }
        public bool Delete(int Code, HesabdariDBDataContext db)
        {
           
            return YadAvariDB.Delete(Code, db);
        }
        /// <summary>
        /// Deletes by reminder kind plus the source record code rather than by the reminder's own
        /// code; the matching rule is in YadAvariDal.
        /// </summary>
        public bool Delete(NoeYadAvari noe, int CodeBargeh_DaryaftPardakht, HesabdariDBDataContext db)
        {
           
            return YadAvariDB.Delete(noe, CodeBargeh_DaryaftPardakht, db);
        }
        public YadAvari GetByID(int Code, HesabdariDBDataContext db)
        {
            
            return YadAvariDB.GetByID(Code, db);
        }
        public bool UpdateStatus(int id, VaziatYadavari noe, HesabdariDBDataContext db)
        {
           
            return YadAvariDB.UpdateStatus(id, noe, db);
        }
        public List<DaftarYadAvariView> GetAllDaftarYadAvari(HesabdariDBDataContext db)
        {
           
            return YadAvariDB.GetAllDaftarYadAvari(db);
        }
        /// <summary>
        /// TedadRoozPishAzAghsat is a look-ahead in days: with a value of 5 the data layer receives
        /// today moved forward 5 days. A missing setting leaves the offset at 0, so the cutoff is
        /// today.
        /// </summary>
        public List<YadAvariView> GetAghsat(HesabdariDBDataContext db)
        {
            int tedadRoozPishAzAghsat = 0;
            SettingsBll _settingBll = new SettingsBll(CurrentUser);
            Setting Setting = _settingBll.GetUserSetting("TedadRoozPishAzAghsat", string.Empty, ALSARIA.Enums.ModuleEnum.Hesabdari.ToString(), db);
            if (Setting != null)
                tedadRoozPishAzAghsat = Types.ToInt(Setting.Value);
            List<Aghsat> aghsat = YadAvariDB.GetAllAghsat(PersianNowDate.AddToDateInt(PersianNowDate.NowInt(), tedadRoozPishAzAghsat), db);
            List<YadAvariView> result = new List<YadAvariView>();
            // A null list from the data layer yields an empty list, not null, so GetAllView can
            // call AddRange without a null check.
            if (aghsat != null)
            {
                YadAvariView ynew;
                foreach (Aghsat item in aghsat)
                {
                    ynew = new YadAvariView();
                    ynew.ID = 0;
                    ynew.Reference_ID = item.ID;
                    // A row whose Dom_ID_Noe is neither 292 nor 293 is still added, but Noe,
                    // NoeString and Tarikh keep their defaults and only Sharh is filled.
                    if (item.Dom_ID_Noe == 292)//پرداخت
                    {
                        ynew.Noe = Types.ToShort(ALSARIA.Enums.NoeYadAvari.AghsatBadehkar);
                        // A new HesabhayeTafsiliBll is created for each row to fetch the account
                        // title, so one account lookup runs per instalment.
                        ynew.NoeString = " قسط پرداخت شماره حساب" + ( new HesabhayeTafsiliBll(CurrentUser).GetByID(item.Taf_ID_Moshtari, db)).Title + " به مبلغ " + Types.ToString(item.Mablagh, true) + " " + "بارگه شماره " + item.CodeBargeh.ToString() + " ";
                        ynew.Tarikh = item.TarikhGhest;
                    }
                    else if (item.Dom_ID_Noe == 293)//دریافت
                    {
                        ynew.Noe = Types.ToShort(ALSARIA.Enums.NoeYadAvari.AghsatBestankar);
                        ynew.NoeString = " قسط دریافت شماره حساب" + (new HesabhayeTafsiliBll(CurrentUser).GetByID(item.Taf_ID_Moshtari, db)).Title + " به مبلغ " + Types.ToString(item.Mablagh, true) + " " + "بارگه شماره " + item.CodeBargeh.ToString() + " ";
                        ynew.Tarikh = item.TarikhGhest;
                    }
                    ynew.Sharh = item.Sharh;
                    result.Add(ynew);
                }
            }
            return result;
        }
        /// <summary>
        /// Follows the same pattern as GetAghsat for cheques. It reads the same
        /// TedadRoozPishAzAghsat setting as its look-ahead and passes today plus that offset to
        /// GetAllYadAvariCheques.
        /// </summary>
        public List<YadAvariView> GetYadAvariCheks(HesabdariDBDataContext db)
        {
            int tedadRoozPishAzChek = 0;
            SettingsBll _settingBll = new SettingsBll(CurrentUser);
            Setting Setting = _settingBll.GetUserSetting("TedadRoozPishAzAghsat", string.Empty, ALSARIA.Enums.ModuleEnum.Hesabdari.ToString(), db);
            if (Setting != null)
                tedadRoozPishAzChek = Types.ToInt(Setting.Value);
            List<DaryaftPardakht> yadAvari = YadAvariDB.GetAllYadAvariCheques(PersianNowDate.AddToDateInt(PersianNowDate.NowInt(), tedadRoozPishAzChek), db);
            List<YadAvariView> result = new List<YadAvariView>();
            if (yadAvari != null)
            {
                YadAvariView ynew;
                foreach (DaryaftPardakht item in yadAvari)
                {
                    ynew = new YadAvariView();
                    ynew.ID = 0;
                    ynew.Reference_ID = item.ID;
                    // Nullable fields are read with GetValueOrDefault. A missing account ID
                    // becomes 0 before the title lookup, a missing amount prints as 0, and a
                    // missing date becomes 0.
                    if (item.Dom_ID_NoeMaster == 38)//قبض
                    {
                        ynew.Noe = Types.ToShort(ALSARIA.Enums.NoeYadAvari.ChequeReceive);
                        ynew.NoeString = "چک قبضی";
                        ynew.Title = "پرداخت کننده:" + (new HesabhayeTafsiliBll(CurrentUser).GetByID(item.Taf_ID_BestanKar.GetValueOrDefault(), db)).Title;
                        ynew.Sharh = "مبلغ چک:" + Types.ToString(item.Mablagh.GetValueOrDefault(), true) + "    بانک:" + item.NameBank + "    شماره چک:" + item.ShomarehSanad;
                        ynew.Tarikh = item.TarikheVosool.GetValueOrDefault();
                    }
                    else if (item.Dom_ID_NoeMaster == 39)//صدر
                    {
                        ynew.Noe = Types.ToShort(ALSARIA.Enums.NoeYadAvari.ChequePay);
                        ynew.NoeString = "چک صدری";
                        ynew.Title = "دریافت کننده:" + (new HesabhayeTafsiliBll(CurrentUser).GetByID(item.Taf_ID_BedehKar.GetValueOrDefault(), db)).Title;
                        // In this branch the bank text is the title of the Taf_ID_BestanKar
                        // account rather than NameBank, and Tarikh comes from TarikhSodoor instead
                        // of TarikheVosool.
                        ynew.Sharh = "مبلغ چک:" + Types.ToString(item.Mablagh.GetValueOrDefault(), true) + "    بانک:" + (new HesabhayeTafsiliBll(CurrentUser).GetByID(item.Taf_ID_BestanKar.GetValueOrDefault(), db)).Title + "    شماره چک:" + item.ShomarehSanad;
                        ynew.Tarikh = item.TarikhSodoor.GetValueOrDefault();
                    }
                    // Appends the row's own Sharh after the built text. When neither branch ran,
                    // ynew.Sharh is null; C# concatenation treats null as empty, so the result is
                    // a space followed by item.Sharh.
                    ynew.Sharh = ynew.Sharh + " " + item.Sharh;
                    result.Add(ynew);
                }
            }
            return result;
        }
        /// <summary>
        /// Returns the raw DaryaftPardakht rows for a date supplied by the caller, with no setting
        /// lookup and no mapping.
        /// </summary>
        public List<DaryaftPardakht> GetAllAkharinChekBySarResid2(int Date, HesabdariDBDataContext db)
        {
            return YadAvariDB.GetAllAkharinChekBySarResid(Date, db);

        }
        /// <summary>
        /// Looks backwards instead of forwards because the offset is negated: with a setting of 7,
        /// the data layer receives today moved back 7 days. Every returned row becomes a
        /// SarResideCheck entry.
        /// </summary>
        public List<YadAvariView> GetAllAkharinChekBySarResid(HesabdariDBDataContext db)
        {
            int tedadRoozbadAzSarResid = 0;
            SettingsBll _settingBll = new SettingsBll(CurrentUser);
            Setting Setting = _settingBll.GetUserSetting("TedadRoozPishAzAghsat", string.Empty, ALSARIA.Enums.ModuleEnum.Hesabdari.ToString(), db);
            if (Setting != null)
                tedadRoozbadAzSarResid = Types.ToInt(Setting.Value);
            List<DaryaftPardakht> yadAvari = YadAvariDB.GetAllAkharinChekBySarResid(PersianNowDate.AddToDateInt(PersianNowDate.NowInt(), -tedadRoozbadAzSarResid), db);
            List<YadAvariView> result = new List<YadAvariView>();
            if (yadAvari != null)
            {
                YadAvariView ynew;
                foreach (DaryaftPardakht item in yadAvari)
                {
                    ynew = new YadAvariView();
                    ynew.ID = 0;
                    ynew.Reference_ID = item.ID;
                    ynew.Noe = Types.ToShort(ALSARIA.Enums.NoeYadAvari.SarResideCheck);
                    // item.Tarikh is an int; the custom format 0000/00/00 pads it to eight digits
                    // and inserts slashes, so 12345678 prints as 1234/56/78.
                    ynew.NoeString = "سررسید چک بستانکاران" +( new HesabhayeTafsiliBll(CurrentUser).GetByID(item.Taf_ID_BestanKar.GetValueOrDefault(), db)).Title + " به مبلغ " + Types.ToString(item.Mablagh.GetValueOrDefault(), true) + "    بانک:" + item.NameBank + "    شماره چک:" + item.ShomarehSanad+" بارگه شماره "+item.Tarikh.ToString("0000/00/00");
                    ynew.Tarikh = item.TarikheVosool.GetValueOrDefault();
                    ynew.Sharh = item.Sharh;
                    result.Add(ynew);
                }
            }
            return result;
        }
        /// <summary>
        /// The data layer receives today's date and builds the view objects itself, so nothing is
        /// mapped here.
        /// </summary>
        public List<YadAvariView> GetAllNormals(HesabdariDBDataContext db)
        {
           

            List<YadAvariView> result = YadAvariDB.GetAllNormals(PersianNowDate.NowInt(), db);

            return result;
        }
        /// <summary>
        /// Lists customer accounts whose last activity is on or before today minus
        /// TedadRoozPishAzAghsat days. For example, with 10 the cutoff is today moved back 10 days.
        /// The ModdatKarkardJozeeiMoshtarianNaFaal setting, read as an int, selects the filter in
        /// the switch below.
        /// </summary>
        public List<YadAvariView> GetAllKarkardMoshtarianKoli(HesabdariDBDataContext db)
        {
            List<YadAvariView> result = new List<YadAvariView>();

            int Ruz = 0;
            SettingsBll _settingBll = new SettingsBll(CurrentUser);
            Setting Setting = _settingBll.GetUserSetting("TedadRoozPishAzAghsat", string.Empty, ALSARIA.Enums.ModuleEnum.Hesabdari.ToString(), db);
            if (Setting != null)
                Ruz = Types.ToInt(Setting.Value);


            int dateMoghayese = PersianNowDate.AddToDateInt(PersianNowDate.NowInt(), -Ruz);
            List<GardeshHesabMasterView> GardeshHesabMasterView = new List<GardeshHesabMasterView>();
            // Loads account summary views for the current FC_ID and Pro_ID_VahedMali with the
            // fixed arguments shown. A null result ends the method with an empty list.
            GardeshHesabMasterView = new HesabhayeTafsiliBll(CurrentUser).GetAllMasterView(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, 0, 20000000, false, db);
            if (GardeshHesabMasterView == null)
                return result;

            Setting = _settingBll.GetUserSetting(Configuration.ModulesTanzimat.ModdatKarkardJozeeiMoshtarianNaFaal.ToString(), string.Empty, ALSARIA.Enums.ModuleEnum.Hesabdari.ToString(), db);
            // Without the mode setting nothing is reported, even when accounts were loaded.
            if (Setting == null)
                return result;
            GardeshHesabMasterView = GardeshHesabMasterView.Where(a => a.NoeHesab == Types.ToShort(NoeHesab.Moshtari)).ToList();
            List<GardeshHesabMasterView> yadavariview = new List<GardeshHesabMasterView>();
            // Modes 0 to 2 combine the date test with a test that Mahiat contains one setting name
            // each. Mode 3 adds, with no date test, any row whose Mahiat contains
            // ModdatKarkardKoliiMoshtarianNaFaal. Mode 4 uses only the date test. A
            // TarikhAkharinFaaliat of 0 fails every date test. Any other value reaches default, so
            // yadavariview stays empty and the method returns an empty list.
            switch (Types.ToInt(Setting.Value))
            {
                case 0:
                    yadavariview = GardeshHesabMasterView.Where(a => a.TarikhAkharinFaaliat != 0 && a.TarikhAkharinFaaliat <= dateMoghayese && a.Mahiat.Contains(Configuration.ModulesTanzimat.ModdatKarkardJozeeiMoshtarianNaFaal.ToString())).ToList();
                    break;
                case 1:
                    yadavariview = GardeshHesabMasterView.Where(a => a.TarikhAkharinFaaliat != 0 && a.TarikhAkharinFaaliat <= dateMoghayese && a.Mahiat.Contains(Configuration.ModulesTanzimat.ModdatKarkardKoliiMoshtarianNaFaal.ToString())).ToList();
                    break;
                case 2:
                    yadavariview = GardeshHesabMasterView.Where(a => a.TarikhAkharinFaaliat != 0 && a.TarikhAkharinFaaliat <= dateMoghayese && a.Mahiat.Contains(Configuration.ModulesTanzimat.ModdatKarkardKoliiMoshtarianNaFaalJozeeiNabooday.ToString())).ToList();
                    break;
                case 3:
                    yadavariview = GardeshHesabMasterView.Where(a => (a.TarikhAkharinFaaliat != 0 && a.TarikhAkharinFaaliat <= dateMoghayese && a.Mahiat.Contains(Configuration.ModulesTanzimat.ModdatKarkardJozeeiMoshtarianNaFaal.ToString())) || a.Mahiat.Contains(Configuration.ModulesTanzimat.ModdatKarkardKoliiMoshtarianNaFaal.ToString())).ToList();
                    break;
                case 4:
                    yadavariview = GardeshHesabMasterView.Where(a => a.TarikhAkharinFaaliat != 0 && a.TarikhAkharinFaaliat <= dateMoghayese).ToList();
                    break;
                default:
                    break;

            }
            foreach (GardeshHesabMasterView item in yadavariview)
            {
                YadAvariView yy = new YadAvariView();
                yy.ID = 0;
                yy.Reference_ID = item.Code;
                yy.Noe = Types.ToShort(NoeYadAvari.KarkardMoshtari);
                // Each account triggers a fresh HesabhayeTafsiliBll lookup for its title. Tarikh
                // is set to the last-activity date, not to today.
                yy.NoeString = "کارکرد حساب تحفیلی " + item.TarikhAkharinFaaliat.ToString("0000/00/00") + " " + new HesabhayeTafsiliBll(CurrentUser).GetByID(item.Code, db).Title;
                yy.Reference_ID = item.Code;
                yy.Sharh = "تلفن:" + item.Tel1 + " همراه:" + item.Tel2 + " تلفن همراه:" + item.Mobile + " نشانی محل کار:" + item.Adress + " " + " نشانی منزل:" + item.AdressHome;
                yy.Tarikh = item.TarikhAkharinFaaliat;

                result.Add(yy);
            }


            return result;
        }
        /// <summary>
        /// The setting read here only gates the method: null, or the literal text [], returns an
        /// empty list, and its value is not parsed further. Its arguments are passed in a different
        /// order from the other GetUserSetting calls in this class, with the module name first.
        /// </summary>
        public List<YadAvariView> GetAllKarkardMoshtarianJozee(HesabdariDBDataContext db)
        {
            List<YadAvariView> result = new List<YadAvariView>();
            SettingsBll _settingBll = new SettingsBll(CurrentUser);
            Setting Setting = _settingBll.GetUserSetting(ALSARIA.Enums.ModuleEnum.Hesabdari.ToString(), "ListHesabKarkardMoshtariJozee",
               "MablaghKarkard", db);

            if (Setting == null || Setting.Value == "[]")
                return result;


            List<GardeshHesabMasterView> GardeshHesabMasterView = new HesabhayeTafsiliBll(CurrentUser).GetAllMasterView(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, 0, 20000000, false, db); ;


            List<GardeshHesabMasterView> result1 = new List<GardeshHesabMasterView>();

            if (GardeshHesabMasterView == null)
                return result;

            // Keeps customer accounts with ShowYadAvari set and a non-zero TedadRoozYadAvari, the
            // per-account period the loop tests against.
            GardeshHesabMasterView = GardeshHesabMasterView.Where(a => a.NoeHesab == Types.ToShort(NoeHesab.Moshtari) && a.ShowYadAvari && a.TedadRoozYadAvari != 0).ToList();
            var nowdate = PersianNowDate.NowInt();
            decimal mogha = 0;
            int date = 0;
            int sumdate = 0;
            // MahiatYadAvari selects the test. Value 2 requires a zero Mandeh; values 1 and 0
            // require Mahiat to contain the named setting text. Any other value, or a failed
            // condition, skips the account. Each branch then skips an account whose
            // TarikhAkharinFaaliat is 0 or negative, or whose date plus TedadRoozYadAvari days
            // falls after today. With a period of 30, an account is listed from the day its last
            // activity plus 30 days reaches today.
            foreach (GardeshHesabMasterView item in GardeshHesabMasterView)
            {
                mogha = item.Mandeh;
                if (item.Mandeh == 0 && item.MahiatYadAvari == 2)
                {
                    date = item.TarikhAkharinFaaliat;
                    if (date <= 0)
                        continue;
                    sumdate = PersianNowDate.AddToDateInt(date, item.TedadRoozYadAvari);
                    if (sumdate > nowdate)
                        continue;
                    result1.Add(item);
                }
                else if (item.Mahiat.Contains(Configuration.ModulesTanzimat.ModdatKarkardKoliiMoshtarianNaFaal.ToString()) && item.MahiatYadAvari == 1)
                {
                    date = item.TarikhAkharinFaaliat;
                    if (date <= 0)
                        continue;
                    sumdate = PersianNowDate.AddToDateInt(date, item.TedadRoozYadAvari);
                    if (sumdate > nowdate)
                        continue;
                    result1.Add(item);
                }
                else if (item.Mahiat.Contains(Configuration.ModulesTanzimat.ModdatKarkardJozeeiMoshtarianNaFaal.ToString()) && item.MahiatYadAvari == 0)
                {
                    date = item.TarikhAkharinFaaliat;
                    if (date <= 0)
                        continue;
                    sumdate = PersianNowDate.AddToDateInt(date, item.TedadRoozYadAvari);
                    if (sumdate > nowdate)
                        continue;
                    result1.Add(item);
                }
            }

            foreach (GardeshHesabMasterView item in result1)
            {
                YadAvariView yy = new YadAvariView();
                yy.ID = 0;
                yy.Reference_ID = item.Code;
                yy.Noe = Types.ToShort(ALSARIA.Enums.NoeYadAvari.KarkardMoshtari);
                // Mapped as in GetAllKarkardMoshtarianKoli, except that NoeString ends with the
                // account's Mahiat text.
                yy.NoeString = "کارکرد حساب تحفیلی " + item.TarikhAkharinFaaliat.ToString("0000/00/00") + " " + new HesabhayeTafsiliBll(CurrentUser).GetByID(item.Code, db).Title + " - " + item.Mahiat;
                yy.Reference_ID = item.Code;
                yy.Sharh = "تلفن:" + item.Tel1 + " همراه:" + item.Tel2 + " تلفن همراه:" + item.Mobile + " نشانی محل کار:" + item.Adress + " " + " نشانی منزل:" + item.AdressHome;
                yy.Tarikh = item.TarikhAkharinFaaliat;
                result.Add(yy);
            }
            return result;
        }
        /// <summary>
        /// Merges the sources in this order: cheques, normal reminders, overall customer activity,
        /// per-account customer activity, Aghsat, then cheque due dates. Cheques and overall
        /// activity are added only when their setting text is exactly True, compared
        /// case-sensitively; the due-date list uses Types.IsTrue instead. Normal, per-account and
        /// Aghsat reminders are always added. Each builder reads its own settings again, so one
        /// call runs several setting queries on db.
        /// </summary>
        public List<YadAvariView> GetAllView(HesabdariDBDataContext db)
        {
           

            List<YadAvariView> result = new List<YadAvariView>();
            SettingsBll _settingBll = new SettingsBll(CurrentUser);
            Setting Setting = new Setting();
            Setting = _settingBll.GetUserSetting("ChkCheqReminder", string.Empty, ALSARIA.Enums.ModuleEnum.Hesabdari.ToString(), db);
            if (Setting != null && Setting.Value == "True")
            {
                List<YadAvariView> lstYadavariCheque = GetYadAvariCheks(db);

                if (lstYadavariCheque != null && lstYadavariCheque.Count > 0)
                    result.AddRange(lstYadavariCheque);
            }
            List<YadAvariView> lstYadAvari = GetAllNormals(db);
            if (lstYadAvari != null && lstYadAvari.Count > 0)
                result.AddRange(lstYadAvari);
            Setting = _settingBll.GetUserSetting("ChkKarkardMoshtari", string.Empty, ALSARIA.Enums.ModuleEnum.Hesabdari.ToString(), db);
            if (Setting != null && Setting.Value == "True")
            {
                lstYadAvari = GetAllKarkardMoshtarianKoli(db);
                if (lstYadAvari != null && lstYadAvari.Count > 0)
                    result.AddRange(lstYadAvari);
            }
            lstYadAvari = GetAllKarkardMoshtarianJozee(db);
            if (lstYadAvari != null && lstYadAvari.Count > 0)
                result.AddRange(lstYadAvari);
            lstYadAvari = GetAghsat(db);
            if (lstYadAvari != null && lstYadAvari.Count > 0)
                result.AddRange(lstYadAvari);
            Setting = _settingBll.GetUserSetting("ChkSarResideCheck", string.Empty, ALSARIA.Enums.ModuleEnum.Hesabdari.ToString(), db);
            if (Setting != null && Types.IsTrue(Setting.Value))
            {
                lstYadAvari = GetAllAkharinChekBySarResid(db);
                if (lstYadAvari != null && lstYadAvari.Count > 0)
                    result.AddRange(lstYadAvari);

            }



            return result;
        }
    }
}

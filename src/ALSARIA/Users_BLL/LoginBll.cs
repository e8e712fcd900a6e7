/*
 * Signs a user in (the desktop, and the web hosts 064 and 011): finds the active Karbar whose stored
 * password is the MD5 of the typed one (as KarbarBll writes it), checks the licence's limits the login
 * form passes, and builds the CurrentUserView the forms read (user, organisation, fiscal year, settings,
 * licensed systems and counts).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Users_DAL;
using ALSARIA.Utility;

namespace ALSARIA.Users_BLL
{
    /// <summary>
    /// Besides the media type fixed at construction, it keeps the public res object, whose
    /// FarsiMessage is set before each HiException; the caller can read the last failure's text
    /// there as well as from the exception.
    /// </summary>
    public class LoginBll
    {
        /// <summary>
        /// Stored as its int value in CurrentUserView.MediaType on every successful sign-in.
        /// </summary>
        private readonly LoginMediaType _media;
        public OperationResult res = new OperationResult();

        public LoginBll(LoginMediaType media)
        {
            _media = media;
        }

        /// <summary>The web hosts' sign-in (064, 011): no organisation, the licence's counts set by the caller.</summary>
        public CurrentUserView Login(string userName, string password, bool checkPassword, HesabdariDBDataContext db)
        {
            // orgId 0 leaves lstOrgIds empty and Pro_ID_VahedMali at 0. A coding-level count of 0
            // falls back to 4, and null systems become an empty list.
            return Login(userName, password, checkPassword, false, 0, 0, 0, 0, "", "", null, db);
        }

        /// <summary>
        /// The checks run in order: unknown user, then inactive user, then missing organisation.
        /// Each sets res.FarsiMessage and throws HiException, so the first check that fails decides
        /// the message.
        /// </summary>
        public CurrentUserView Login(string userName, string password, bool checkPassword, bool activeSingleOrganization, int orgId,
            int clientCount, int organizationCount, int financeCodingLevelCount, string token, string ip, List<int> lstActivedSystems,
            HesabdariDBDataContext db)
        {
            var dal = new KarbarDal();
            // With checkPassword, the typed password is treated as empty when null, then trimmed
            // and hashed before the DAL compares it. Without it, the user is found by name alone.
            Karbar karbar = checkPassword
                ? dal.Login(userName, Types.ToMD5((password ?? "").Trim()), db)
                : dal.GetByUserName(userName, db);
            if (karbar == null)
            {
                res.FarsiMessage = "نام کاربری یا رمز عبور اشتباه است";
                throw new HiException(res);
            }
            // IsActive is nullable. Only an explicit false stops sign-in; null passes and is
            // reported as true below.
            if (karbar.IsActive == false)
            {
                res.FarsiMessage = "کاربر غیر فعال است";
                throw new HiException(res);
            }
            // The organisation is required only in single-organisation mode, and there any orgId
            // of 0 or less is refused.
            if (activeSingleOrganization && orgId <= 0)
            {
                res.FarsiMessage = "سازمان را مشخص کنید";
                throw new HiException(res);
            }
            // A FinanceCodingLevelCount of 0 or less becomes 4 (0 gives 4, 5 stays 5). orgId 7
            // gives lstOrgIds [7], and orgId 0 gives an empty list.
            var user = new CurrentUserView
            {
                ID = karbar.ID,
                Name = karbar.Name,
                UserName = karbar.Name,
                IsActive = karbar.IsActive ?? true,
                IsAdmin = karbar.IsAdmin == true,
                Taf_ID = karbar.Taf_ID ?? 0,
                MediaType = (int)_media,
                Token = token,
                UserExpirationDate = karbar.ExpireDate,
                ActiveSingleOrganization = activeSingleOrganization,
                ClientCount = clientCount,
                OrganizationCount = organizationCount,
                FinanceCodingLevelCount = financeCodingLevelCount > 0 ? financeCodingLevelCount : 4,
                lstActivedSystem = lstActivedSystems ?? new List<int>(),
                lstOrgIds = orgId > 0 ? new List<int> { orgId } : new List<int>(),
                lstUserIds = new List<int> { karbar.ID },
                lstConfiguration = new ALSARIA.Configuration_BLL.Dal.ConfigurationDal().GetListView(db),
            };
            // The splits below read this as yyyymmdd, so 14030215 gives Year 1403, Month 2 and Day
            // 15.
            int today = PersianNowDate.NowInt();
            // Takes the cycle with the highest ID whose range covers today. If none covers it, it
            // takes the highest-ID cycle overall; if the table is empty, FC_ID keeps its default.
            var cycle = db.Finance_Cycles.Where(f => f.TarikhAz <= today && f.TarikhEla >= today).OrderByDescending(f => f.ID).FirstOrDefault()
                        ?? db.Finance_Cycles.OrderByDescending(f => f.ID).FirstOrDefault();
            if (cycle != null)
                user.Current.FC_ID = user.Current.FC_ID_UserSelected = cycle.ID;
            user.Current.Pro_ID_VahedMali = orgId;
            user.Current.Date = today;
            user.Current.Year = today / 10000;
            user.Current.Month = today / 100 % 100;
            user.Current.Day = today % 100;
            return user;
        }
    }
}

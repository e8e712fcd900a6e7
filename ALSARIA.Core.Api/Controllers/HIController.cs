/*
 * Base controller that gives derived controllers database access and permission checks.
 * CurrentUser is read fresh on every access by deserializing the UserToken session string, and any
 * failure yields null instead of an exception. The HasPermission overloads build an
 * AuthenticationBll from that user and ask it whether an operation enum is allowed, using either a
 * data context or a SqlConnection. On denial they set the Farsi message on the shared res object
 * and throw a HiException carrying it, unless the caller passes throwException as false.
 */
namespace ALSARIA.Core.Api.Controllers
{
    using ALSARIA.Authentication_BLL;
    using ALSARIA.Core.Api.Models;
    using ALSARIA.Entity;
    using ALSARIA.Enums;
    using ALSARIA.Utility;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using System;
    using System.Data.SqlClient;
    using System.Text;

    [Authorized]
    public class HIController : Controller
    {
        public HIController()
        {
            if (this.res == null)
                this.res = new OperationResult();
        }

        public HesabdariDBDataContext GetDb()
        {
            return new ALSARIA.Core.Api.Common().GetDb();
        }

        public SqlConnection GetCnn()
        {
            return new ALSARIA.Core.Api.Common().GetSqlConnection();
        }

        public CurrentUserView CurrentUser
        {
            get
            {
                try
                {
                    // A missing session value becomes an empty string before deserializing, and
                    // both a failed deserialization and a null result return null.
                    var currentUser = ALSARIA.Utility.Common.DeserializeObject<LoginCookie>(this.HttpContext.Session.GetString("UserToken") ?? "");
                    if (currentUser == null)
                        return null;

                    return currentUser.CurrentUser;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Permission denials write their message into this object before throwing.
        /// </summary>
        public OperationResult res { get; set; }

        public bool HasPermission(Enum amaliatEnum, HesabdariDBDataContext db)
        {
            return HasPermission(amaliatEnum, true, db);
        }

        public bool HasPermission(Enum amaliatEnum, bool throwException, HesabdariDBDataContext db)
        {
            var authBll = new AuthenticationBll(CurrentUser);
            var allowed = authBll.UserAllowed(amaliatEnum, db);
            if (!allowed && throwException)
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }
            return allowed;
        }

        public bool HasPermission(Enum amaliatEnum, SqlConnection cnn)
        {
            return HasPermission(amaliatEnum, true, cnn);
        }

        public bool HasPermission(Enum amaliatEnum, bool throwException, SqlConnection cnn)
        {
            var authBll = new AuthenticationBll(CurrentUser);
            var allowed = ((AuthenticationBllCnn)authBll).UserAllowed(amaliatEnum, cnn);
            if (!allowed && throwException)
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }
            return allowed;
        }
    }
}

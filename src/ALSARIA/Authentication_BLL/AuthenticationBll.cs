/*
 * Answers whether the current user may perform an operation named by an enum value, handing the
 * decision to MahdoodiatBll. AuthenticationBllCnn takes an open SQL connection; AuthenticationBll
 * adds an overload taking a data context. Both pass the current user to the base BLL.
 */
using System;
using System.Security.Cryptography;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Enums;
using ALSARIA.Entity;


namespace ALSARIA.Authentication_BLL
{
    public class AuthenticationBll : AuthenticationBllCnn
    {
        private HI.Authentication_DAL.AuthenticationDal authenticationDal;

        public AuthenticationBll(CurrentUserView currentUser) : base(currentUser)
        {
            authenticationDal = new HI.Authentication_DAL.AuthenticationDal();
        }

        public bool UserAllowed(Enum amaliatEnum, ALSARIA.Entity.HesabdariDBDataContext db)
        {

            // Boxing then unboxing to int succeeds only for enums whose underlying type is int;
            // any other underlying type throws InvalidCastException here.
            int amaliatId = (int)(object)amaliatEnum;
            return new MahdoodiatBll(CurrentUser).IsAllowed(amaliatId, db);
        }

    }


    public abstract class AuthenticationBllCnn : ALSARIA.Entity.BLL
    {
        private HI.Authentication_DAL.AuthenticationDal authenticationDal;

        public AuthenticationBllCnn(CurrentUserView currentUser) : base(currentUser)
        {
            authenticationDal = new HI.Authentication_DAL.AuthenticationDal();

        }

        public bool UserAllowed(Enum amaliatEnum, System.Data.SqlClient.SqlConnection cnn)
        {
            int amaliatId = (int)(object)amaliatEnum;
            return new MahdoodiatBll(CurrentUser).IsAllowed(amaliatId, cnn);
        }

    }
}

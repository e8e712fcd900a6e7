/*
 * Adds an account dependency node inside a database transaction, delegating the insert to
 * AccountDependencyBll with a shared context and returning its id; on any exception it rolls back,
 * shows the error and returns 0.
 */
using ALSARIA.Entity;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Enums;
using System;

namespace ALSARIA.Finance.Coding
{
    public class AccountDependencyRelationBll : BLL
    {
        public AccountDependencyRelationBll(ALSARIA.Entity.CurrentUserView currentUser) : base(currentUser)
        {
        }

        public int AddNode(int AI_ID_Base, int AI_ID_Jadval, int? AD_ID, NoeRelation noe, NoeAccountItem Dom_ID_level, bool HasRelation)
        {
            int id = 0;
            AccountDependencyBll calss = new AccountDependencyBll(CurrentUser);
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                var trans = db.Database.BeginTransaction();
                try
                {
                    // Passing db makes the add run on this context, so it falls under the
                    // transaction opened above.
                    id = calss.Add(AI_ID_Base, AI_ID_Jadval, AD_ID, noe, Dom_ID_level, HasRelation, db);
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                    // Callers receive 0 on failure.
                    return 0;
                }
            }


            return id;
        }
    }
}

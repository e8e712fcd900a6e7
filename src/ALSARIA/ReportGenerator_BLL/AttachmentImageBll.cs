/*
 * Reads and writes attachment image records through AttachmentImageDal, running each call against
 * the database chosen for the configured attachment type. Every public method builds a fresh
 * AttachmentImageTransactionBll on the caller's context. It calls Begin to move the connection to
 * that database, does its DAL work, then calls Commit to move the connection back before
 * returning. If no target database can be chosen, an exception is thrown; business failures return
 * false with a message in res.
 */
using System;
using System.Collections.Generic;
using ALSARIA.ReportGenerator_BLL.Dal;
using ALSARIA.Entity;
using ALSARIA.Enums;
namespace ALSARIA.ReportGenerator_BLL
{
    public class AttachmentImageBll : ALSARIA.Entity.BLL
    {
        AttachmentImageDal dal;
        AttachmentType _attachmenType;
        /// <summary>
        /// Replaced by initTransaction on every public call, so it only holds the switching state
        /// for the call in progress.
        /// </summary>
        AttachmentImageTransactionBll transaction;
        public AttachmentImageBll(AttachmentType attachmenType ,CurrentUserView currentUser) : base(currentUser)
        {
            dal = new AttachmentImageDal();
            _attachmenType = attachmenType;
            
        }
        /// <summary>
        /// Must run before Begin. When Init cannot choose a target database, this copies the
        /// switcher's failure message into res and throws, so no DAL call is made.
        /// </summary>
        private void initTransaction(HesabdariDBDataContext db)
        {
            transaction = new AttachmentImageTransactionBll(_attachmenType, CurrentUser, db);
            if (!transaction.Init())
            {
                res = transaction.LastOperationResult;
                throw new Exception();
            }
        }
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            initTransaction(db);
            // If the DAL call throws, Commit is never reached and the connection stays on the
            // attachment database.
            transaction.Begin();
            bool result = dal.Exists(id, db);
            transaction.Commit();
            return result;
        }

        public AttachmentImag GetByID(int id, HesabdariDBDataContext db)
        {
            initTransaction(db);
            transaction.Begin();
            AttachmentImag result = dal.GetByID(id, db);
            transaction.Commit();
            return result;
        }
        public AttachmentImag GetByAtt_ID(int attId, HesabdariDBDataContext db)
        {
            initTransaction(db);
            transaction.Begin();
            AttachmentImag result = dal.GetByAtt_ID(attId, db);
            transaction.Commit();
            return result;
        }
        public List<AttachmentImag> GetAll(HesabdariDBDataContext db)
        {
            initTransaction(db);
            transaction.Begin();
            List<AttachmentImag> result = dal.GetAll( db);
            transaction.Commit();
            return result;
        }

        public bool Add(AttachmentImag entity, HesabdariDBDataContext db)
        {
            Authentication_BLL.AuthenticationBll a = new Authentication_BLL.AuthenticationBll(CurrentUser);
            initTransaction(db);
            transaction.Begin();
            // An ID of 0 asks for a new one, which FindFreeID picks from the target database. A
            // nonzero ID is kept only if no record already has it.
            if (entity.ID == 0)
            {
                entity.ID = dal.FindFreeID(db);
            }
            else if (dal.Exists(entity.ID, db))
            {
                // Commit comes before the early return, so the connection is moved back on the
                // duplicate path too.
                transaction.Commit();
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }
            dal.Add(entity, db);
            transaction.Commit();
            return true;
        }

        public bool Update(AttachmentImag entity, HesabdariDBDataContext db)
        {
            initTransaction(db);
            transaction.Begin();
            // A missing ID is rejected with NoRecordFound before the DAL is asked to update it.
            if (!dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                transaction.Commit();
                return false;
            }
            dal.Update(entity, db);
            transaction.Commit();
            // The success message is set only after the connection has been moved back.
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            initTransaction(db);
            transaction.Begin();
            // Deleting an ID that does not exist returns false rather than calling the DAL.
            if (!dal.Exists(id, db))
            {
                transaction.Commit();
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            dal.Delete(id, db);
            transaction.Commit();
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }
        public bool DeleteByAtt_ID(int attId, HesabdariDBDataContext db)
        {
            initTransaction(db);
            transaction.Begin();
            // The DAL's result is passed through unchanged, with no message set.
            bool result = dal.DeleteByAtt_ID(attId, db);
            transaction.Commit();
            return result;
        }
    }
}

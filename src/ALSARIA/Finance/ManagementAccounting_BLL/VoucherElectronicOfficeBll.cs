/*
 * Manages electronic office voucher headers and the voucher rows attached to them.
 * VoucherElectronicOfficeBll validates and saves a header through
 * VoucherElectronicOfficeRepository, and on add it registers a matter and assigns an ID and Guid.
 * VoucherElectronicOfficeItemBll links selected voucher row IDs to a header through
 * VoucherElectronicOfficeItemRepository. Deleting a header removes its items through the item
 * class first, then the header. The Add and Update paths call
 * SystemActivationBll.IsActiveManagementAccountSystem before storing anything. Failures set
 * res.FarsiMessage and throw HiException; on success res carries a confirmation message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;

using ALSARIA.Enums;
using System.Reflection.Emit;
using ALSARIA.EntityView;
using System.Data.SqlClient;
using Dapper;

using ALSARIA.Entity;
using System.Linq.Expressions;
using System.Data.Common;
using ALSARIA.Finance.ManagementAccounting_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Authentication_BLL;
using VoucherElectronicOffice2;
using VoucherElectronicOfficeItem2;

namespace ALSARIA.Finance.ManagementAccounting_BLL
{
    public class VoucherElectronicOfficeBll : ALSARIA.Entity.BLL
    {
        /// <summary>
        /// Repository created once per instance; every read and write in this class goes through
        /// it.
        /// </summary>
        VoucherElectronicOfficeRepository voeDa;

        public VoucherElectronicOfficeBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            voeDa = new VoucherElectronicOfficeRepository();
        }

        /// <summary>
        /// Seven columns, each set to width 100 by the loop below. FromDateStr and ToDateStr use
        /// the Date format.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> lstResult = new List<IntializeGrid>
            {
                new IntializeGrid
                {
                    NameEnglishCol = "TrackingCode",
                    NameFarsiCol = "شماره سند",
                },
                
                new IntializeGrid
                {
                    NameEnglishCol = "RunDate",
                    NameFarsiCol = "تاریخ اعلام",
                    
                },
                new IntializeGrid
                {
                    NameEnglishCol = "Description",
                    NameFarsiCol = "توضیحات",
                    
                } ,
                 new IntializeGrid
                {
                    NameEnglishCol = "FromDateStr",
                    NameFarsiCol = "از",
                    ColumnFormat="Date"
                    
                } ,
                 new IntializeGrid
                {
                    NameEnglishCol = "ToDateStr",
                    NameFarsiCol = "تا",
                    ColumnFormat="Date"
                    
                },
                 new IntializeGrid
                {
                    NameEnglishCol = "Count",
                    NameFarsiCol = "تعداد"                   
                } ,
                 new IntializeGrid
                {
                    NameEnglishCol = "RunUser",
                    NameFarsiCol = "کاربر"                   
                } 
              
                };

            foreach (IntializeGrid g in lstResult)
            {
                g.Width = 100;
            }
            return lstResult;
        }

        /// <summary>
        /// Fetches the header views for one fiscal period and organization over the caller's
        /// connection, returning the repository's list as is.
        /// </summary>
        public List<VoucherElectronicOfficeView> GetAllView(int fcId,int orgId, SqlConnection cnn)
        {
            List<VoucherElectronicOfficeView> lstResult = voeDa.GetVoucherElectronicOfficeViews(fcId,orgId, cnn);

            return lstResult;
        }

        /// <summary>
        /// Checks run in order and the first failure throws, so only one message is reported per
        /// call. Dates are integers checked by PersianNowDate. ToDate must be strictly later than
        /// FromDate and fall in the same year. Returns true only when every check passes; otherwise
        /// it throws rather than returning false.
        /// </summary>
        public bool CheckValidation(VoucherElectronicOffice entity, FormActionType actionType, HesabdariDBDataContext db)
        {
            // Null and empty tracking codes are both rejected.
            if (entity.TrackingCode == null || entity.TrackingCode == "")
            {
                res.FarsiMessage = "کد رهگیری مشخص نشده است";
                throw new HiException(res);
            }
            if (entity.FC_ID <= 0)
            {
                res.FarsiMessage = "دوره مالی نامشخص می باشد";
                throw new HiException(res);
            }
            if (entity.Pro_ID_VahedMali <= 0)
            {
                res.FarsiMessage = "واحد مالی نامشخص می باشد";
                throw new HiException(res);
            }
            if (entity.FromDate <= 0 || !PersianNowDate.IsValidDate(entity.FromDate))
            {
                res.FarsiMessage = "تاریخ از صحیح نمی باشد";   
                throw new HiException(res);
            }
            if (entity.ToDate <= 0 || !PersianNowDate.IsValidDate(entity.ToDate))
            {
                res.FarsiMessage = "تاریخ تا صحیح نمی باشد";
                throw new HiException(res);
            }
            // Equal dates fail here because the comparison is less-than-or-equal, so a header
            // cannot cover a single day.
            if (entity.ToDate <= entity.FromDate)
            {
                res.FarsiMessage = "تاریخ تا باید بزرگتر از تاریخ از باشد";
                throw new HiException(res);
            }
            // Years are compared through PersianNowDate.getYear, so a range that crosses a year
            // boundary is rejected even when it is otherwise valid.
            if (PersianNowDate.getYear(entity.ToDate) != PersianNowDate.getYear(entity.FromDate))
            {
                res.FarsiMessage = "تاریخ از و تا باید در یک سال باشند";
                throw new HiException(res);
            }
            return true;
        }

        /// <summary>
        /// Validation runs before the activation check, and both throw before anything is written.
        /// </summary>
        public bool Add(VoucherElectronicOffice entity, HesabdariDBDataContext db)
        {
            CheckValidation(entity, FormActionType.ADD, db);
                   
            
            SystemActivationBll sysBll = new SystemActivationBll(CurrentUser);
            sysBll.IsActiveManagementAccountSystem(db);

            // An ID of 0 means the next ID is taken from the repository. A caller-supplied ID is
            // accepted only if no header with that ID exists; otherwise the duplicate-code message
            // is thrown.
            if (entity.ID == 0)
                entity.ID = voeDa.GetNextId(db);
            else
            {
                if (voeDa.ExistsVoucherElectronicOffice(entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }
            // A new matter is created for every added header and its ID is stored in Mat_ID. The
            // matter uses the current user's FC_ID and Pro_ID_VahedMali, not the values on the
            // entity.
            MatterBll matterBll = new MatterBll(CurrentUser);
            entity.Mat_ID = matterBll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, Enums.MatterType.NameSanadElectronicUseDrOffice, db).ID;
           
            // A Guid supplied by the caller is kept; only a null or empty one is replaced with a
            // newly generated value.
            if (string.IsNullOrEmpty(entity.Guid))
                entity.Guid = Guid.NewGuid().ToString();


            // The insert happens last, after ID, Mat_ID and Guid have been filled in.
            voeDa.AddVoucherElectronicOffice(entity, db);
           
             

            res.FarsiMessage = FarsiMessages.BargehSabtShod;

            return true;

        }

        /// <summary>
        /// Unlike Add, the activation check runs before validation. The header must already exist,
        /// and a missing Guid is generated just as in Add.
        /// </summary>
        public bool Update(VoucherElectronicOffice entity, HesabdariDBDataContext db)
        {
            SystemActivationBll sysBll = new SystemActivationBll(CurrentUser);
            sysBll.IsActiveManagementAccountSystem(db);

            CheckValidation(entity, FormActionType.UPDATE, db);

            if (!voeDa.ExistsVoucherElectronicOffice(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            if (string.IsNullOrEmpty(entity.Guid))
                entity.Guid = Guid.NewGuid().ToString();

            string qwery = "";

            voeDa.UpdateVoucherElectronicOffice(qwery, entity, db);

            res.FarsiMessage = FarsiMessages.RecordUpdated;

            return true;


        }

        /// <summary>
        /// Runs no activation check or validation. It checks that the header exists, then deletes
        /// its items before deleting the header itself.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {

            if (!voeDa.ExistsVoucherElectronicOffice(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            VoucherElectronicOffice entityModel = GetByID(id, db);

           

            string qwery = "";
            // Items are removed first so that no item rows are left referring to the deleted
            // header. The same db context is passed to both deletes.
            new VoucherElectronicOfficeItemBll(CurrentUser).DeleteByVEO_ID(id, db);
            voeDa.DeleteVoucherElectronicOfficeById(qwery, id, db);
            
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            
            return true;


        }

        /// <summary>
        /// Returns whatever the repository finds; no existence check is made here.
        /// </summary>
        public VoucherElectronicOffice GetByID(int id, HesabdariDBDataContext db)
        {

            VoucherElectronicOffice entity = voeDa.FindVoucherElectronicOfficeById(id, db);
            return entity;
        }      
    }

    public class VoucherElectronicOfficeItemBll : ALSARIA.Entity.BLL
    {
        /// <summary>
        /// Repository created once per instance and used for every item read and write.
        /// </summary>
        VoucherElectronicOfficeItemRepository vieDa;

        public VoucherElectronicOfficeItemBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            vieDa = new VoucherElectronicOfficeItemRepository();
        }

        /// <summary>
        /// Nine columns, each set to width 100 below. Value3 and Value4 use the Money format and
        /// show column totals.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> lstResult = new List<IntializeGrid>
            {
                new IntializeGrid
                {
                    NameEnglishCol = "Number",
                    NameFarsiCol = "شماره سند",
                },
                
                new IntializeGrid
                {
                    NameEnglishCol = "DateStr",
                    NameFarsiCol = "تاریخ",
                    
                },
                new IntializeGrid
                {
                    NameEnglishCol = "Vi_Order",
                    NameFarsiCol = "سفارش",
                    
                } ,
                 new IntializeGrid
                {
                    NameEnglishCol = "Vi_Number",
                    NameFarsiCol = "شماره سطر",
                    
                } ,
                 new IntializeGrid
                {
                    NameEnglishCol = "AccountCode",
                    NameFarsiCol = "کد حساب",
                    
                } ,
                 new IntializeGrid
                {
                    NameEnglishCol = "DA_Description",
                    NameFarsiCol = "توضیحات",
                    
                } ,
                 new IntializeGrid
                {
                    NameEnglishCol = "AccountTitle",
                    NameFarsiCol = "شرح حساب",
                    
                } ,
                 new IntializeGrid
                {
                    NameEnglishCol = "Value3",
                    NameFarsiCol = "بدهکار",
                    ColumnFormat="Money",
                    SumCol=true
                    
                } ,
                 new IntializeGrid
                {
                    NameEnglishCol = "Value4",
                    NameFarsiCol = "بستانکار",
                    ColumnFormat="Money",
                    SumCol=true
                    
                } 
              
                };

            foreach (IntializeGrid g in lstResult)
            {
                g.Width = 100;
            }
            return lstResult;
        }
        
        /// <summary>
        /// This overload lists the items of one header by its ID; the overload below filters by an
        /// integer date range.
        /// </summary>
        public List<VoucherElectronicOfficeItemView> GetAllView(int id, SqlConnection cnn)
        {
            List<VoucherElectronicOfficeItemView> lstResult = vieDa.GetVoucherElectronicOfficeItemViews(id, cnn);

            return lstResult;
        }
        /// <summary>
        /// The date bounds are passed on unchanged; unlike CompareVoucerWithSystemsBll.GetListView,
        /// no defaults replace non-positive values.
        /// </summary>
        public List<VoucherElectronicOfficeItemView> GetAllView(int fromDate, int toDate, SqlConnection cnn)
        {
            List<VoucherElectronicOfficeItemView> lstResult = vieDa.GetFilteredVoucherElectronicOfficeItemViews(fromDate,toDate, cnn);

            return lstResult;
        }

        /// <summary>
        /// Performs no checks and always returns true. Add and Update therefore rely only on the
        /// activation check and, for Update, the existence check.
        /// </summary>
        public bool CheckValidation(VoucherElectronicOfficeItem entity, FormActionType actionType, HesabdariDBDataContext db)
        {
            

            return true;
        }
        /// <summary>
        /// Links the given voucher rows to header voeId in a single batch. A null list is treated
        /// as empty and then rejected. The IDs are joined with commas, for example 12,15,20, and
        /// passed to GetDecimalValue. Any result other than 0 is reported as an unbalanced
        /// selection and nothing is saved.
        /// </summary>
        public bool Add(List<int> lstViIds, int voeId , HesabdariDBDataContext db)
        {

            SystemActivationBll sysBll = new SystemActivationBll(CurrentUser);
            sysBll.IsActiveManagementAccountSystem(db);

            if (lstViIds == null)
                lstViIds = new List<int>();
            if (lstViIds.Count == 0)
            {
                res.FarsiMessage = "سطری از سند را انتخاب کنید";
                throw new HiException(res);
            }
            var p = vieDa.GetDecimalValue(string.Join(",", lstViIds),db);
            if (p != 0)
            {
                res.FarsiMessage = "سند انتخاب شده متوازن نیست";
                throw new HiException(res);
            }
            // RowNumber starts at 1 and follows the order of lstViIds, so IDs 12, 15 and 20 get
            // row numbers 1, 2 and 3. Duplicate IDs are not removed, and each one gets its own
            // row.
            var rowNumber = 1;

            List<VoucherElectronicOfficeItem> lstNewSanadElectoncOfficeItem = new List<VoucherElectronicOfficeItem>();
            foreach (var s in lstViIds)
            {
                lstNewSanadElectoncOfficeItem.Add(new VoucherElectronicOfficeItem { VEO_ID = voeId, VI_ID = s, RowNumber = rowNumber++ });
            }

         
            // All items are written in a single call after the whole list has been built.
            vieDa.AddVoucherElectronicOfficeItems(lstNewSanadElectoncOfficeItem, db);

            res.FarsiMessage = FarsiMessages.BargehSabtShod;

            return true;

        }
        /// <summary>
        /// Single-item add. It makes no existence or duplicate check, only the activation check
        /// after the empty validation.
        /// </summary>
        public bool Add(VoucherElectronicOfficeItem entity, HesabdariDBDataContext db)
        {
            CheckValidation(entity, FormActionType.ADD, db);
                   
            
            SystemActivationBll sysBll = new SystemActivationBll(CurrentUser);
            sysBll.IsActiveManagementAccountSystem(db);

            
            vieDa.AddVoucherElectronicOfficeItem(entity, db);

            res.FarsiMessage = FarsiMessages.BargehSabtShod;

            return true;

        }

        /// <summary>
        /// The item must already exist by ID before it is updated; the activation check runs first.
        /// </summary>
        public bool Update(VoucherElectronicOfficeItem entity, HesabdariDBDataContext db)
        {
            SystemActivationBll sysBll = new SystemActivationBll(CurrentUser);
            sysBll.IsActiveManagementAccountSystem(db);

            CheckValidation(entity, FormActionType.UPDATE, db);

            if (!vieDa.ExistsVoucherElectronicOfficeItem(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            vieDa.UpdateVoucherElectronicOfficeItem(entity, db);

            res.FarsiMessage = FarsiMessages.RecordUpdated;

            return true;


        }

        /// <summary>
        /// Checks that the item exists, then removes it by ID.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {

            if (!vieDa.ExistsVoucherElectronicOfficeItem(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            VoucherElectronicOfficeItem entityModel = GetByID(id, db);

           
            vieDa.DeleteVoucherElectronicOfficeItemById(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            
            return true;


        }
        /// <summary>
        /// Deletes every item of a header without first checking that any exist.
        /// VoucherElectronicOfficeBll.Delete calls this before removing the header.
        /// </summary>
        public bool DeleteByVEO_ID(int veoId, HesabdariDBDataContext db)
        {


            vieDa.DeleteVoucherElectronicOfficeItemsByOfficeId(veoId, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;

            return true;
        }

        /// <summary>
        /// Returns the repository's result directly, with no existence check.
        /// </summary>
        public VoucherElectronicOfficeItem GetByID(int id, HesabdariDBDataContext db)
        {

            VoucherElectronicOfficeItem entity = vieDa.FindVoucherElectronicOfficeItemById(id, db);
            return entity;
        }      
    }
}

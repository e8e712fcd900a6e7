/*
 * Keeps the bargeh_taxes rows (BargehTax) and, next to them, MatterProperty rows written through a
 * MatterPropertyBll built with the user given to the constructor: adding a tax row writes one with
 * Dom_ID 1232, editing one with 1233 and deleting one with 1234. Every method works on the
 * HesabdariDBDataContext the caller passes, and every method that writes calls SaveChanges itself,
 * so each call commits its own changes. Beside plain lookups and single-column setters, it hands
 * out the next row ID and a per-Pro_ID_VahedMali serial from the current maxima. GetHeaderPrints
 * runs one hand-written SQL query that joins the tax rows to vehicle, people and property views
 * for printing.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.BargehTax_BLL.Models;
using ALSARIA.Trade.Contractor_BLL;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using ALSARIA.WorkflowManagement_BLL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tax.Services
{
    internal class BargehTaxRepository
    {
         /// <summary>
         /// The user each MatterPropertyBll in this class is built with; it is set once in the
         /// constructor and then only read.
         /// </summary>
         private readonly CurrentUserView Currentuser;
        public BargehTaxRepository(CurrentUserView Currentuser)
        {
            this.Currentuser = Currentuser;
        }

        /// <summary>
        /// Saves the new row first, then stores a JSON copy of the model as a MatterProperty for
        /// model.Mat_ID with Dom_ID 1232. Because the JSON is taken after SaveChanges, it reflects
        /// the model as it stands after that save. The result is always true, so failures reach the
        /// caller only as exceptions.
        /// </summary>
        public  bool AddTax(BargehTax model, HesabdariDBDataContext db)
        {
            // ثبت رکورد جدید
            db.BargehTaxs.Add(model);
            db.SaveChanges();

            // تبدیل مدل به رشته JSON
            string jsonValue = ALSARIA.Utility.Json.ToJson(model);

            // ذخیره JSON در جدول ویژگی‌های موضوع مالیات
            MatterPropertyBll matterPropertyBll = new MatterPropertyBll(Currentuser);
            MatterProperty matterProperty = new MatterProperty()
            {
                Mat_ID = model.Mat_ID,
                Dom_ID = 1232,
                Value = jsonValue
            };
            matterPropertyBll.Add(matterProperty, db);

            return true;
        }


        /// <summary>
        /// Writes all models with one SaveChanges, then adds one MatterProperty per model, with a
        /// new MatterPropertyBll each time, as AddTax does. An empty list adds nothing and still
        /// returns true.
        /// </summary>
        public  bool AddTaxes(List<BargehTax> models, HesabdariDBDataContext db)
        {
            db.BargehTaxs.AddRange(models);
            db.SaveChanges();

            foreach (var bargeh in models)
            {
                // تبدیل مدل به رشته JSON
                string jsonValue = ALSARIA.Utility.Json.ToJson(bargeh);

                // ذخیره JSON در جدول ویژگی‌های موضوع مالیات
                MatterPropertyBll matterPropertyBll = new MatterPropertyBll(Currentuser);
                MatterProperty matterProperty = new MatterProperty()
                {
                    Mat_ID = bargeh.Mat_ID,
                    Dom_ID = 1232,
                    Value = jsonValue
                };
                matterPropertyBll.Add(matterProperty, db);
            }

            return true;
        }

        /// <summary>
        /// Counts every row in BargehTaxs, with no filter on matter or Pro_ID_VahedMali.
        /// </summary>
        public  int Count(HesabdariDBDataContext db)
        {
            int result = db.BargehTaxs.Count();
            return result;
        }
        /// <summary>
        /// The change record is written before the change is applied. Its Mat_ID comes from the
        /// stored row, so it keeps the old value even when model.Mat_ID differs. Its Value holds
        /// matterTranslateId and its Description holds the JSON of the new model. The stored row is
        /// found by model.ID alone, and ID itself is never copied.
        /// </summary>
        public  bool UpdateTax(string matterTranslateId, BargehTax model, HesabdariDBDataContext db)
        {
            var bargehTax = GetTaxById(model.ID, db);

            // ثبت تاریخچه تغییرات
            string jsonValue = ALSARIA.Utility.Json.ToJson(model);
            MatterPropertyBll matterPropertyBll = new MatterPropertyBll(Currentuser);
            MatterProperty matterProperty = new MatterProperty()
            {
                Mat_ID = bargehTax.Mat_ID,
                Dom_ID = 1233,
                Value = matterTranslateId,
                Description = jsonValue
            };
            matterPropertyBll.Add(matterProperty, db);

            // انجام تغییرات
            bargehTax.FC_ID = model.FC_ID;
            bargehTax.Pro_ID_VahedMali = model.Pro_ID_VahedMali;
            bargehTax.Mat_ID = model.Mat_ID;
            bargehTax.Dom_ID_TaxBillType = model.Dom_ID_TaxBillType;
            bargehTax.Dom_ID_TaxPatternType = model.Dom_ID_TaxPatternType;
            bargehTax.Dom_ID_TaxSettlementType = model.Dom_ID_TaxSettlementType;
            bargehTax.Dom_ID_CustomerType = model.Dom_ID_CustomerType;
            bargehTax.Mat_ID_Bargeh = model.Mat_ID_Bargeh;
            bargehTax.Description = model.Description;
            bargehTax.BT_ID = model.BT_ID;
            bargehTax.Dom_ID_TaxSubjectType = model.Dom_ID_TaxSubjectType;
            bargehTax.JsonData = model.JsonData;
            bargehTax.UID = model.UID;
            bargehTax.TaxId = model.TaxId;
            bargehTax.ReferenceNumber = model.ReferenceNumber;
            bargehTax.Error = model.Error;
            bargehTax.Warning = model.Warning;
            bargehTax.DateTime = model.DateTime;
            bargehTax.Dom_ID_TaxStatus = model.Dom_ID_TaxStatus;
            bargehTax.Serial = model.Serial;

            // This single SaveChanges writes every field copied above; any BargehTax member not
            // assigned above keeps its stored value.
            db.SaveChanges();

            return true;
        }
        /// <summary>
        /// Any is tested first because Max over an empty set throws. Otherwise the next ID is one
        /// above the highest, so IDs 4 and 9 give 10, and gaps left by deleted rows are not reused.
        /// </summary>
        public  int GetNextId(HesabdariDBDataContext db)
        {
            if (!db.BargehTaxs.Any())
            {
                return 1;
            }
            var result = db.BargehTaxs.Max(c => c.ID) + 1;
            return result;
        }
        public  bool ExistsById(int id, HesabdariDBDataContext db)
        {
            var result = db.BargehTaxs.Any(c => c.ID == id);
            return result;
        }
        /// <summary>
        /// Tells whether some other row already points at this Mat_ID_Bargeh. With id 5, it is true
        /// only if a row whose ID is not 5 has that matter, so the row being edited does not count
        /// against itself.
        /// </summary>
        public  bool ExistsForMatterExcludingId(long matId, int id, HesabdariDBDataContext db)
        {
            var result = db.BargehTaxs.Any(c => c.Mat_ID_Bargeh == matId && c.ID != id);
            return result;
        }
        public  List<string> GetTaxCodes(List<long> matIds, HesabdariDBDataContext db)
        {
            return null;
        }
        /// <summary>
        /// Returns null when no row has this ID.
        /// </summary>
        public  BargehTax GetTaxById(int id, HesabdariDBDataContext db)
        {
            var result = db.BargehTaxs.FirstOrDefault(c => c.ID == id);
            return result;
        }
        /// <summary>
        /// The record with Dom_ID 1234, Value matterTranslateId and the stored row's Mat_ID is
        /// built while the row is still loaded. The removal is then written by the SaveChanges
        /// below.
        /// </summary>
        public  bool DeleteTax(string matterTranslateId, int id, HesabdariDBDataContext db)
        {
            // بازیابی رکورد مالیات از دیتابیس
            BargehTax bargehTax = db.BargehTaxs.FirstOrDefault(c => c.ID == id);

            // ثبت تاریخچه حذف
            MatterPropertyBll matterPropertyBll = new MatterPropertyBll(Currentuser);
            MatterProperty matterProperty = new MatterProperty()
            {
                Mat_ID = bargehTax.Mat_ID,
                Dom_ID = 1234,
                Value = matterTranslateId
            };
            matterPropertyBll.Add(matterProperty, db);

            // حذف مالیات از لیست مالیات‌ها و ذخیره تغییرات
            db.BargehTaxs.Remove(bargehTax);
            db.SaveChanges();

            return true;
        }


        /// <summary>
        /// Overwrites both columns together, so passing null for one of them clears it.
        /// </summary>
        public  bool SetErrorAndWarning(int taxId, string error, string warning, HesabdariDBDataContext db)
        {
            var model = GetTaxById(taxId, db);
            model.Error = error;
            model.Warning = warning;
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Serials are counted separately for each Pro_ID_VahedMali. A unit with no rows returns 0,
        /// not 1 as GetNextId does for an empty table.
        /// </summary>
        public  int GetNextSerial(int proIdVahedMali, HesabdariDBDataContext db)
        {
            if (!db.BargehTaxs.Where(c => c.Pro_ID_VahedMali == proIdVahedMali).Any())
            {
                return 0;
            }
            var query = db.BargehTaxs.Where(c => c.Pro_ID_VahedMali == proIdVahedMali);
            // Serial is text, so its maximum is taken in memory after AsEnumerable, on the ToInt
            // values. This loads every serial of the unit. Serials "9" and "10" give 11, where a
            // text Max would pick "9". Null serials are turned into "" before ToInt.
            var result = query.Select(c => c.Serial ?? "").AsEnumerable().Max(s => s.ToInt()) + 1;
            return result;
        }
        /// <summary>
        /// Compares the serial text exactly within one Pro_ID_VahedMali, so "07" and "7" count as
        /// different serials here.
        /// </summary>
        public  bool ExistsBySerial(int proIdVahedMali, string serial, HesabdariDBDataContext db)
        {
            var result = db.BargehTaxs.Any(c => c.Pro_ID_VahedMali == proIdVahedMali && c.Serial == serial);
            return result;
        }
        public  bool SetSerial(int taxId, string serial, HesabdariDBDataContext db)
        {
            var model = GetTaxById(taxId, db);
            model.Serial = serial;
            db.SaveChanges();
            return true;
        }


        /// <summary>
        /// Stores the enum's numeric value as the domain id. GetHeaderPrints gives a named label
        /// only for 1273, 1274 and 1275, and a fallback label for any other value.
        /// </summary>
        public  bool SetStatus(int taxId, BargehStatusTypeInTax status, HesabdariDBDataContext db)
        {
            var model = db.BargehTaxs.FirstOrDefault(c => c.ID == taxId);
            model.Dom_ID_TaxStatus =(int) status;
            db.SaveChanges();
            return true;
        }

        public  bool SetJsonData(int taxId, string jsonData, HesabdariDBDataContext db)
        {
            var model = db.BargehTaxs.FirstOrDefault(c => c.ID == taxId);
            model.JsonData = jsonData;
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// taxId selects the row by ID; taxApiId is the value written to the TaxId column.
        /// </summary>
        public  bool SetTaxId(int taxId, string taxApiId, HesabdariDBDataContext db)
        {
            var model = db.BargehTaxs.FirstOrDefault(c => c.ID == taxId);
            model.TaxId = taxApiId;
            db.SaveChanges();
            return true;
        }

        public  bool SetUid(int taxId, string uid, HesabdariDBDataContext db)
        {
            var model = db.BargehTaxs.FirstOrDefault(c => c.ID == taxId);
            model.UID = uid;
            db.SaveChanges();
            return true;
        }

        public  bool SetReferenceNumber(int taxId, string referenceNumber, HesabdariDBDataContext db)
        {
            var model = db.BargehTaxs.FirstOrDefault(c => c.ID == taxId);
            model.ReferenceNumber = referenceNumber;
            db.SaveChanges();
            return true;
        }

        public  bool SetDateTime(int taxId, DateTime? dateTime, HesabdariDBDataContext db)
        {
            var model = db.BargehTaxs.FirstOrDefault(c => c.ID == taxId);
            model.DateTime = dateTime;
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Returns the highest row ID among the rows for this Mat_ID_Bargeh. When IDs come from
        /// GetNextId, this is the row added last.
        /// </summary>
        public  int GetMaxIdByMatter(long matIdBargeh, HesabdariDBDataContext db)
        {
            var result = db.BargehTaxs.Where(c => c.Mat_ID_Bargeh == matIdBargeh).Max(c => c.ID);
            return result;
        }
        /// <summary>
        /// Input with any character other than a letter, a digit, white space or one of , ' - _ .
        /// returns an empty list before any SQL is built. Null passes this check and is handled as
        /// empty text by ToSqlStringList.
        /// </summary>
        public  List<BargehTaxHeaderPrint> GetHeaderPrints(string matterTranslateIds, HesabdariDBDataContext db)
        {
            if (matterTranslateIds != null && matterTranslateIds.Any(ch => !char.IsLetterOrDigit(ch) && !char.IsWhiteSpace(ch) && ",'-_.".IndexOf(ch) < 0))
            {
                return new List<BargehTaxHeaderPrint>();
            }

            // An input with no usable items, such as null, "" or ",,", gives an empty list here.
            // The query is therefore never run with an empty "in ( )".
            string uidList = ToSqlStringList(matterTranslateIds);
            if (uidList.Length == 0)
            {
                return new List<BargehTaxHeaderPrint>();
            }

            // Each tax row is left-joined to its vehicle (Mat_ID_Bargeh), to that vehicle's owner
            // (OS_mat_id) and driver (Driver_mat_id) in People_View, and to Property_View titles,
            // so a row with no match still appears with nulls. CASE turns domain ids into small
            // codes: Dom_ID_TaxPatternType 1234 gives TP 5 and an unlisted one gives 0, and a
            // Dom_ID_CustomerType outside 1212, 1214 and 1220 gives 99. DateTime is split into
            // DateIssue, its first eight formatted digits, and TimeIssue, the rest. Only rows
            // whose UID is in uidList are selected.
            var sqlCommand = @"
select DATEDIFF(day, Veh.ContractFromDate, Veh.ContractToDate) as RentDays , bargehtax.ID,bargehtax.Mat_ID_Bargeh,
bargehtax.UID,bargehtax.TaxId,case when bargehtax.DateTime is not null
						then SUBSTRING(FORMAT ( bargehtax.DateTime, 'yyyyMMddHHmmss' ),0,9) else null end as 'DateIssue',
bargehtax.ReferenceNumber,bargehtax.Warning,bargehtax.Error, SUBSTRING(FORMAT ( bargehtax.DateTime, 'yyyyMMddHHmmss' ),9,15) as 'TimeIssue',
case when bargehtax.Dom_ID_TaxPatternType=1232 
then 10  
when bargehtax.Dom_ID_TaxPatternType=1234 
then 5 
when bargehtax.Dom_ID_TaxPatternType=1237 then 7  
when bargehtax.Dom_ID_TaxPatternType=1238 then 8  
when bargehtax.Dom_ID_TaxPatternType=1239 then 9  
else  0 end  
as 'TP'  ,bargehtax.Dom_ID_TaxPatternType,case when bargehtax.Dom_ID_TaxStatus=1274 
then 'پیش نویس' 
when bargehtax.Dom_ID_TaxStatus=1275 then 'نهایی'  
when bargehtax.Dom_ID_TaxStatus=1273 then 'ارسالی'  else 'ندارد'
  end	
as 'TaxStatus' ,veh.FirstName + ' ' + veh.LastName as 'VehicleFullname',veh.PersonnelCode as 'VehicleCode' ,
 veh.NationalCode as 'VehicleCodeMeli' ,case when bargehtax.Dom_ID_TaxBillType= 1221 
	then 1 else 2
 end
  as 'TaxBillType',bargehtax.Dom_ID_TaxBillType,case when bargehtax.Dom_ID_TaxSettlementType= 1248 
	then 1 else 2
 end
  as 'TaxSettlementType',bargehtax.Dom_ID_TaxSettlementType,
 case when bargehtax.Dom_ID_TaxSubjectType= 1227 
	then 1
 when bargehtax.Dom_ID_TaxSubjectType= 1229 
	then 2
 when bargehtax.Dom_ID_TaxSubjectType= 1244 
	then 3
else 0
 end
  as 'TaxSubjectType',bargehtax.Dom_ID_TaxSubjectType,
  '' as 'Invoicenumber' ,
  case when bargehtax.Dom_ID_CustomerType= 1212 
	then 1
	when bargehtax.Dom_ID_CustomerType= 1214 
	then 2
	when bargehtax.Dom_ID_CustomerType= 1220
	then 3
	else 99
  end
  as 'CustomerType' ,
     null as 'CustomerFirstName',
	   null  as 'CustomerLastName'  ,
	 null as 'CustomerPersonalCode'  ,
	null as 'CustomerNationalCode',
	  null as 'CompanyTitle' ,
 null as 'AgreementCodeTax'  ,
	case when Veh.Driver_mat_id is null then null else emp.FirstName + ' '   +emp.LastName  
	end 
	 as 'DriverFullname' ,
	 case when Veh.Driver_mat_id is null then null else emp.PersonnelCode  
	end 
	 as 'DriverCode' ,
	case when Veh.Driver_mat_id is null then null else emp.NationalCode 
	end 
	 as 'DriverNationalCode' ,
 case when emp.Mat_ID is null then null else 
 (select top (1)StartDate from [PersonnelState_View] where Mat_ID=bargehTax.Mat_ID_Bargeh order by ID desc   
) end as 'PersonelIncrementRightStartDate'   
, 	bargehtax.ManageVehicleType as 'VehicleType' ,
 case when Veh.OS_mat_id is null then null else os.FirstName + ' '   +os.LastName  
	end 
	 as 'VehicleOwnerName' ,
 case when Veh.OS_mat_id is null then null else os.PersonnelCode  
	end 
	 as 'VehicleOwnerCode',
	case when Veh.OS_mat_id is null then null else os.NationalCode 
	end 
	 as 'VehicleOwnerNationalCode' ,bargehtax.Serial 'VahedMali', 		
 veh.Pro_ID_GuarantorPartnerCompany  as  'CompanyId'	,
 veh.Pro_ID_Exploiter as 'VehicleType' 
,pro_exploiter.Title as 'VehicleTypeTitle'
,bargehtax.[Pro_ID_VahedMali]
,pro_VM.Title  as 'VahedMaliTitle'
from bargeh_taxes bargehTax 
left join Vehicle_View veh on bargehTax.Mat_ID_Bargeh= veh.Mat_ID
left join People_View os on veh.OS_mat_id= os.Mat_ID 
left join People_View emp on veh.Driver_mat_id= emp.Mat_ID  
left join Property_View pro_exploiter on pro_exploiter.PRO_ID=Veh.Pro_ID_Exploiter
left join Property_View pro_VM on pro_VM.PRO_ID=bargehTax.[Pro_ID_VahedMali]


where UID in ( " + uidList + "" +
"					)" +
"group by case when bargehtax.DateTime is not null\r\nthen SUBSTRING(FORMAT ( bargehtax.DateTime, 'yyyyMMddHHmmss' ),0,9) else null end  , "
+  "Veh.ContractFromDate,Veh.ContractToDate,"
+"							SUBSTRING(FORMAT ( bargehtax.DateTime, 'yyyyMMddHHmmss' ),9,15)	,bargehtax.ID,bargehtax.Mat_ID_Bargeh,"
+ "							bargehtax.UID,bargehtax.TaxId "
+ ",bargehtax.ReferenceNumber,bargehtax.Warning ,"
+ "							bargehtax.Error,bargehtax.Dom_ID_TaxPatternType,	"
+ "							case when bargehtax.Dom_ID_TaxPatternType=1232 "
+"								then 10  "
+"								when bargehtax.Dom_ID_TaxPatternType=1234 "
+"								then 5 "
+"								when bargehtax.Dom_ID_TaxPatternType=1237 then 7  "
+"								when bargehtax.Dom_ID_TaxPatternType=1238 then 8  "
+"								when bargehtax.Dom_ID_TaxPatternType=1239 then 9  "
+"								else  0 end  "
+"							as 'TP' ,"
+"							case when bargehtax.Dom_ID_TaxStatus=1274 "
+"							then 'پیش نویس' "
+"							when bargehtax.Dom_ID_TaxStatus=1275 then 'نهایی'  "
+"							when bargehtax.Dom_ID_TaxStatus=1273 then 'ارسالی'  else 'ندارد'"
+"  end	"
+"as 'TaxStatus' "
+",veh.PersonnelCode  "
+",veh.NationalCode "
 +",case when bargehtax.Dom_ID_TaxBillType= 1221 "
+"	then 1 else 2" 
+" end" 
+"  as 'TaxBillType'" 
+",bargehtax.Dom_ID_TaxBillType," 
+",case when bargehtax.Dom_ID_TaxSettlementType= 1248 "
+"	then 1 else 2"
+" end"
+"  as 'TaxSettlementType',bargehtax.Dom_ID_TaxSettlementType,"
+" case when bargehtax.Dom_ID_TaxSubjectType= 1227 "
+"	then 1"
+" when bargehtax.Dom_ID_TaxSubjectType= 1229 "
+"	then 2"
+" when bargehtax.Dom_ID_TaxSubjectType= 1244 "
+" 	then 3"
+" else 0"
+" end"
+"  as 'TaxSubjectType',bargehtax.Dom_ID_TaxSubjectType,"
+"  '' as 'Invoicenumber' ,"
+"  case when bargehtax.Dom_ID_CustomerType= 1212 "
+"	then 1"
+"	when bargehtax.Dom_ID_CustomerType= 1214 "
+"	then 2"
+"	when bargehtax.Dom_ID_CustomerType= 1220"
+"	then 3"
+"	else 99"
+"  end"
+"  as 'CustomerType' ,"
+"     null as 'CustomerFirstName',"
+"	   null  as 'CustomerLastName'  ,"
+"	 null as 'CustomerPersonalCode'  ,"
+"	null as 'CustomerNationalCode',"
+"	  null as 'CompanyTitle' ,"
+" null as 'AgreementCodeTax'  ,"
+"	case when Veh.Driver_mat_id is null then null else emp.FirstName + ' '   +emp.LastName  "
+"	end "
+"	 as 'DriverFullname' ,"
+"	 case when Veh.Driver_mat_id is null then null else emp.PersonnelCode  "
+"	end "
+"	 as 'DriverCode' ,"
+"	case when Veh.Driver_mat_id is null then null else emp.NationalCode " 
+"	end "
+"	 as 'DriverNationalCode' ,"
+" case when emp.Mat_ID is null then null else "
+" (select top (1)StartDate from [PersonnelState_View] where Mat_ID=bargehTax.Mat_ID_Bargeh order by ID desc   "
+") end as 'PersonelIncrementRightStartDate'   "
+" "
+", "+ 	" bargehtax.ManageVehicleType  "
+"	 as 'VehicleType' ,"
+" case when Veh.OS_mat_id is null then null else os.FirstName + ' '   +os.LastName  "
+"	end "
+"	 as 'VehicleOwnerName' ,"
+" case when Veh.OS_mat_id is null then null else os.PersonnelCode  "
+"	end "
+"	 as 'VehicleOwnerCode',"
+"	case when Veh.OS_mat_id is null then null else os.NationalCode " 
+"	end "
+"	 as 'VehicleOwnerNationalCode'" 
+" ,bargehtax.Serial "
+" ,veh.Pro_ID_GuarantorPartnerCompany 	"
+"  as  'CompanyId'	" 
+",veh.Pro_ID_Exploiter as 'VehicleType' "
+",Veh.VehicleType_mat_id "
+",pro_exploiter.Title  as 'VehicleTypeTitle'"
+",bargehtax.[Pro_ID_VahedMali]"
+",pro_VM.Title 'VahedMaliTitle'"

+"							from bargeh_taxes bargehTax "
+"							left join Vehicle_View veh on bargehTax.Mat_ID_Bargeh= veh.Mat_ID"
+"							left join People_View os on veh.OS_mat_id= os.Mat_ID "
+"							left join People_View emp on veh.Driver_mat_id= emp.Mat_ID " 
+"							left join Property_View pro_exploiter on pro_exploiter.PRO_ID=Veh.Pro_ID_Exploiter"
+"left join Property_View pro_VM on pro_VM.PRO_ID=bargehTax.[Pro_ID_VahedMali]"


;

            // The GROUP BY text concatenated above repeats the SELECT expressions one by one, so a
            // column added or changed in the SELECT has to be changed there as well.
            var res = db.ExecuteQuery<BargehTaxHeaderPrint>(sqlCommand);

            return res;
        }
        /// <summary>
        /// Turns a comma list into quoted SQL literals. " a1, 'b2' ,, c'd " splits into four parts.
        /// Trimming, dropping the empty part and stripping one pair of outer quotes leaves a1, b2
        /// and c'd, and doubling inner quotes then gives 'a1','b2','c''d'. Null gives "".
        /// </summary>
        private static string ToSqlStringList(string values)
        {
            var items = (values ?? "").Split(',')
                .Select(v => v.Trim())
                .Where(v => v.Length > 0)
                .Select(v => v.Length >= 2 && v[0] == '\'' && v[v.Length - 1] == '\'' ? v.Substring(1, v.Length - 2) : v)
                .Select(v => "'" + v.Replace("'", "''") + "'");
            return string.Join(",", items);
        }
        /// <summary>
        /// A company with this NationalCode wins. Only when its title is missing or empty are
        /// people searched by Name, and "" is returned when neither table has a match.
        /// </summary>
        public  string GetCompanyOrPersonTitle(string nationalCode, HesabdariDBDataContext db)
        {
            string title = "";
            title = db.Companies.Where(c => c.NationalCode == nationalCode).Select(c => c.Title).FirstOrDefault() ?? "";
            if (string.IsNullOrEmpty(title))
            {
                title = db.Peoples.Where(c => c.NationalCode == nationalCode).Select(c => c.Name).FirstOrDefault() ?? "";
            }
            return title;
        }
        /// <summary>
        /// Returns the IDs of all tax rows whose Mat_ID_Bargeh is in the list, in no stated order.
        /// An empty list gives an empty result.
        /// </summary>
        public List<int> GetTaxIdsByMatters(List<long> matIdBargehs, HesabdariDBDataContext db)
        {
            var result = db.BargehTaxs.Where(c => matIdBargehs.Contains(c.Mat_ID_Bargeh)).Select(c => c.ID).ToList();
            return result;
        }
    }

}

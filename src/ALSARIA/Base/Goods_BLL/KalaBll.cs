/*
 * Business-layer service for goods records. It checks the current user's permission for each
 * operation, validates and normalizes input, and hands the reads and writes to one KalaDal
 * instance, passing along the caller's data context or SQL connection. Failures are reported by
 * filling the inherited res object with a Farsi message and throwing HiException with it, so
 * callers get the text from the exception rather than from a return value. Add and Update share
 * one pipeline: licence count limit, required fields, scoped code uniqueness, default lookups and
 * optional barcode auto-creation, with barcodes and dynamic properties attached before the DAL
 * write. Bulk price, discount and visitor-percent edits check the selection, a percent from 0 up
 * to but not including 100 and, for prices, a level from 1 to 6 before delegating.
 */
using System.Linq;
using System.Text;

using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Common_BLL;
using ALSARIA.Authentication_BLL;
using ALSARIA.Enums;
using ALSARIA.Controls_BLL;
using System.Data.SqlClient;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Store.Account.Dependency_BLL;
using ALSARIA.Finance.CorporateAccounting_BLL;
using ALSARIA.Base.Goods_BLL.Models;

namespace ALSARIA.Base.Goods_BLL
{

    /// <summary>
    /// Goods service bound to one user. Every permission check, licence check and settings lookup
    /// uses the CurrentUser given to the constructor. The res object inherited from BaseClassBLL
    /// carries the message for both success and failure, so after a call it holds whichever message
    /// that call set last.
    /// </summary>
    public class KalaBll : BaseClassBLL<kala>
    {
        /// <summary>
        /// Callback shape for progress reporting: a percentage, a text label and a flag saying
        /// whether the work has finished.
        /// </summary>
        public delegate void delPercent(int p, string s, bool Done);
        /// <summary>
        /// One DAL instance is created in the constructor and reused by every method. The data
        /// context or connection is passed on each call rather than stored here.
        /// </summary>
        readonly Dal.KalaDal kalaDal;
        public bool DoneThread = false;
        /// <summary>
        /// Input for SaveAutoSanadAllToOneThread, which takes no parameters. This field and
        /// lstCustomSanad must be assigned before that method runs.
        /// </summary>
        public CustomSanad customSanad;
        public List<int> lstCustomSanad;
        /// <summary>
        /// Account ids read by SaveAutoSanadAllToOneThread. They stay zero until a caller sets
        /// them.
        /// </summary>
        public long Kol_ID_Eftetehieh = 0, Moin_ID_Eftetehieh = 0;
        public KalaBll(CurrentUserView currentUser) : base(currentUser)
        {
            kalaDal = new Dal.KalaDal();
        }
        /// <summary>
        /// Throws when a limited licence already holds more goods than allowed. Only the FanavarV1
        /// and Trial licence types are limited, and develop mode skips the check entirely. The
        /// count is taken before the new row is written. With exactly 50 goods stored, an Add still
        /// passes and produces the 51st. With 51 stored, both Add and Update are refused.
        /// </summary>
        void CheckGoodsCountLimit(HesabdariDBDataContext db)
        {
            var noeGhofl = new SystemActivationBll(CurrentUser).GetLicenceType(db);
            if (noeGhofl != NoeGhofl.FanavarV1 && noeGhofl != NoeGhofl.Trial)
                return;

            if (CurrentUser.Current.IsDevelopMode)
                return;

            if (kalaDal.GetCountKala(db) > 50)
            {
                // The message names the licence type that hit the limit by choosing between the V1
                // and Trial captions.
                res.FarsiMessage = string.Format(FarsiMessages.StockCountMessage, noeGhofl == NoeGhofl.FanavarV1 ? FarsiMessages.V1 : FarsiMessages.Trial);
                throw new HiException(res);
            }
        }

        /// <summary>
        /// Hidden from debugger variable windows so only the Percent property shows there. The
        /// property passes values through with no range checking.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        int _Percent;
        public int Percent
        {
            get { return this._Percent; }
            set { this._Percent = value; }
        }

        /// <summary>
        /// Hidden from debugger views like _Percent. PercentString stores and returns whatever text
        /// is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string _PercentString;
        public string PercentString
        {
            get { return this._PercentString; }
            set { this._PercentString = value; }
        }

        /// <summary>
        /// Column-set headers for the goods grid. Each entry's Name is the resource key itself,
        /// taken with nameof. The ColumnSetName of each column built in Init refers to these names,
        /// so renaming a key here must be matched there. Priority gives the display order of the
        /// sets.
        /// </summary>
        public List<IntializeColumnSetGrid> InitGroup()
        {
            var lst = new List<IntializeColumnSetGrid>();

            lst.Add(new IntializeColumnSetGrid()
            {
                Caption = FarsiMessages.BasicInformation,
                Name = nameof(FarsiMessages.BasicInformation),
                Priority = 1
            });

            lst.Add(new IntializeColumnSetGrid()
            {
                Caption = FarsiMessages.PriceComputing,
                Name = nameof(FarsiMessages.PriceComputing),
                Priority = 2
            });

            lst.Add(new IntializeColumnSetGrid()
            {
                Caption = FarsiMessages.InventoryControl,
                Name = nameof(FarsiMessages.InventoryControl),
                Priority = 3
            });

            lst.Add(new IntializeColumnSetGrid()
            {
                Caption = FarsiMessages.TechnicalInformation,
                Name = nameof(FarsiMessages.TechnicalInformation),
                Priority = 4
            });

            lst.Add(new IntializeColumnSetGrid()
            {
                Caption = FarsiMessages.Other,
                Name = nameof(FarsiMessages.Other),
                Priority = 4
            });

            return lst;
        }

        /// <summary>
        /// Column definitions for the goods grid, each assigned to one of the column sets from
        /// InitGroup. Entity-backed columns use nameof, so renaming a kala property without
        /// updating them stops compilation. RelatedCodeKala and the S1–S3 and P1–P3 columns are
        /// plain strings, and they must match the field names of the data the grid is given.
        /// </summary>
        public List<IntializeGrid> Init()
        {
            var lst = new List<IntializeGrid>();

            lst.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(Entity.kala.ID),
                NameFarsiCol = FarsiMessages.Code,
                ColumnSetName = nameof(FarsiMessages.BasicInformation)
            });

            // The technical code is the only column flagged CanEdit and the only one given an
            // explicit text column type.
            lst.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(Entity.kala.Code),
                NameFarsiCol = FarsiMessages.TechnicalCode,
                ColumnType = JanusColumnType.Text,
                CanEdit = true,
                ColumnSetName = nameof(FarsiMessages.BasicInformation)
            });

            lst.Add(new IntializeGrid()
            {
                NameEnglishCol = "RelatedCodeKala",
                NameFarsiCol = FarsiMessages.RelatedCodeKala,
                ColumnSetName = nameof(FarsiMessages.BasicInformation)
            });

            lst.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(Entity.kala.Name),
                NameFarsiCol = FarsiMessages.Title,
                ColumnSetName = nameof(FarsiMessages.BasicInformation)
            });

            lst.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(Entity.kala.Pro_ID_VahedMali),
                NameFarsiCol = FarsiMessages.Vahed,
                ColumnSetName = nameof(FarsiMessages.BasicInformation),
                IsPercentWidth = true
            });

            lst.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(Entity.kala.Pro_ID_Grooh),
                NameFarsiCol = FarsiMessages.TavsifKala,
                ColumnSetName = nameof(FarsiMessages.BasicInformation),
                IsPercentWidth = true
            });

            // Sale prices 1 to 3 go under the price-computing set and purchase prices under
            // inventory control. The format "#,0." shows whole numbers with thousands separators,
            // so 1234567.8 displays as 1,234,568.
            lst.Add(new IntializeGrid()
            {
                NameEnglishCol = "S1",
                NameFarsiCol = FarsiMessages.GheimatForoosh1,
                ColumnSetName = nameof(FarsiMessages.PriceComputing),
                ColumnFormat = "#,0."
            });

            lst.Add(new IntializeGrid()
            {
                NameEnglishCol = "S2",
                NameFarsiCol = FarsiMessages.GheimatForoosh2,
                ColumnSetName = nameof(FarsiMessages.PriceComputing),
                ColumnFormat = "#,0."
            });
            lst.Add(new IntializeGrid()
            {
                NameEnglishCol = "S3",
                NameFarsiCol = FarsiMessages.GheimatForoosh3,
                ColumnSetName = nameof(FarsiMessages.PriceComputing),
                ColumnFormat = "#,0."
            });

            lst.Add(new IntializeGrid()
            {
                NameEnglishCol = "P1",
                NameFarsiCol = FarsiMessages.GheimatKharid1,
                ColumnSetName = nameof(FarsiMessages.InventoryControl),
                ColumnFormat = "#,0."
            });

            lst.Add(new IntializeGrid()
            {
                NameEnglishCol = "P2",
                NameFarsiCol = FarsiMessages.GheimatKharid2,
                ColumnSetName = nameof(FarsiMessages.InventoryControl),
                ColumnFormat = "#,0."
            });
            lst.Add(new IntializeGrid()
            {
                NameEnglishCol = "P3",
                NameFarsiCol = FarsiMessages.GheimatKharid3,
                ColumnSetName = nameof(FarsiMessages.InventoryControl),
                ColumnFormat = "#,0."
            });

            lst.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(Entity.kala.OnvaneVizhe),
                NameFarsiCol = FarsiMessages.OnvaneVijeh,
                ColumnSetName = nameof(FarsiMessages.Other)
            });

            lst.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(Entity.kala.NameEngGoods),
                NameFarsiCol = FarsiMessages.NameEngGoods,
                SumCol = true,
                ColumnSetName = nameof(FarsiMessages.Other)
            });

            lst.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(Entity.kala.NameTechnical),
                NameFarsiCol = FarsiMessages.NameTechnical,
                ColumnSetName = nameof(FarsiMessages.Other)
            });

            // The discount percent keeps up to two decimals, so 12.5 shows as 12.5. The visitor
            // percent below uses the whole-number format and would show 12.5 rounded.
            lst.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(Entity.kala.TakhfifDarsad),
                NameFarsiCol = FarsiMessages.KalaTakhfifDarsad,
                ColumnSetName = nameof(FarsiMessages.TechnicalInformation),
                ColumnFormat = "#,0.##"
            });

            lst.Add(new IntializeGrid()
            {
                NameEnglishCol = nameof(Entity.kala.VizitorDarsad),
                NameFarsiCol = FarsiMessages.KalaVizitorderDarsad,
                ColumnSetName = nameof(FarsiMessages.TechnicalInformation),
                ColumnFormat = "#,0."
            });

            // Runs after all entries are built, so every column ends up 100 wide regardless of
            // anything set in the initializers above.
            foreach (var item in lst)
                item.Width = 100;

            return lst;
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return kalaDal.Exists(id, db);
        }

        /// <summary>
        /// Unfiltered form. It passes 0 as the accounting unit and a null id list, which the
        /// five-argument overload turns into an empty list.
        /// </summary>
        public List<KalaView> GetAll(int fcId, int orgId, HesabdariDBDataContext db)
        {
            return GetAll(fcId, orgId, 0, null, db);
        }

        /// <summary>
        /// Requires View permission on the goods list. A null id list is replaced with an empty one
        /// so the DAL never receives null. What 0 or an empty list mean as filters is decided by
        /// KalaDal.GetAll.
        /// </summary>
        public List<KalaView> GetAll(int fcId, int orgId, int Pro_ID_VahedMali, List<int> lstIds, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_LIST.View, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }

            if (lstIds == null)
                lstIds = new List<int>();

            var lst = kalaDal.GetAll(fcId, orgId, Pro_ID_VahedMali, lstIds, db);

            return lst;
        }

        /// <summary>
        /// Besides View permission, when basic-information coding is per organization, a non-admin
        /// user may only list goods of an organization in their lstOrgIds. Admins skip that
        /// membership check.
        /// </summary>
        public List<kala> GetAllList(int orgId, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_LIST.View, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }

            if (new ConfigAuthenticationBll(CurrentUser).IsCodingToBasicInformationBasedOnOrgnization(db))
            {
                if (!CurrentUser.IsAdmin && !CurrentUser.lstOrgIds.Contains(orgId))
                {
                    res.FarsiMessage = FarsiMessages.UserCannotView;
                    throw new HiException(res);
                }
            }

            var lst = kalaDal.GetAllList(orgId, db);

            return lst;
        }

        /// <summary>
        /// The short overloads pass 0 for both warehouse and date. All four variants pass 0 as the
        /// second KalaDal argument. The context and connection forms differ only in how the DAL
        /// reaches the database.
        /// </summary>
        public double GetMojoodiKala(int fcId, int id, HesabdariDBDataContext db)
        {
            return GetMojoodiKala(fcId, id, 0, 0, db);
        }

        /// <summary>
        /// Warehouse and date limits are forwarded unchanged; their meaning at 0 is defined by
        /// KalaDal.
        /// </summary>
        public double GetMojoodiKala(int fcId, int id, int proIdAnbar, int toDate, HesabdariDBDataContext db)
        {
            return kalaDal.GetMojoodiKala(fcId, 0, id, proIdAnbar, toDate, db);
        }

        public double GetMojoodiKala(int fcId, int id, SqlConnection cnn)
        {
            return GetMojoodiKala(fcId, id, 0, 0, cnn);
        }

        public double GetMojoodiKala(int fcId, int id, int proIdAnbar, int toDate, SqlConnection cnn)
        {
            return kalaDal.GetMojoodiKala(fcId, 0, id, proIdAnbar, toDate, cnn);
        }

        public kala GetByID(int id, HesabdariDBDataContext db)
        {
            return kalaDal.GetByID(id, db);
        }

        /// <summary>
        /// Returns a new empty list for null or empty input without querying.
        /// </summary>
        public List<kala> GetByIDs(List<int> lstIds, HesabdariDBDataContext db)
        {
            if (lstIds == null || lstIds.Count == 0)
                return new List<kala>();

            return kalaDal.GetByIDs(lstIds, db);
        }

        /// <summary>
        /// Inserts a new goods record after a fixed sequence of checks; the first check that fails
        /// sets res and throws HiException before anything is written. Fields of the entity (ID,
        /// Code, defaults, BarCodes, KalaProperties, Mat_ID) are changed in place, and the caller's
        /// barcode list may gain an auto-created barcode. On success res holds the added message
        /// and true is returned.
        /// </summary>
        public bool Add(kala entity, List<BarCode> lstBarCode, List<KalaProperty> lstDynamicFields, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_LIST.Add, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }

            // Runs after the permission check and before field validation, so a user without Add
            // rights sees the permission message rather than the licence one.
            CheckGoodsCountLimit(db);

            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }

            if (entity.Pro_ID_Vahed <= 0)
            {
                res.FarsiMessage = FarsiMessages.UnitOfMeasureIsEmpty;
                throw new HiException(res);
            }

            if (entity.Pro_ID_Grooh <= 0)
            {
                res.FarsiMessage = FarsiMessages.GoodsDescriptionIsEmpty;
                throw new HiException(res);
            }

            // Read once and reused below. When true, code uniqueness, free-code search and barcode
            // lookup are scoped to the entity's accounting unit. When false, 0 is passed as the
            // scope.
            bool isCodingToBasicInformationBasedOnOrgnization = new ConfigAuthenticationBll(CurrentUser).IsCodingToBasicInformationBasedOnOrgnization(db);
            if (isCodingToBasicInformationBasedOnOrgnization)
            {
                if (!entity.Pro_ID_VahedMali.HasValue)
                {
                    res.FarsiMessage = FarsiMessages.AccountingUnitIsEmpty;
                    res.EnglishMessage = FarsiMessages.PleaseSelectAnAccountingUnit;
                    throw new HiException(res);
                }
            }

            // An ID of 0 means one is allocated here. A nonzero ID from the caller must not
            // already exist, or the duplicate-code message is raised.
            if (entity.ID == 0)
                entity.ID = kalaDal.FindFreeID(db);
            else if (kalaDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            // A blank code, or one that converts to 0, triggers automatic numbering. Any other
            // code must be unique within the same scope.
            if (Types.IsNull(entity.Code) || entity.Code.ToDouble() == 0)
            {
                // Inside this block res is a local list returned by FindFreeCode, hiding the
                // inherited message object. The new code is one past the largest numeric code, so
                // existing codes 7, 12 and 3 give 13. A null result starts numbering at 1.
                var res = kalaDal.FindFreeCode(isCodingToBasicInformationBasedOnOrgnization ? entity.Pro_ID_VahedMali.GetValueOrDefault() : 0, db);
                if (res == null)
                {
                    entity.Code = "1";
                }
                else
                {

                    res = res.OrderBy(x => x.Code.ToDouble()).ToList();
                    var val = res
                        .Max(x => x.Code.ToDouble()) + 1;

                    entity.Code = val.ToString();
                }
            }
            else if (kalaDal.Exists(entity.Code, isCodingToBasicInformationBasedOnOrgnization ? entity.Pro_ID_VahedMali.GetValueOrDefault() : 0, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            // A discount above 100 is reset to 0 rather than rejected. A null discount counts as 0
            // for the test and is left null.
            if (entity.TakhfifDarsad.GetValueOrDefault() > 100)
                entity.TakhfifDarsad = 0;

            // Lookup references that are zero or negative get fixed default ids, so these four
            // fields are always positive when the row is stored.
            if (entity.Dom_ID_HasSerial <= 0)
                entity.Dom_ID_HasSerial = 508;

            if (entity.Dom_ID_HasSize <= 0)
                entity.Dom_ID_HasSize = 508;

            if (entity.Dom_ID_HasColor <= 0)
                entity.Dom_ID_HasColor = 508;

            if (entity.Dom_ID_RowType <= 0)
                entity.Dom_ID_RowType = 2224;

            // A null barcode list is treated as empty so the checks below can run on it.
            if (lstBarCode == null)
                lstBarCode = new List<BarCode>();

            // Auto-creation is considered only when no supplied barcode equals the goods code, and
            // only if the admin-level AutoCreateBarcode setting has the value 1.
            if (!lstBarCode.Any(x => x.Code.Equals(entity.Code)))
            {
                var settingsBll = new SettingsBll(CurrentUser);
                var set = settingsBll.GetUserSetting(SettingsVariable.AutoCreateBarcode,
                    CodeAccessLevel.Admin,
                    AdminDefaultValues.AutoCreateBarcode, db);

                if (set != null && set.Value == "1")
                {
                    // Looks for an existing barcode with the same text in the same scope. If none
                    // exists, the goods code itself becomes the barcode. If one exists, the
                    // fallback barcode 1 is added instead.
                    var barc = GetBarcode(entity.Code, isCodingToBasicInformationBasedOnOrgnization ? entity.Pro_ID_VahedMali.GetValueOrDefault() : 0, db);
                    if (barc == null)
                    {
                        barc = new BarCode()
                        {
                            Code = entity.Code
                        };
                    }
                    else
                    {
                        barc = new BarCode()
                        {
                            Code = "1"
                        };
                    }

                    lstBarCode.Add(barc);
                }

            }

            // Clones are attached, so the entity's barcode rows are separate objects from the
            // items in the caller's list. An empty list leaves BarCodes as it was.
            if (lstBarCode.Any())
            {
                entity.BarCodes = new List<BarCode>();
                foreach (var item in lstBarCode)
                {
                    entity.BarCodes.Add(item.Clone());
                }
            }

            // One free id is fetched and the others follow consecutively, so if FindFreeID returns
            // 40, three fields get 40, 41 and 42. Each field is forced to the dynamic property
            // type. Its id is written back onto the caller's item before the clone is attached.
            if (lstDynamicFields != null && lstDynamicFields.Any())
            {
                entity.KalaProperties = new List<KalaProperty>();
                var kalaPropertyBll = new KalaPropertyBll(CurrentUser);
                var newId = kalaPropertyBll.FindFreeID(db);
                int i = 0;
                foreach (var item in lstDynamicFields)
                {
                    item.Dom_ID = (int)KalaPropertyType.Dynamic;
                    item.ID = newId + i;
                    entity.KalaProperties.Add(item.Clone());
                    i++;
                }
            }

            // A matter record of type Goods is created before the goods row, and its id is stored
            // in Mat_ID. It uses the current fiscal year, plus the entity's accounting unit when
            // positive or otherwise the user's current accounting unit.
            var matterBll = new MatterBll(CurrentUser);
            entity.Mat_ID = matterBll
                .Add(CurrentUser.Current.FC_ID,
                entity.Pro_ID_VahedMali.GetValueOrDefault() > 0 ?
                entity.Pro_ID_VahedMali.GetValueOrDefault() :
                CurrentUser.Current.Pro_ID_VahedMali, MatterType.Goods, db)
                .ID;

            kalaDal.Add(entity, db);

            res.FarsiMessage = FarsiMessages.KalaAfzoodeShod;
            return true;
        }

        /// <summary>
        /// Uses the same numbering as automatic goods codes, applied to barcodes of the given
        /// organization. Existing barcodes 5 and 9 give 10, and a null result gives 1.
        /// </summary>
        public string FindFreeBarCode(int orgId, HesabdariDBDataContext db)
        {
            var res = kalaDal.FindFreeBarCode(orgId, db);
            if (res == null)
            {
                return "1";
            }
            else
            {

                res = res.OrderBy(x => x.Code.ToDouble()).ToList();
                var val = res
                    .Max(x => x.Code.ToDouble()) + 1;

                return val.ToString();
            }
        }

        /// <summary>
        /// Requires Edit permission. Passes the price and the IsForoosh flag to KalaDal unchanged,
        /// without the negative clamping done by the other price overloads.
        /// </summary>
        public bool UpdateGheimatKala(int id, decimal Gheimat, bool IsForoosh, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_LIST.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }
            return kalaDal.UpdateGheimatKala(id, Gheimat, IsForoosh, db);
        }

        /// <summary>
        /// Negative prices are clamped to zero, not rejected: an s2 of -500 is stored as 0 while
        /// the others keep their values. Sale prices s1–s5, purchase prices p1–p5 and
        /// gheimatForoosh are all written in one DAL call.
        /// </summary>
        public bool UpdateGheimatKala(int id, decimal s1, decimal s2, decimal s3, decimal s4, decimal s5,
            decimal p1, decimal p2, decimal p3, decimal p4, decimal p5, decimal gheimatForoosh, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_LIST.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            if (s1 < 0)
                s1 = 0;
            if (s2 < 0)
                s2 = 0;
            if (s3 < 0)
                s3 = 0;
            if (s4 < 0)
                s4 = 0;
            if (s5 < 0)
                s5 = 0;

            if (p1 < 0)
                p1 = 0;
            if (p2 < 0)
                p2 = 0;
            if (p3 < 0)
                p3 = 0;
            if (p4 < 0)
                p4 = 0;
            if (p5 < 0)
                p5 = 0;

            if (gheimatForoosh < 0)
                gheimatForoosh = 0;

            return kalaDal.UpdateGheimatKala(id, s1, s2, s3, s4, s5, p1, p2, p3, p4, p5, gheimatForoosh, db);
        }

        /// <summary>
        /// Same permission check and zero clamping as the full overload, but only for the five sale
        /// prices.
        /// </summary>
        public bool UpdateGheimatForooshKala(int id,
      decimal s1, decimal s2, decimal s3, decimal s4, decimal s5, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_LIST.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            if (s1 < 0)
                s1 = 0;
            if (s2 < 0)
                s2 = 0;
            if (s3 < 0)
                s3 = 0;
            if (s4 < 0)
                s4 = 0;
            if (s5 < 0)
                s5 = 0;

            return kalaDal.UpdateGheimatForooshKala(id, s1, s2, s3, s4, s5, db);
        }

        /// <summary>
        /// Same permission check and zero clamping as the full overload, but only for the five
        /// purchase prices.
        /// </summary>
        public bool UpdateGheimatKharidKala(int id,
            decimal p1, decimal p2, decimal p3, decimal p4, decimal p5, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_LIST.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            if (p1 < 0)
                p1 = 0;
            if (p2 < 0)
                p2 = 0;
            if (p3 < 0)
                p3 = 0;
            if (p4 < 0)
                p4 = 0;
            if (p5 < 0)
                p5 = 0;

            return kalaDal.UpdateGheimatKharidKala(id, p1, p2, p3, p4, p5, db);
        }

        /// <summary>
        /// Updates an existing goods record with the same validation as Add, with three
        /// differences. A missing code is an error instead of being generated, the ID must already
        /// exist, and the uniqueness check ignores the record's own row. Barcodes are replaced
        /// wholesale and dynamic properties are synchronized with the submitted list before the
        /// goods row itself is written.
        /// </summary>
        public bool Update(kala entity, List<BarCode> lstBarCode, List<KalaProperty> lstDynamicFields, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_LIST.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            // The licence limit also applies to edits. On a limited licence with more than 50
            // goods stored, existing records can no longer be saved.
            CheckGoodsCountLimit(db);

            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }

            if (entity.Pro_ID_Vahed <= 0)
            {
                res.FarsiMessage = FarsiMessages.UnitOfMeasureIsEmpty;
                throw new HiException(res);
            }

            if (entity.Pro_ID_Grooh <= 0)
            {
                res.FarsiMessage = FarsiMessages.GoodsDescriptionIsEmpty;
                throw new HiException(res);
            }

            bool isCodingToBasicInformationBasedOnOrgnization = new ConfigAuthenticationBll(CurrentUser).IsCodingToBasicInformationBasedOnOrgnization(db);
            if (isCodingToBasicInformationBasedOnOrgnization)
            {
                if (!entity.Pro_ID_VahedMali.HasValue)
                {
                    res.FarsiMessage = FarsiMessages.AccountingUnitIsEmpty;
                    res.EnglishMessage = FarsiMessages.PleaseSelectAnAccountingUnit;
                    throw new HiException(res);
                }
            }

            // Unlike Add, a blank or zero code is rejected here rather than renumbered.
            if (Types.IsNull(entity.Code) || entity.Code.ToDouble() == 0)
            {
                res.FarsiMessage = FarsiMessages.CodeInvalidValidation;
                throw new HiException(res);
            }

            if (!kalaDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            // Any other goods with the same code in the same scope counts as a duplicate. The
            // record's own row is filtered out, so saving it with its code unchanged is allowed.
            var exRes = kalaDal.GetByCodeKala(entity.Code,
                isCodingToBasicInformationBasedOnOrgnization ? entity.Pro_ID_VahedMali.GetValueOrDefault() : 0, db)
                .Where(x => x.ID != entity.ID).ToList();
            if (exRes.Any())
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            if (entity.TakhfifDarsad.GetValueOrDefault() > 100)
                entity.TakhfifDarsad = 0;

            if (entity.Dom_ID_HasSerial <= 0)
                entity.Dom_ID_HasSerial = 508;

            if (entity.Dom_ID_HasSize <= 0)
                entity.Dom_ID_HasSize = 508;

            if (entity.Dom_ID_HasColor <= 0)
                entity.Dom_ID_HasColor = 508;

            if (entity.Dom_ID_RowType <= 0)
                entity.Dom_ID_RowType = 2224;

            if (lstBarCode == null)
                lstBarCode = new List<BarCode>();

            if (!lstBarCode.Any(x => x.Code.Equals(entity.Code)))
            {
                var settingsBll = new SettingsBll(CurrentUser);
                var set = settingsBll.GetUserSetting(SettingsVariable.AutoCreateBarcode,
                    CodeAccessLevel.Admin,
                    AdminDefaultValues.AutoCreateBarcode, db);

                if (set != null && set.Value == "1")
                {
                    var barc = GetBarcode(entity.Code, isCodingToBasicInformationBasedOnOrgnization ? entity.Pro_ID_VahedMali.GetValueOrDefault() : 0, db);
                    if (barc == null)
                    {
                        lstBarCode.Add(new BarCode()
                        {
                            Code = entity.Code
                        });
                    }
                    else
                    {
                        // Unlike Add, a barcode that already belongs to this same goods lets the
                        // goods code be added as its barcode. Only a barcode owned by other goods
                        // leads to the fallback 1.
                        if (barc.Kal_ID == entity.ID)
                        {
                            lstBarCode.Add(new BarCode()
                            {
                                Code = entity.Code
                            });
                        }
                        else
                        {
                            lstBarCode.Add(new BarCode()
                            {
                                Code = "1"
                            });
                        }
                    }
                }

            }


            // All stored barcodes of the goods are deleted first, then the submitted list plus any
            // auto-created barcode is attached. A barcode left out of lstBarCode is therefore
            // removed, and an empty list leaves the goods with no barcodes.
            kalaDal.DeleteBarCode(entity.ID, db);
            if (lstBarCode.Any())
            {
                entity.BarCodes = new List<BarCode>();
                foreach (var item in lstBarCode)
                {
                    entity.BarCodes.Add(item.Clone());
                }
            }

            var kalaPropertyBll = new KalaPropertyBll(CurrentUser);

            // When no dynamic fields are submitted, every dynamic property of the goods is
            // deleted. Properties of other types are left alone.
            if (lstDynamicFields == null || !lstDynamicFields.Any())
                kalaPropertyBll.DeleteByKal_ID(entity.ID, KalaPropertyType.Dynamic, db);
            else
            {
                // Ids stored for this goods but missing from the submitted list are deleted. Items
                // with a positive id are then updated, and the rest are added under a newly
                // fetched id. Each lookup follows the previous Add.
                var lstDeleted = kalaPropertyBll
                    .GetDeletedIDs(entity.ID, lstDynamicFields
                    .Select(x => x.ID).ToList(),
                    KalaPropertyType.Dynamic, db);

                if (lstDeleted != null && lstDeleted.Any())
                {
                    kalaPropertyBll.Delete(lstDeleted, db);
                }

                foreach (var item in lstDynamicFields)
                {
                    item.Dom_ID = (int)KalaPropertyType.Dynamic;
                    item.Kal_ID = entity.ID;
                    if (item.ID > 0)
                    {
                        kalaPropertyBll.Update(item, db);
                    }
                    else
                    {
                        item.ID = kalaPropertyBll.FindFreeID(db);
                        kalaPropertyBll.Add(item, db);
                    }
                }
            }

            // A clone is passed to the DAL, so the caller's entity object is not the instance
            // handed to KalaDal.Update.
            kalaDal.Update(entity.Clone(), db);

            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>
        /// Deletes the goods' properties, then its barcodes, then the goods row, then its picture
        /// attachments. It does not call ChekForDeleteKala, so usage in other documents is not
        /// checked by this method.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_LIST.Delete, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }

            if (!kalaDal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            var kalaPropertyBll = new KalaPropertyBll(CurrentUser);
            kalaPropertyBll.DeleteAllByKal_ID(id, db);

            kalaDal.DeleteBarCode(id, db);
            kalaDal.Delete(id, db);

            //حذف پیوست های کالا
            new AttachmentBll(CurrentUser).Delete(AttachmentType.KalaPic, id, db);

            return true;
        }

        /// <summary>
        /// Replaces the barcodes of the goods named by the first item's Kal_ID with the whole list,
        /// so all items are expected to share that Kal_ID. Insertion happens only when the delete
        /// reports true. An empty list returns false without touching the database.
        /// </summary>
        public bool SaveBarCode(List<BarCode> lst, HesabdariDBDataContext db)
        {
            if (!lst.Any())
                return false;

            if (kalaDal.DeleteBarCode(lst[0].Kal_ID, db))
            {
                return kalaDal.AddBarCode(lst, db);
            }
            return false;
        }

        public List<BarCode> GetBarCode(int kalId, HesabdariDBDataContext db)
        {
            return kalaDal.GetBarCode(kalId, db);
        }

        /// <summary>
        /// Looks up a barcode by its text within an organization scope. Add and Update call it with
        /// 0 when coding is not per organization.
        /// </summary>
        public BarCode GetBarcode(string barcode, int orgId, HesabdariDBDataContext db)
        {
            return kalaDal.GetBarcode(barcode, orgId, db);
        }

        public List<int> GetKalaByBarcode(string barcode, HesabdariDBDataContext db)
        {
            return kalaDal.GetKalaByBarcode(barcode, db);
        }

        public kala GetKalaByTechnicalCode(string technicalCode, HesabdariDBDataContext db)
        {

            return kalaDal.GetKalaByTechnicalCode(technicalCode, db);
        }

        public kala GetByCode(string codeKala, int orgId, HesabdariDBDataContext db)
        {
            return kalaDal.GetByCode(codeKala, orgId, db);
        }

        public kala GetByCode(string codeKala, int orgId, SqlConnection cnn)
        {
            return kalaDal.GetByCode(codeKala, orgId, cnn);
        }

        public kala GetByName(string NameKala, int orgId, HesabdariDBDataContext db)
        {
            return kalaDal.GetByName(NameKala, orgId, db);
        }

        public kala GetByName(string NameKala, int orgId, SqlConnection cnn)
        {
            return kalaDal.GetByName(NameKala, orgId, cnn);
        }

        /// <summary>
        /// Non-positive ids return an empty string without a query. The SqlConnection overload
        /// below has the same guard.
        /// </summary>
        public string GetNameByID(int id, HesabdariDBDataContext db)
        {
            if (id <= 0)
                return string.Empty;

            return kalaDal.GetNameByID(id, db);
        }

        public string GetNameByID(int id, SqlConnection cnn)
        {
            if (id <= 0)
                return string.Empty;

            return kalaDal.GetNameByID(id, cnn);
        }

        /// <summary>
        /// Same guard as GetNameByID: ids of zero or below give an empty string without reaching
        /// the DAL.
        /// </summary>
        public string GetCodeByID(int id, HesabdariDBDataContext db)
        {
            if (id <= 0)
                return string.Empty;
            return kalaDal.GetCodeByID(id, db);
        }

        public string GetCodeByID(int id, SqlConnection cnn)
        {
            if (id <= 0)
                return string.Empty;
            return kalaDal.GetCodeByID(id, cnn);
        }

        /// <summary>
        /// A null or empty code returns 0 without a query, in both the context and connection
        /// forms.
        /// </summary>
        public int GetIDByCode(string code, HesabdariDBDataContext db)
        {
            if (string.IsNullOrEmpty(code))
                return 0;
            return kalaDal.GetIDByCode(code, db);
        }

        public int GetIDByCode(string code, SqlConnection cnn)
        {
            if (string.IsNullOrEmpty(code))
                return 0;
            return kalaDal.GetIDByCode(code, cnn);
        }

        /// <summary>
        /// A null or empty barcode returns 0 without a query.
        /// </summary>
        public int GetKalaCodeFromBarcode(string barcode, HesabdariDBDataContext db)
        {
            if (string.IsNullOrEmpty(barcode))
                return 0;
            return kalaDal.GetKalaCodeFromBarcode(barcode, db);
        }

        public int GetKalaCodeFromBarcode(string barcode, SqlConnection cnn)
        {
            if (string.IsNullOrEmpty(barcode))
                return 0;
            return kalaDal.GetKalaCodeFromBarcode(barcode, cnn);
        }

        public bool Exists(string codeKala, int orgId, HesabdariDBDataContext db)
        {
            return kalaDal.Exists(codeKala, orgId, db);
        }

        public string GetNameVahedKala(int kalId, HesabdariDBDataContext db)
        {
            return kalaDal.GetNameVahedKala(kalId, db);
        }

        /// <summary>
        /// Returns a new empty list for null or empty input without querying.
        /// </summary>
        public List<VahedsOfGoodsView> GetVahedsOfGoods(List<int> lstKalId, HesabdariDBDataContext db)
        {
            if (lstKalId == null || lstKalId.Count == 0)
                return new List<VahedsOfGoodsView>();
            return kalaDal.GetVahedsOfGoods(lstKalId, db);
        }

        public string GetNameVahedKhadamat(int Code, HesabdariDBDataContext db)
        {
            return kalaDal.GetNameVahedKhadamt(Code, db);
        }

        public kala GetKalaByBarCode(string Barcode, int orgId, HesabdariDBDataContext db)
        {
            return kalaDal.GetKalaByBarCode(Barcode, orgId, db);
        }

        public kala GetKalaByBarCode(string Barcode, int orgId, SqlConnection cnn)
        {
            return kalaDal.GetKalaByBarCode(Barcode, orgId, cnn);
        }

        public List<BarCode> GetAllBarcode(HesabdariDBDataContext db)
        {
            return kalaDal.GetAllBarcode(db);
        }

        public Bargeh GetAvalin_AkharinGheimatKharid_ForooshKala(int DateEla,
           int Kal_ID, NoeBargeh noe, bool IsAkharinGheimat, long? Taf_ID,
           HesabdariDBDataContext db)
        {
            return kalaDal.GetAvalin_AkharinGheimatKharid_ForooshKala(DateEla, Kal_ID, noe, IsAkharinGheimat, Taf_ID, db);
        }

        /// <summary>
        /// Average unit price of this goods on the first or last document found by the DAL,
        /// weighted by quantity. Only lines for Kal_ID count: lines of 2 at 100 and 3 at 200 give
        /// (200 + 600) / 5 = 160. When no document is found, the result is 0.
        /// </summary>
        public decimal GetAvalin_AkharinGheimatKharid_ForooshKalaRialy(int DateEla,
            int Kal_ID, NoeBargeh noe, bool IsAkharinGheimat, long? Taf_ID,
            HesabdariDBDataContext db)
        {
            decimal res = 0, mabFinal = 0;
            double tedad = 0;

            var barg = GetAvalin_AkharinGheimatKharid_ForooshKala(DateEla, Kal_ID, noe, IsAkharinGheimat, Taf_ID, db);
            if (barg != null)
            {
                foreach (var item in barg.BargehDetails)
                {
                    if (item.Kal_ID == Kal_ID)
                    {
                        mabFinal += (item.Mablagh * (decimal)item.Tedad);
                        tedad += item.Tedad;
                    }
                }
                res = mabFinal / (decimal)tedad;
            }

            return res;
        }

        /// <summary>
        /// Runs the dependency checks in a fixed order and returns the first non-empty message. The
        /// order is warehouse stock, serials, expense documents, formulas, production, conversion
        /// and repair. An empty result means none of the checks found a reference to the goods.
        /// </summary>
        public StringBuilder ChekForDeleteKala(int id, HesabdariDBDataContext db)
        {
            var str = new StringBuilder();

            //چک کردن موجودی ریالی کالا در انبار
            str = kalaDal.ChekJadvalKalaDarAnbar(id, db);
            if (str.Length > 0)
                return str;

            //چک کردن سریال های کالا
            str = kalaDal.ChekJadvalKalaSerial(id, db);
            if (str.Length > 0)
                return str;

            //چک کردن سند برگه هزینه
            str = kalaDal.ChekJadvalBargeh(id, db);
            if (str.Length > 0)
                return str;

            //چک کردن سند قیمت تمام شده تولید
            str = kalaDal.ChekJadvalFormul(id, db);
            if (str.Length > 0)
                return str;

            //چک کردن سند قیمت تمام شده تولید
            str = kalaDal.ChekJadvalTolid(id, db);
            if (str.Length > 0)
                return str;

            //چک کردن سند تبدیل کالا
            str = kalaDal.ChekJadvalTabdil(id, db);
            if (str.Length > 0)
                return str;

            //چک کردن سند تعمیرات
            str = kalaDal.ChekJadvalRepair(id, db);
            if (str.Length > 0)
                return str;

            return str;
        }

        public List<kala> GetKalaCustom(List<int> lstKala, HesabdariDBDataContext db)
        {
            return kalaDal.GetKalaCustom(lstKala, db);
        }

        /// <summary>
        /// Requires View permission before returning the view rows from the DAL.
        /// </summary>
        public List<AkhzSanadKalaView> GetAllViewAkhzSanad(HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_LIST.View, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }

            return kalaDal.GetAllViewAkhzSanad(db);
        }

        /// <summary>
        /// Parameterless entry suited to a thread start. It opens its own data context through
        /// Global.GetDB and uses the public fields customSanad, lstCustomSanad, Kol_ID_Eftetehieh
        /// and Moin_ID_Eftetehieh, which must be set beforehand.
        /// </summary>
        public void SaveAutoSanadAllToOneThread()
        {
            var db = Global.GetDB();
            SaveAutoSanadAllToOne(customSanad, lstCustomSanad, Kol_ID_Eftetehieh, Moin_ID_Eftetehieh, db);
        }

        public bool SaveAutoSanadAllToOne(CustomSanad customSanad, List<int> lstCustomSanad, long Kol_ID_Eftetehieh, long Moin_ID_Eftetehieh, HesabdariDBDataContext db)
        {
            return false;
        }

        /// <summary>
        /// Pattern shared by the bulk edits below: Edit permission first, then the
        /// distribution-channel activation call, then input checks. A null id list is treated as
        /// empty, and an empty selection is rejected with NoSelectedRecord.
        /// </summary>
        public bool DeActiveGoods(List<int> lstIds, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_LIST.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            // The result of this call is not read, so the method continues unless the call throws.
            new SystemActivationBll(CurrentUser).IsActiveDistributionChannel(db);

            if (lstIds == null)
                lstIds = new List<int>();

            if (lstIds.Count == 0)
            {
                res.FarsiMessage = FarsiMessages.NoSelectedRecord;
                throw new HiException(res);
            }

            return kalaDal.DeActiveGoods(lstIds, db);
        }

        /// <summary>
        /// Same checks as DeActiveGoods before the selected goods are activated.
        /// </summary>
        public bool ActiveGoods(List<int> lstIds, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_LIST.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            new SystemActivationBll(CurrentUser).IsActiveDistributionChannel(db);

            if (lstIds == null)
                lstIds = new List<int>();

            if (lstIds.Count == 0)
            {
                res.FarsiMessage = FarsiMessages.NoSelectedRecord;
                throw new HiException(res);
            }

            return kalaDal.ActiveGoods(lstIds, db);
        }

        /// <summary>
        /// The percent must lie in the range from 0 up to but not including 100: 0 and 99.5 pass,
        /// while 100 and -1 are rejected with ValueRangeNotBetween0And100.
        /// </summary>
        public bool UpdatePercentDiscount(List<int> lstIds, double percent, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_LIST.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            new SystemActivationBll(CurrentUser).IsActiveDistributionChannel(db);

            if (lstIds == null)
                lstIds = new List<int>();

            if (lstIds.Count == 0)
            {
                res.FarsiMessage = FarsiMessages.NoSelectedRecord;
                throw new HiException(res);
            }
            if (percent >= 100 || percent < 0)
            {
                res.FarsiMessage = FarsiMessages.ValueRangeNotBetween0And100;
                throw new HiException(res);
            }

            return kalaDal.UpdatePercentDiscount(lstIds, percent, db);
        }

        /// <summary>
        /// Same checks as UpdatePercentDiscount, applied to the visitor percent.
        /// </summary>
        public bool UpdatePercentVisitor(List<int> lstIds, double percent, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_LIST.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            new SystemActivationBll(CurrentUser).IsActiveDistributionChannel(db);

            if (lstIds == null)
                lstIds = new List<int>();

            if (lstIds.Count == 0)
            {
                res.FarsiMessage = FarsiMessages.NoSelectedRecord;
                throw new HiException(res);
            }
            if (percent >= 100 || percent < 0)
            {
                res.FarsiMessage = FarsiMessages.ValueRangeNotBetween0And100;
                throw new HiException(res);
            }

            return kalaDal.UpdatePercentVisitor(lstIds, percent, db);
        }

        /// <summary>
        /// Group variant: a group id of zero or below counts as nothing selected and raises
        /// NoSelectedRecord2.
        /// </summary>
        public bool UpdatePercentDiscountByGroupId(int proIdGroup, double percent, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_LIST.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            new SystemActivationBll(CurrentUser).IsActiveDistributionChannel(db);

            if (proIdGroup <= 0)
            {
                res.FarsiMessage = FarsiMessages.NoSelectedRecord2;
                throw new HiException(res);
            }
            if (percent >= 100 || percent < 0)
            {
                res.FarsiMessage = FarsiMessages.ValueRangeNotBetween0And100;
                throw new HiException(res);
            }

            return kalaDal.UpdatePercentDiscountByGroupId(proIdGroup, percent, db);
        }

        /// <summary>
        /// Same group and percent checks as UpdatePercentDiscountByGroupId, applied to the visitor
        /// percent.
        /// </summary>
        public bool UpdatePercentVisitorByGroupId(int proIdGroup, double percent, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_LIST.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            new SystemActivationBll(CurrentUser).IsActiveDistributionChannel(db);

            if (proIdGroup <= 0)
            {
                res.FarsiMessage = FarsiMessages.NoSelectedRecord2;
                throw new HiException(res);
            }
            if (percent >= 100 || percent < 0)
            {
                res.FarsiMessage = FarsiMessages.ValueRangeNotBetween0And100;
                throw new HiException(res);
            }

            return kalaDal.UpdatePercentVisitorByGroupId(proIdGroup, percent, db);
        }

        /// <summary>
        /// Passes null, which the overload below replaces with an empty list.
        /// </summary>
        public List<KalaIDCodeTitleView> GetListIDCodeTitleView(SqlConnection cnn)
        {
            return GetListIDCodeTitleView(null, cnn);
        }

        public List<KalaIDCodeTitleView> GetListIDCodeTitleView(List<int> lstIds, SqlConnection cnn)
        {
            if (lstIds == null)
                lstIds = new List<int>();

            return kalaDal.GetListIDCodeTitleView(lstIds, cnn);
        }

        /// <summary>
        /// Besides a non-empty selection and the 0-to-under-100 percent, the price level must be
        /// from 1 to 6, so level 0 or 7 is rejected with LevelBetween1To6.
        /// </summary>
        public bool IncreasePrice(List<int> lstIds, int level, double percent, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_LIST.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            new SystemActivationBll(CurrentUser).IsActiveDistributionChannel(db);

            if (lstIds == null)
                lstIds = new List<int>();

            if (lstIds.Count == 0)
            {
                res.FarsiMessage = FarsiMessages.NoSelectedRecord;
                throw new HiException(res);
            }
            if (percent >= 100 || percent < 0)
            {
                res.FarsiMessage = FarsiMessages.ValueRangeNotBetween0And100;
                throw new HiException(res);
            }
            if (level < 1 || level > 6)
            {
                res.FarsiMessage = FarsiMessages.LevelBetween1To6;
                throw new HiException(res);
            }

            return kalaDal.IncreasePrice(lstIds, level, percent, db);
        }

        /// <summary>
        /// Group form of IncreasePrice: a positive group id replaces the id list, and the percent
        /// and level rules are the same.
        /// </summary>
        public bool IncreasePriceByGroupId(int proIdGroup, int level, double percent, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_LIST.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            new SystemActivationBll(CurrentUser).IsActiveDistributionChannel(db);

            if (proIdGroup <= 0)
            {
                res.FarsiMessage = FarsiMessages.NoSelectedRecord2;
                throw new HiException(res);
            }
            if (percent >= 100 || percent < 0)
            {
                res.FarsiMessage = FarsiMessages.ValueRangeNotBetween0And100;
                throw new HiException(res);
            }
            if (level < 1 || level > 6)
            {
                res.FarsiMessage = FarsiMessages.LevelBetween1To6;
                throw new HiException(res);
            }

            return kalaDal.IncreasePriceByGroupId(proIdGroup, level, percent, db);
        }

        /// <summary>
        /// Same selection, percent and level checks as IncreasePrice before the DAL lowers the
        /// prices.
        /// </summary>
        public bool DecreasePrice(List<int> lstIds, int level, double percent, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_LIST.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            new SystemActivationBll(CurrentUser).IsActiveDistributionChannel(db);

            if (lstIds == null)
                lstIds = new List<int>();

            if (lstIds.Count == 0)
            {
                res.FarsiMessage = FarsiMessages.NoSelectedRecord;
                throw new HiException(res);
            }
            if (percent >= 100 || percent < 0)
            {
                res.FarsiMessage = FarsiMessages.ValueRangeNotBetween0And100;
                throw new HiException(res);
            }
            if (level < 1 || level > 6)
            {
                res.FarsiMessage = FarsiMessages.LevelBetween1To6;
                throw new HiException(res);
            }

            return kalaDal.DecreasePrice(lstIds, level, percent, db);
        }

        /// <summary>
        /// Group form of DecreasePrice with the same group id, percent and level rules.
        /// </summary>
        public bool DecreasePriceByGroupId(int proIdGroup, int level, double percent, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_GOODS_LIST.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            new SystemActivationBll(CurrentUser).IsActiveDistributionChannel(db);

            if (proIdGroup <= 0)
            {
                res.FarsiMessage = FarsiMessages.NoSelectedRecord2;
                throw new HiException(res);
            }
            if (percent >= 100 || percent < 0)
            {
                res.FarsiMessage = FarsiMessages.ValueRangeNotBetween0And100;
                throw new HiException(res);
            }
            if (level < 1 || level > 6)
            {
                res.FarsiMessage = FarsiMessages.LevelBetween1To6;
                throw new HiException(res);
            }

            return kalaDal.DecreasePriceByGroupId(proIdGroup, level, percent, db);
        }
    }
}

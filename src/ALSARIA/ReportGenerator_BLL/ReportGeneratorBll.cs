/*
 * Wraps report records stored as Attachment rows with business rules on top of ReportGeneratorDal.
 * Add, Update and Delete validate first and report failures through res.FarsiMessage and a false
 * result, while Copy throws when its source is missing. Copy duplicates a report together with its
 * control-structure details, and GetReport returns a report's stored bytes. CreateDictionary turns
 * CLR types into dictionary XML text by reflection, and GetDefaultParams builds the standard
 * parameter list. Every method works on the data context its caller passes in, so the caller
 * controls the connection and any transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ALSARIA.Entity;
using ALSARIA.ReportGenerator_BLL.Dal;
using ALSARIA.Common_BLL;
using ALSARIA.Utility;
using ALSARIA.Configuration_BLL;
using ALSARIA.Authentication_BLL;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using System.ComponentModel;
using ALSARIA.ViewEntity;

namespace ALSARIA.ReportGenerator_BLL
{
    using Common = ALSARIA.Utility.Common;
    public class ReportGeneratorBll : BLL
    {
        /// <summary>
        /// Created once in the constructor; every data call below goes through it with the caller's
        /// context.
        /// </summary>
        private ReportGeneratorDal Dal = null;

        /// <summary>Report kinds as 157 ucFactorForoosh names them (the sales-invoice layouts).</summary>
        public enum reportType
        {
            /// <summary>
            /// Shares its numeric value with ReportType.FactorForoosh, so the two can be cast to
            /// each other.
            /// </summary>
            FactorForosh = ReportType.FactorForoosh,
        }

        public ReportGeneratorBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            Dal = new ReportGeneratorDal();
        }

        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return Dal.Exists(code, db);
        }

        public List<AttachmentView> GetAllView(ReportType type, HesabdariDBDataContext db)
        {
            // Wraps the single type in a one-item list and defers to the list overload.
            return GetAllView(new List<ReportType>() { type }, db);
        }

        public List<AttachmentView> GetAllView(List<ReportType> lstType, HesabdariDBDataContext db)
        {
            // A null list becomes empty, so the data layer gets an empty ID list rather than null.
            if (lstType == null)
                lstType = new List<ReportType>();

            // Enum members are passed on as their numeric values widened to long.
            List<long> ids = lstType.Select(q => (long)q).ToList();
            return Dal.GetAllView(ids, db);
        }

        public Attachment GetByID(int id, HesabdariDBDataContext db)
        {
            return Dal.GetByID(id, db);
        }

        public List<Attachment> GetAll(HesabdariDBDataContext db)
        {
            return Dal.GetAll(db);
        }

        public bool Add(Attachment entity, HesabdariDBDataContext db)
        {
            AuthenticationBll aBll = new AuthenticationBll(CurrentUser);
            SystemActivationBll saBll = new SystemActivationBll(CurrentUser);

            // Runs the report-generator activation check before any ID is chosen or any row is
            // written.
            saBll.IsActiveReportGeneratorSystem(db);

            // An ID of 0 means the data layer supplies a free ID. A nonzero ID that already exists
            // fails with the duplicate-code message instead of overwriting the row.
            if (entity.ID == 0)
                entity.ID = Dal.FindFreeID(db);
            else if (Dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }

            // Runs after ID allocation, so an entity rejected here for a missing title may already
            // carry its new free ID.
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }

            // A Guid supplied by the caller is kept; only a null or empty one is replaced with a
            // fresh one.
            if (string.IsNullOrEmpty(entity.Guid))
                entity.Guid = Guid.NewGuid().ToString();

            Dal.Add(entity, db);
            return true;
        }

        public bool Copy(int id, HesabdariDBDataContext db)
        {
            AuthenticationBll aBll = new AuthenticationBll(CurrentUser);
            SystemActivationBll saBll = new SystemActivationBll(CurrentUser);

            saBll.IsActiveReportGeneratorSystem(db);

            var am = GetByID(id, db);
            // A missing source throws a HiException here, whereas Update and Delete return false
            // in the same case.
            if (am == null)
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }
            // Builds the new record by serializing the source and deserializing it into a new
            // Attachment; the lines below then override its identity, title and audit fields.
            Attachment add = Common.DeserializeObject<Attachment>(Common.Serialize(am));
            // A fresh ID and Guid keep the copy apart from its source. The title gets a fixed
            // suffix, and the registration date, time and user are set to now and the current
            // user.
            add.ID = Dal.FindFreeID(db);
            add.Guid = Guid.NewGuid().ToString();
            add.Title = add.Title + " کپی شده";
            add.TarikhSabt = PersianNowDate.NowInt();
            add.SaatSabt = PersianNowDate.NowTimeInt();
            add.CodeKarbar = CurrentUser.ID;

            // The copy is saved before its details so its new ID already exists when they point at
            // it.
            Dal.Add(add, db);

            ControlStructureDetailBll csBll = new ControlStructureDetailBll(CurrentUser);
            List<ControlStructureDetail> lst = csBll.GetListWithAtt_ID(id, db);
            if (lst == null)
                lst = new List<ControlStructureDetail>();

            foreach (var item in lst)
            {
                // Each detail is cloned, reset to ID 0 and pointed at the copy through Att_ID; the
                // source's own details are not changed.
                ControlStructureDetail newItem = Clones.CloneNew<ControlStructureDetail>(item);
                newItem.ID = 0;
                newItem.Att_ID = add.ID;

                csBll.Add(newItem, db);
            }

            return true;
        }

        public bool Update(Attachment entity, HesabdariDBDataContext db)
        {
            // Checks run in order, existence and then title. The first failure sets the message
            // and returns false before Dal.Update is reached.
            if (!Dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }

            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }

            // The data layer's own result chooses between the updated and cannot-edit messages.
            if (Dal.Update(entity, db))
            {
                res.FarsiMessage = FarsiMessages.RecordUpdated;
                return true;
            }
            else
            {
                res.FarsiMessage = FarsiMessages.CannotEditRecord;
                return false;
            }
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!Dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }

            // Attached images are deleted first, under AttachmentType.Report, and only then the
            // record itself.
            AttachmentImageBll aBLL = new AttachmentImageBll(AttachmentType.Report, CurrentUser);
            aBLL.DeleteByAtt_ID(id, db);

            Dal.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        public byte[] GetReport(int attId, HesabdariDBDataContext db)
        {
            // Looks up the attachment first and then its image, through an AttachmentImageBll of
            // the attachment's own type. Returns null when either is missing.
            Attachment att = GetByID(attId, db);
            if (att == null)
                return null;

            AttachmentImageBll aBLL = new AttachmentImageBll((AttachmentType)att.Dom_ID_AttachmentType, CurrentUser);
            AttachmentImag img = aBLL.GetByAtt_ID(attId, db);
            if (img == null)
                return null;

            return img.Value;
        }

        public int GetDefaultReportID(ReportType type, HesabdariDBDataContext db)
        {
            List<AttachmentView> reportAtt = GetAllView(type, db);
            // The first view in the data layer's order is the default; 0 means there is none.
            if (reportAtt == null || !reportAtt.Any())
                return 0;
            return reportAtt[0].ID;
        }

        public string CreateDictionary(Models.ReportSettingModelView setting)
        {
            // Builds the dictionary XML as plain text. It writes one TableDataSource per detail
            // that has a StructType, with columns read by reflection, then one Parameter per
            // LstParam key and a fixed set of Total entries. A null setting or detail list gives
            // an empty string.
            if (setting == null || setting.Details == null)
                return string.Empty;

            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine);
            sb.Append("<Dictionary version=\"19.7.0\">" + Environment.NewLine);
            sb.Append("  <Database name=\"MainDB\">" + Environment.NewLine);
            foreach (var item in setting.Details)
            {
                // A detail without StructType produces no data source at all.
                if (item.StructType != null)
                {
                    PropertyDescriptorCollection p = TypeDescriptor.GetProperties(item.StructType);

                    sb.Append("  <TableDataSource alias=\"" + item.DataSourceName + "\" name=\"" + item.DataSourceName + "\">" + Environment.NewLine);
                    foreach (PropertyDescriptor columns in p)
                    {
                        // List-typed properties are skipped, so child collections never become
                        // columns.
                        if (columns.PropertyType.FullName.StartsWith("System.Collections.Generic.List"))
                            continue;

                        // Only types whose full name starts with "system", in any case, are used,
                        // so types from other namespaces are dropped. The else below pairs with
                        // the inner if and so handles System.Object properties. For example, an
                        // int property Amount with no display name becomes Column name Amount,
                        // Alias Amount, DataType System.Int32.
                        if (columns.PropertyType.FullName.ToLower().StartsWith("system"))
                            if (!columns.PropertyType.FullName.StartsWith("System.Object"))
                                sb.Append("    <Column name=\"" + columns.Name + "\" Alias=\"" + ((string.IsNullOrEmpty(columns.DisplayName) || columns.DisplayName.Length <= 0) ? columns.Name : columns.DisplayName) + "\" DataType=\"" + columns.PropertyType.FullName + "\"/>" + Environment.NewLine);
                            else
                            {
                                // An object-typed property becomes a nested Column that lists the
                                // properties of StructTypeDetail, filtered the same way. If
                                // StructTypeDetail is not set, the property is left out.
                                if (item.StructTypeDetail != null)
                                {
                                    sb.Append("     <Column name=\"" + columns.Name + "\">" + Environment.NewLine);
                                    PropertyDescriptorCollection p1 = TypeDescriptor.GetProperties(item.StructTypeDetail);
                                    foreach (PropertyDescriptor columns2 in p1)
                                    {
                                        if (columns2.PropertyType.FullName.StartsWith("System.Collections.Generic.List"))
                                            continue;

                                        if (!columns2.PropertyType.FullName.ToLower().StartsWith("system"))
                                            continue;
                                        else if (!columns2.PropertyType.FullName.StartsWith("System.Object"))
                                            sb.Append("      <Column name=\"" + columns2.Name + "\" Alias=\"" + ((string.IsNullOrEmpty(columns2.DisplayName) || columns2.DisplayName.Length <= 0) ? columns2.Name : columns2.DisplayName) + "\" DataType=\"" + columns2.PropertyType.FullName + "\"/>" + Environment.NewLine);
                                    }
                                    sb.Append("      </Column>" + Environment.NewLine);
                                }
                            }
                    }
                    sb.Append("  </TableDataSource>" + Environment.NewLine);
                }
            }
            sb.Append("  </Database>" + Environment.NewLine);

            if (setting.LstParam != null && setting.LstParam.Any())
            {
                foreach (var item in setting.LstParam)
                {
                    // Every parameter is declared as System.String whatever its value, and its key
                    // is trimmed.
                    sb.Append("<Parameter name=\"" + item.Key.Trim() + "\" DataType=\"System.String\"/>" + Environment.NewLine);
                }
            }

            // These Total entries are always written, whatever data sources or parameters came
            // before.
            sb.Append("  <Total name=\"Summation\" Expression=\"CurrentUser.Summation\" Evaluator=\"MainDB\" EvaluatorName=\"MainDB\" Enabled=\"true\"/>" + Environment.NewLine);
            sb.Append("  <Total name=\"TotalCount\" Expression=\"CurrentUser.TotalCount\" Evaluator=\"MainDB\" EvaluatorName=\"MainDB\" Enabled=\"true\"/>" + Environment.NewLine);
            sb.Append("  <Total name=\"MainTotalSumIlaveKosoratTaile\" Expression=\"CurrentUser.MainTotalSumIlaveKosoratTaile\" Evaluator=\"MainDB\" EvaluatorName=\"MainDB\" Enabled=\"true\"/>" + Environment.NewLine);
            sb.Append("  <Total name=\"SubTotalSumIlaveKosoratTaile\" Expression=\"CurrentUser.SubTotalSumIlaveKosoratTaile\" Evaluator=\"MainDB\" EvaluatorName=\"MainDB\" Enabled=\"true\"/>" + Environment.NewLine);
            sb.Append("  <Total name=\"GrandTotalSumIlaveKosoratTaile\" Expression=\"CurrentUser.GrandTotalSumIlaveKosoratTaile\" Evaluator=\"MainDB\" EvaluatorName=\"MainDB\" Enabled=\"true\"/>" + Environment.NewLine);
            sb.Append("  <Total name=\"MainTotalSumMandeh\" Expression=\"CurrentUser.MainTotalSumMandeh\" Evaluator=\"MainDB\" EvaluatorName=\"MainDB\" Enabled=\"true\"/>" + Environment.NewLine);
            sb.Append("  <Total name=\"SubTotalSumMandeh\" Expression=\"CurrentUser.SubTotalSumMandeh\" Evaluator=\"MainDB\" EvaluatorName=\"MainDB\" Enabled=\"true\"/>" + Environment.NewLine);
            sb.Append("</Dictionary>" + Environment.NewLine);

            return sb.ToString();
        }

        public List<ControlStructureDetail> GetParameters(int attId, HesabdariDBDataContext db)
        {
            return Dal.GetParameters(attId, db);
        }

        public int GetParametersCount(int attId, HesabdariDBDataContext db)
        {
            return Dal.GetParametersCount(attId, db);
        }

        public List<Models.ReportParameterModelView> GetDefaultParams(HesabdariDBDataContext db)
        {
            HeaderBLL hBll = new HeaderBLL(CurrentUser);
            // Company details come from the header with code 1; if it is absent, each of these
            // fields falls back to an empty string.
            Header h = hBll.GetByCode(1, db);

            List<Models.ReportParameterModelView> lstParams = new List<Models.ReportParameterModelView>();
            lstParams.Add(new Models.ReportParameterModelView { Key = "Name", Value = h != null ? h.Name : "" });
            lstParams.Add(new Models.ReportParameterModelView { Key = "Address", Value = h != null ? h.Adress : "" });
            lstParams.Add(new Models.ReportParameterModelView { Key = "Tel", Value = h != null ? h.Tel : "" });
            lstParams.Add(new Models.ReportParameterModelView { Key = "EconomicCode", Value = h != null ? h.EconomicCode : "" });
            lstParams.Add(new Models.ReportParameterModelView { Key = "NationalCode", Value = h != null ? h.NationalCode : "" });
            lstParams.Add(new Models.ReportParameterModelView { Key = "PostalCode", Value = h != null ? h.PostalCode : "" });
            // Date is the integer from PersianNowDate.NowInt and Time the value of nowTimeColon,
            // both read when this method is called.
            lstParams.Add(new Models.ReportParameterModelView { Key = "Date", Value = PersianNowDate.NowInt() });
            lstParams.Add(new Models.ReportParameterModelView { Key = "Time", Value = PersianNowDate.nowTimeColon() });
            lstParams.Add(new Models.ReportParameterModelView { Key = "UserID", Value = CurrentUser.ID });
            lstParams.Add(new Models.ReportParameterModelView { Key = "UserName", Value = CurrentUser.Name });

            ConfigurationBll cBLL = new ConfigurationBll(CurrentUser);
            // A missing config value becomes an empty string rather than null.
            string logoguid = cBLL.GetConfig(ConfigurationType.LOGO, db) ?? "";
            lstParams.Add(new Models.ReportParameterModelView { Key = "sysLogoPath", Value = logoguid });

            string imagedata = cBLL.GetConfig(ConfigurationType.LOGOImage, db) ?? "";
            byte[] logoImg = null;
            // Decodes the base64 logo. An empty or malformed value leaves sysLogoImage null, while
            // sysLogoImagePath still carries the raw string.
            if (!string.IsNullOrEmpty(imagedata))
                try
                {
                    logoImg = Convert.FromBase64String(imagedata);
                }
                catch (Exception)
                {
                    logoImg = null;
                }
            lstParams.Add(new Models.ReportParameterModelView { Key = "sysLogoImagePath", Value = imagedata });
            lstParams.Add(new Models.ReportParameterModelView { Key = "sysLogoImage", Value = logoImg });

            // Always 13 entries in a fixed order, whatever the header and config contain.
            return lstParams;
        }
    }//Class
}

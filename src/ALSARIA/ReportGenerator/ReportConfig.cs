/*
 * Prepares reports for two engines, FastReport and Stimulsoft, before they run. It points each
 * report connection at the global connection string and copies caller-supplied values into SQL
 * data source parameters, matching them by name. It also builds default report inputs: a parameter
 * list with the decoded company logo, a one-row structure with the configured default logo, and a
 * numbered list of data source names taken from a report setting. A logo that fails to decode
 * becomes null instead of raising an error. The methods share no state and can be called in any
 * order.
 */
using FastReport;
using FastReport.Data;
using ALSARIA.Configuration_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Static;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Utility;

namespace ALSARIA.ReportGenerator
{
    public class ReportConfig
    {
        /// <summary>
        /// Visits each FastReport connection in turn. If setting the connection string fails, the
        /// error is shown in a message box and the loop goes on, so that connection's parameters
        /// are still filled. Parameters with no matching entry keep their current values.
        /// </summary>
        public void SetConnection(Report report, List<ReportParameterModelView> lstParameter)
        {
            for (int i = 0; i < report.Dictionary.Connections.Count; i++)
            {
                try
                {
                    report.Dictionary.Connections[i].ConnectionString = Global.connectionString;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                if (lstParameter.Any())
                {
                    foreach (var aa in report.Dictionary.Connections[i].AllObjects)
                    {
                        // This is an exact type comparison, so data sources whose type derives
                        // from TableDataSource are not filled.
                        if (aa.GetType() == typeof(TableDataSource))
                        {
                            TableDataSource con = (TableDataSource)aa;
                            if (con != null)
                            {
                                foreach (CommandParameter para in con.Parameters)
                                {
                                    // Names are compared case-sensitively with ==. If a key
                                    // appears more than once, the first entry wins.
                                    var item = lstParameter.FirstOrDefault(a => a.Key == para.Name);
                                    if (item != null)
                                    {
                                        para.Value = item.Value;
                                    }
                                }
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Takes the default list from the business layer and finds the entry whose key is the name
        /// mapped from RPT_Logo. It decodes that entry's bytes into an Image and appends a new
        /// entry under the RPT_DefaultLogo name. The new entry is added even when there is no logo,
        /// with a null value.
        /// </summary>
        public List<ReportParameterModelView> GetDefaultParams(HesabdariDBDataContext db)
        {
            ReportGeneratorBll reportGeneratorBll = new ReportGeneratorBll(UserStatic.CurrentUser);
            var Parameterlist = reportGeneratorBll.GetDefaultParams(db);
            //add pic for report image
            Image logo = null;

            var logoItem = Parameterlist.FirstOrDefault(a => a.Key == DBNames.RPT_Logo.GetTarget<ConfigurationType, RepDic>().Name);
            if (logoItem != null)
            {
                // The logo value must be null or a byte array. This cast sits outside the try, so
                // any other type throws here.
                byte[] logoByte = (logoItem.Value == null) ? null : (byte[])logoItem.Value;

                if (logoByte != null)
                {
                    try
                    {
                        MemoryStream ms = new MemoryStream(logoByte, 0, logoByte.Length);
                        {
                            // A logo that cannot be decoded leaves the parameter null, so the
                            // report still prints without it. The stream stays open for the image.
                            logo = Image.FromStream(ms, true);
                        }
                    }
                    catch (Exception)
                    {
                        logo = null;
                    }
                }

            }

            Parameterlist.Add(new ReportParameterModelView() { Key = DBNames.RPT_DefaultLogo.GetTarget<ConfigurationType, RepDic>().Name, Value = logo });

            return Parameterlist;
        }

        /// <summary>
        /// Reads the RPT_DefaultLogo setting as base64 text. Invalid base64 or bytes that are not
        /// an image leave LogoByte or LogoImage null. LogoBase64 still keeps the raw text, which is
        /// "" when the setting is unset.
        /// </summary>
        public List<LocalDataView> GetDefaultStructure(HesabdariDBDataContext db)
        {
            ConfigurationBll configurationBll = new ConfigurationBll(UserStatic.CurrentUser);
            //get default logo
            string str = configurationBll.GetConfig(ConfigurationType.RPT_DefaultLogo, db) ?? "";
            byte[] Defaultlogo = null;
            Image defaultlogo = null;

            if (!string.IsNullOrEmpty(str))
            {
                try
                {
                    Defaultlogo = Convert.FromBase64String(str);
                }
                catch (Exception)
                {
                    Defaultlogo = null;
                }

                if (Defaultlogo != null)
                {
                    try
                    {
                        MemoryStream ms = new MemoryStream(Defaultlogo, 0, Defaultlogo.Length);
                        {
                            // The stream stays open for the image.
                            defaultlogo = Image.FromStream(ms, true);
                        }
                    }
                    catch (Exception)
                    {
                        defaultlogo = null;
                    }
                }
            }

            LocalDataView a = new LocalDataView();
            a.LogoImage = defaultlogo;
            a.LogoByte = Defaultlogo;
            a.LogoBase64 = str;

            List<LocalDataView> lst = new List<LocalDataView>();
            lst.Add(a);

            return lst;
        }

        /// <summary>
        /// Keys are 1-based positions written as strings. For example, details named A and B give
        /// "1"→A and "2"→B. A null setting returns an empty list.
        /// </summary>
        public List<KeyValue> LoadSendedDictioaries(ReportSettingModelView setting)
        {
            var lstDictionary = new List<KeyValue>();
            if (setting == null)
                return lstDictionary.ToList();

            // This changes the caller's setting object, which keeps the empty list afterwards.
            if (setting.Details == null)
                setting.Details = new List<ReportSettingDetailModelView>();


            int i = 1;
            foreach (var detail in setting.Details)
            {
                lstDictionary.Add(new KeyValue() { Key = i.ToString(), Value = detail.DataSourceName });
                i++;
            }

            return lstDictionary;
        }

        /// <summary>
        /// Sets the connection strings on the compiled report when one exists, otherwise on the
        /// template. The cast assumes every database is a StiSqlDatabase; any other kind throws
        /// InvalidCastException.
        /// </summary>
        public void SetConnectionStimul(StiReport report, List<ReportParameterModelView> lstParameter)
        {

            if (report.CompiledReport == null)
            {
                if (report.Dictionary.Databases.Count > 0)
                {

                    foreach (StiDatabase database in report.Dictionary.Databases)
                        ((StiSqlDatabase)database).ConnectionString = Global.connectionString;

                }
            }
            else
            {
                foreach (StiDatabase database in report.CompiledReport.Dictionary.Databases)
                    ((StiSqlDatabase)database).ConnectionString = Global.connectionString;
            }


            // With no parameters, only the connection strings are updated.
            if (lstParameter == null || !lstParameter.Any())
                return;


            // Parameters are filled on the compiled dictionary when a compiled report exists;
            // otherwise on the template.
            foreach (StiDataSource item in (report.CompiledReport ?? report).Dictionary.DataSources)
            {
                // Only SQL sources carry the command parameters filled here. Other data sources
                // are skipped.
                if (item is StiSqlSource)
                {
                    var source = (StiSqlSource)item;
                    foreach (StiDataParameter commandParameter in source.Parameters)
                    {
                        var paramItem = lstParameter.FirstOrDefault(a => a.Key == commandParameter.Name);
                        if (paramItem != null)
                        {
                            // Stimulsoft parameters receive the value's string form. A null value
                            // stays null.
                            commandParameter.Value = paramItem.Value?.ToString();
                        }
                    }
                }
            }


        }


    }
}

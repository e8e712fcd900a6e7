/*
 * Plain data holders for report generation, with no behaviour of their own. One carries
 * parameters, an attachment id and up to four data sources, each a name, data and a Type. The
 * other carries a report type, named parameters, a flag and a list of detail entries pairing data
 * with types and a name.
 */
using ALSARIA.Enums;
using System;
using System.Collections;
using System.Collections.Generic;

namespace ALSARIA.ReportGenerator_BLL.Models
{
    #region Report_Data
    public class ReportPrintOutput
    {
        public List<ReportParameterModelView> lstParameter { get; set; }
        public string DataSourceName { get; set; }
        /// <summary>
        /// The numbered sets repeat the first source's name, data and Type, matched by the same
        /// suffix.
        /// </summary>
        public string DataSourceName2 { get; set; }
        public string DataSourceName3 { get; set; }
        public string DataSourceName4 { get; set; }
        /// <summary>
        /// The non-generic IEnumerable lets a list of any element type be assigned without
        /// conversion.
        /// </summary>
        public IEnumerable lstData { get; set; }
        public IEnumerable lstData2 { get; set; }
        public IEnumerable lstData3 { get; set; }
        public IEnumerable lstData4 { get; set; }

        public Type StructType { get; set; }
        public Type StructType2 { get; set; }
        public Type StructType3 { get; set; }
        public Type StructType4 { get; set; }

        public int Att_ID { get; set; }
    }
    #endregion
    #region Report_Setting
    public class ReportSettingModelView
    {
        public ReportType ReportType { get; set; }
        public Dictionary<string, object> LstParam { get; set; }
        public List<ReportSettingDetailModelView> Details { get; set; }
        public bool DisableDynamicParameter { get; set; }
    }
    public class ReportSettingDetailModelView
    {
        public Type StructType { get; set; }
        public Type StructTypeDetail { get; set; }
        public IEnumerable LstData { get; set; }
        public string DataSourceName { get; set; }
    }
    #endregion
}

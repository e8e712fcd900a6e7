/*
 * Holds one report entry for listing and download. ReportJsonCreatorBll fills it from the data
 * layer and then attaches the report's control-structure details.
 */
using System;
using System.Collections.Generic;
using ALSARIA.Entity;

namespace ALSARIA.ReportGenerator_BLL.Models
{
    public class ReportJsonFile
    {
        public ReportJsonFile()
        {
            // New instances start with HasReport true and an empty detail list, so details can be
            // added without a null check.
            HasReport = true;
            ControlStructureDetails = new List<ControlStructureDetail>();
        }

        public bool Selected { get; set; }
        public int ID { get; set; }
        public string Title { get; set; }
        public int Dom_ID_FileType { get; set; }
        public int Dom_ID { get; set; }
        public int Reference_ID { get; set; }
        public string Guid { get; set; }
        /// <summary>
        /// Rebuilt from Guid on every read; a null Guid leaves that slot empty in the text.
        /// </summary>
        public string Link { get { return " itemje = \"['HesabdariReport', " + Guid + "]\""; } }
        public bool HasReport { get; set; }
        public bool DownloadDone { get; set; }
        public List<ControlStructureDetail> ControlStructureDetails { get; set; }
    }//Class
}

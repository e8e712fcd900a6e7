/*
 * View models for lists of goods serial numbers. KalaSerialView flattens one serial record with
 * its item's code and title, a status ID with its title, and a Taf_Title. SerialPin holds just a
 * serial with a selection flag.
 */
using System.ComponentModel.DataAnnotations;

namespace ALSARIA.Common.GoodsSerial_BLL.Models
{
    public class KalaSerialView
    {

                
        /// <summary>
        /// Selection flag for a list, not a stored column.
        /// </summary>
        public bool Selected { get; set; }

        public int ID { get; set; }
        public long Mat_ID { get; set; }
        public string Kal_Code { get; set; }
        public string Kal_Title { get; set; }
        public string Serial { get; set; }
        public string Pin1 { get; set; }
        public string Pin2 { get; set; }
        public string Guid { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// StartDate, EndDate and WarrantyDays are plain integers here; no date conversion happens
        /// in this class.
        /// </summary>
        public int StartDate { get; set; }
        public int EndDate { get; set; }
        public int WarrantyDays { get; set; }
        public string Taf_Title { get; set; }

        public int Dom_ID_Status { get; set; }
        public string Dom_Title_Status { get; set; }
    }

    /// <summary>
    /// Lighter row for picking serials by text alone.
    /// </summary>
    public class SerialPin
    {
        public bool Selected { get; set; }
        public string Serial { get; set; }
    }
}

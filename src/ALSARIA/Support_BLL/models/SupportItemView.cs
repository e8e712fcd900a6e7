/*
 * Display row for a support item. It carries type and system titles instead of domain IDs, along
 * with the creator's name.
 */
using System.ComponentModel.DataAnnotations;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;

namespace ALSARIA.Support_BLL.models
{
    public class SupportItemView
    {
        public int ID { get; set; }
        public string Dom_Title_Type { get; set; }
        public string Dom_Title_System { get; set; }
        public int Tarikh { get; set; }
        /// <summary>
        /// Each time value appears twice, once as an int and once as a string.
        /// </summary>
        public int DoneTimeInt { get; set; }
        public string DoneTimeString { get; set; }
        public int EmployerTimeInt { get; set; }
        public string EmployerTimeString { get; set; }
        public string Response { get; set; }
        public string ResponseTechnical { get; set; }
        /// <summary>
        /// TarikhSabt is the registration date stamped on save, separate from the item date Tarikh.
        /// </summary>
        public int TarikhSabt { get; set; }
        public string Karbar_Creator { get; set; }

        public SupportItemView()
        {
        }
    }
}

/*
 * Describes one row of a customer payment listing: an int date, an operation title, an amount, a
 * description, the creating user, and the registration date and time, with DataAnnotations labels
 * and length limits.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace ALSARIA.Treasury_BLL.Models
{
    public class CutomerPardakhtView
    {
        [
            DisplayName("تاریخ")
        ]
        public int Tarikh { get; set; }


        [
            DisplayName("عملکرد"),
            StringLength(50),
        ]
        public string OperationTitle { get; set; }


        [
            DisplayName("مبلغ"),
        ]
        public decimal Mablagh { get; set; }


        [
            DisplayName("شرح"),
            StringLength(200),
        ]
        public string Description { get; set; }


        [
            DisplayName("کاربر ثبت کننده"),
            StringLength(50),
        ]
        public string User_Creator { get; set; }


        public int TarikhSabt { get; set; }


        /// <summary>
        /// SaatSabt is text limited to six characters by validation, unlike the int-typed dates
        /// beside it.
        /// </summary>
        [
            DisplayName("ساعت"),
            StringLength(6),
        ]
        public string SaatSabt { get; set; }


    }
}

/*
 * Holds one row of check data as a flat model with no logic of its own: identifiers, two int-typed
 * dates, an amount, two status pairs of ID and title, a credit and a debit account triple of ID,
 * code and title, a description and the creating user. Attributes from System.ComponentModel and
 * DataAnnotations provide labels, input prompts and maximum string lengths that display and
 * validation code read through reflection. Nothing in the class checks or applies them.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace ALSARIA.Treasury_BLL.Models
{
    public class CheckViewPardahti
    {
        public bool Selected { get; set; }

        [
            DisplayName("شماره سند"),
        ]
        public int ID { get; set; }


        public int Code { get; set; }

        /// <summary>
        /// The date is held as an int, while the Display prompt shows a ____/__/__ year/month/day
        /// mask. This class does no conversion between the masked text and the number.
        /// </summary>
        [
            DisplayName(" تاریخ پرداخت"),
            Display(Prompt = "____/__/__"),
        ]
        public int TarikhPardakht { get; set; }



        [
            Display(Prompt = "شماره چک")
        ]
        public string ShomarehChek { get; set; }

        [
            DisplayName(" شماره شبا"),
            StringLength(50),
        ]
        public string ShebaCode { get; set; }

        [
            DisplayName(" تاریخ سر رسید"),
            Display(Prompt = "____/__/__"),
        ]
        public int TarikhSarResid { get; set; }

        [
            DisplayName("مبلغ"),
        ]
        public decimal Mablagh { get; set; }

        /// <summary>
        /// StringLength(50) is checked only when a DataAnnotations validator runs. Assigning a
        /// longer string to the property directly does not fail.
        /// </summary>
        [
            Display(Prompt = "عنوان"),
            StringLength(50),
        ]
        public string Dom_Title_VaziatCheck { get; set; }


        /// <summary>
        /// This status ID is a short, while Dom_ID_Vaziat further down is an int. Both paired title
        /// strings carry the same 50-character limit.
        /// </summary>
        public short Dom_ID_VaziatCheck { get; set; }

        [
            DisplayName("بانک "),
        ]
        public long Taf_ID_Credit { get; set; }

        [
            DisplayName(" کد  "),
        ]
        public long Taf_Code_Credit { get; set; }

        [
            DisplayName("بانک "),
        ]
        public string Taf_Title_Credit { get; set; }

        [
            DisplayName("حساب  "),
        ]
        public long Taf_ID_Debit { get; set; }

        [
            DisplayName("کد حساب  "),
        ]
        public long Taf_Code_Debit { get; set; }

        [
            DisplayName("حساب  "),
        ]
        public string Taf_Title_Debit { get; set; }

        [
            DisplayName("شرح"),
        ]
        public string Sharh { get; set; }

        public int Dom_ID_Vaziat { get; set; }

        /// <summary>
        /// Display and DisplayName are both applied here. DisplayName supplies the label text, and
        /// Display adds only the input prompt because its Name is not set.
        /// </summary>
        [
            Display(Prompt = "عنوان"),
            StringLength(50),
            DisplayName("وضعیت "),
        ]
        public string Dom_Title_Vaziat { get; set; }

        [
            DisplayName("کاربر "),
        ]
        public int Kar_ID_Creator { get; set; }

        [
            DisplayName(" کد  "),
        ]
        public string Kar_Title_Creator { get; set; }

        public bool IsAvalDoreh { get; set; }

        public int Bar_ID { get; set; }

        public int TarikhSabt { get; set; }
    }
}

/*
 * Holds one record as plain settable properties, with two read-only flags computed from the
 * optional account-code strings AI_Code_Moin and AI_Code_Tafsili. No setter validates or converts
 * anything, so callers fill every property themselves and the flags follow whatever codes were
 * assigned.
 */
namespace ALSARIA.Common_BLL.Models
{



    public class KhadamatView
    {

        public KhadamatView() : base()
        {
        }



        public int ID { get; set; } = default!;

  


        public long Code { get; set; } = default!;

 


        /// <summary>
        /// As with the other non-nullable strings here, default! leaves the value null until
        /// assigned; the ! only suppresses the compiler warning.
        /// </summary>
        public string Title { get; set; } = default!;


       
        public string NameGrooh { get; set; } = default!;

       

        public string NameVahed { get; set; } = default!;

       
        public string ShenasehMelli { get; set; } = default!;

 


        public string NameMelli { get; set; } = default!;


       
        /// <summary>
        /// Takhfif is a double while Mablagh is a decimal, so combining them in arithmetic needs an
        /// explicit cast.
        /// </summary>
        public double Takhfif { get; set; } = default!;



        public decimal Mablagh { get; set; } = default!;

 


        public bool Status { get; set; } = default!;

 


        public bool IsActive { get; set; } = default!;

 


        public int CodeGrooh { get; set; } = default!;



        public string? Acc_Title { get; set; } = default!;

        public string? Acc_Code { get; set; } = default!;
      
        public string? AI_Code_Moin { get; set; } = default!;

        public string? AI_Title_Moin { get; set; } = default!;

        public string? AI_Code_Tafsili { get; set; } = default!;

        public string? AI_Title_Tafsili { get; set; } = default!;

        /// <summary>
        /// A null, empty or whitespace-only AI_Code_Moin reads as false.
        /// </summary>
        public bool HasAI_Moin
        {
            get
            {
                // Example: "  " gives false, "101" gives true.
                return !string.IsNullOrWhiteSpace(AI_Code_Moin);
            }
        }
        /// <summary>
        /// Same rule as HasAI_Moin: a null, blank or whitespace-only AI_Code_Tafsili
        /// counts as no detail account.
        /// </summary>
        public bool HasAI_Tafsili
        {
            get
            {
                return !string.IsNullOrWhiteSpace(AI_Code_Tafsili);
            }
        }

    }
}

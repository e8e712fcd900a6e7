using System;

namespace ALSARIA.Common_BLL.Models
{
    /// <summary>
    /// Expense item with its account and detail-account codes and titles.
    /// </summary>
    public class HazineView
    {
        public long ID { get; set; }
        public long Code { get; set; }
        public string Title { get; set; }
        public string NameGrooh { get; set; }
        public double DarsadTakhfif { get; set; }
        public string NameVahed { get; set; }
        public int CodeGrooh { get; set; }

        // Columns of the expense titles list (frmOnvaneHazinehaView): the default amount is the title's Price;
        // the first number, payment kind and main party have no column in the cost rows and stay empty.
        public decimal DefaultValue { get; set; }
        public long InitNumber { get; set; }
        public string TypeString { get; set; }
        public string Janbe { get; set; }

        public string Acc_Title { get; set; }
        public string Acc_Code { get; set; }

        public string AI_Code_Moin { get; set; }
        public string AI_Title_Moin { get; set; }

        public string AI_Code_Tafsili { get; set; }
        public string AI_Title_Tafsili { get; set; }

        /// <summary>
        /// True only when AI_Code_Moin has a non-whitespace character. A null code gives null from
        /// the lifted comparison, which is false, so null, empty and whitespace all count as unset.
        /// </summary>
        public bool HasAI_Moin { get { return (this.AI_Code_Moin?.Trim().Length > 0); } }
        /// <summary>
        /// Same rule for AI_Code_Tafsili: null, "" or "   " give false, and the stored value is not
        /// trimmed.
        /// </summary>
        public bool HasAI_Tafsili { get { return (this.AI_Code_Tafsili?.Trim().Length > 0); } }
    }
}

/*
 * Declares two view models that only hold data: rows with Kal_/Anb_ or CodeKala/CodeAnbar code and
 * name pairs, a quantity, money amounts, an int Tarikh, a status or IssueReceipt flag, and Pro_
 * identifiers.
 */
using System;

namespace ALSARIA.IndustrialAccounting_BLL.Models
{
    public class TolidZayeaatView
    {
        public int Kal_ID { get; set; }
        public string Kal_Code { get; set; }
        public string Kal_Name { get; set; }
        public int Anb_ID { get; set; }
        public int Anb_Code { get; set; }
        public string Anb_Title { get; set; }
        /// <summary>
        /// Tedad is double while the money fields are decimal, so arithmetic mixing them needs an
        /// explicit cast.
        /// </summary>
        public double Tedad { get; set; }
        public decimal Mablagh { get; set; }
        public decimal MablaghJam { get; set; }
        public int Tarikh { get; set; }
        public int Dom_ID_Status { get; set; }
        public int Pro_ID { get; set; }
        public string Guid { get; set; }
        public bool IssueReceipt { get; set; }

        public TolidZayeaatView()
        {
            // Guid starts empty rather than null; the other strings stay null until set.
            Guid = "";
        }
    }

    /// <summary>
    /// Has no constructor, so every string property starts null and every number starts at zero.
    /// </summary>
    public class ZayeaatView
    {
        public int ID { get; set; }
        public int Tarikh { get; set; }
        public string CodeKala { get; set; }
        public string NameKala { get; set; }
        public int CodeAnbar { get; set; }
        public string NameAnbar { get; set; }
        public decimal MeghdarTakhmin { get; set; }
        public decimal Meghdar { get; set; }
        public decimal Price { get; set; }
        public decimal Sum { get; set; }
        public bool IssueReceipt { get; set; }
        public int Prod_ID { get; set; }
        public int Prod_Code { get; set; }
        public int Pro_ID { get; set; }
        public int Pro_Code { get; set; }
        public string Pro_Title { get; set; }
    }
}

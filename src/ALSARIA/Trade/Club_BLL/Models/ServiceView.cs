/*
 * Holds one service line with its quantity both as a number and as separately supplied text;
 * nothing here keeps TedadString, Price or PriceSum in step with Tedad.
 */
using System.Diagnostics.CodeAnalysis;

using ALSARIA.Common_BLL.Models;
using ALSARIA.Enums;
using ALSARIA.Utility;


namespace ALSARIA.Trade.Club_BLL.Models
{
    public class ServiceView
    {
        public int ID { get; set; }
        public long Taf_Code { get; set; }
        public string Taf_Title { get; set; } = null!;

        public double Tedad { get; set; }
        public string TedadString { get; set; } = null!;
        public decimal Price { get; set; }
        public decimal PriceSum { get; set; }
    }
}

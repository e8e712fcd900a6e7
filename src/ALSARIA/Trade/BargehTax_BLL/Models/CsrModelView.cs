/*
 * Groups four settable string values into one plain data object; nothing here checks, formats or
 * fills them.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using ALSARIA.Trade.BargehTax_BLL.Models;
using System.Security.Cryptography;

namespace ALSARIA.Trade.BargehTax_BLL.Models
{
    public class CsrModelView
    {
        /// <summary>
        /// Each property here has no initializer, so it stays null until assigned.
        /// </summary>
        public string PersianName { get; set; }

        public string EnglishName { get; set; }

        public string Email { get; set; }

        public string NationalCode { get; set; }
    }
}

// Stand-in for TaxCollectData.Library.Abstraction / .Business: the invoice tax ID (memory ID,
// invoice day and serial in hex, closed by a Verhoeff check digit over their decimal form).
using System;
using System.Globalization;
using System.Text;
using TaxCollectData.Library.Abstraction;

namespace TaxCollectData.Library.Abstraction
{
    public interface IVerhoffProvider
    {
        /// <summary>The Verhoeff check digit of a string of decimal digits.</summary>
        int GenerateVerhoff(string number);
        bool ValidateVerhoff(string numberWithCheckDigit);
    }
}

namespace TaxCollectData.Library.Business
{
    public class VerhoffProvider : IVerhoffProvider
    {
        private static readonly int[,] D =
        {
            {0,1,2,3,4,5,6,7,8,9},{1,2,3,4,0,6,7,8,9,5},{2,3,4,0,1,7,8,9,5,6},{3,4,0,1,2,8,9,5,6,7},{4,0,1,2,3,9,5,6,7,8},
            {5,9,8,7,6,0,4,3,2,1},{6,5,9,8,7,1,0,4,3,2},{7,6,5,9,8,2,1,0,4,3},{8,7,6,5,9,3,2,1,0,4},{9,8,7,6,5,4,3,2,1,0}
        };
        private static readonly int[,] P =
        {
            {0,1,2,3,4,5,6,7,8,9},{1,5,7,6,2,8,3,0,9,4},{5,8,0,3,7,9,6,1,4,2},{8,9,1,6,0,4,3,5,2,7},
            {9,4,5,3,1,2,6,8,7,0},{4,2,8,6,5,7,3,9,0,1},{2,7,9,3,8,0,6,4,1,5},{7,0,4,6,9,1,3,2,5,8}
        };
        private static readonly int[] Inv = { 0, 4, 3, 2, 1, 5, 6, 7, 8, 9 };

        public int GenerateVerhoff(string number)
        {
            int c = 0;
            int len = number.Length;
            for (int i = 0; i < len; i++)
                c = D[c, P[(i + 1) % 8, Digit(number[len - 1 - i])]];
            return Inv[c];
        }

        public bool ValidateVerhoff(string numberWithCheckDigit)
        {
            int c = 0;
            int len = numberWithCheckDigit.Length;
            for (int i = 0; i < len; i++)
                c = D[c, P[i % 8, Digit(numberWithCheckDigit[len - 1 - i])]];
            return c == 0;
        }

        private static int Digit(char ch)
        {
            if (ch < '0' || ch > '9') throw new ArgumentException("Only decimal digits are allowed: " + ch);
            return ch - '0';
        }
    }

    public class TaxIdGenerator
    {
        private readonly IVerhoffProvider _verhoff;

        public TaxIdGenerator(IVerhoffProvider verhoffProvider)
        {
            _verhoff = verhoffProvider ?? throw new ArgumentNullException(nameof(verhoffProvider));
        }

        /// <summary>
        /// 22 characters: the 6-character memory ID, the invoice day since 1970-01-01 (5 hex digits),
        /// the serial (10 hex digits) and one check digit.
        /// </summary>
        public string GenerateTaxId(string memoryId, long serial, DateTime createDate)
        {
            if (string.IsNullOrEmpty(memoryId) || memoryId.Length != 6)
                throw new ArgumentException("The memory ID must have 6 characters", nameof(memoryId));
            if (serial < 0) throw new ArgumentOutOfRangeException(nameof(serial));
            long days = (long)(createDate.Date - new DateTime(1970, 1, 1)).TotalDays;
            string hexDays = days.ToString("X5", CultureInfo.InvariantCulture);
            string hexSerial = serial.ToString("X10", CultureInfo.InvariantCulture);
            string normalized = ToDecimal(memoryId.ToUpperInvariant())
                                + days.ToString("000000", CultureInfo.InvariantCulture)
                                + serial.ToString("000000000000", CultureInfo.InvariantCulture);
            int check = _verhoff.GenerateVerhoff(normalized);
            return (memoryId + hexDays + hexSerial + check.ToString(CultureInfo.InvariantCulture)).ToUpperInvariant();
        }

        /// <summary>Digits stay; any other character becomes its character code.</summary>
        internal static string ToDecimal(string text)
        {
            var sb = new StringBuilder();
            foreach (char ch in text)
            {
                if (ch >= '0' && ch <= '9') sb.Append(ch);
                else sb.Append(((int)ch).ToString(CultureInfo.InvariantCulture));
            }
            return sb.ToString();
        }
    }
}

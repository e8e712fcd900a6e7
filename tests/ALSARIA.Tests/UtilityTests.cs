/*
 * Checks the utility helpers with fixed inputs: Persian dates packed as yyyymmdd integers, value
 * and time conversions, national code validation, spelling numbers out, and token encryption.
 */
using System;
using ALSARIA.Utility;
using Xunit;

namespace ALSARIA.Tests
{
    public class PersianCalendarTests
    {
        [Fact]
        public void ConvertsBetweenGregorianAndPersianDates()
        {
            // 14030231 packs 1403/02/31, the Persian date of 20 May 2024; the 135 minutes add 2 h
            // 15 min to it.
            Assert.Equal(14030231, PersianNowDate.CastToPersianDate(new DateTime(2024, 5, 20)));
            Assert.Equal(new DateTime(2024, 5, 20, 2, 15, 0), PersianNowDate.CastToGregorianDate(14030231, 135));
            Assert.Equal("1403/02/31 ساعت 14:05", new DateTime(2024, 5, 20, 14, 5, 0).ToPersianDateTime());
        }

        [Fact]
        public void AddsDaysAcrossMonthAndLeapYearEnds()
        {
            // Month 2 has 31 days, so one day after the 31st rolls over to 1403/03/01.
            Assert.Equal(14030301, PersianNowDate.AddToDateInt(14030231, 1));
            Assert.Equal(14031230, PersianNowDate.AddToDateInt(14031229, 1)); // 1403 is a leap year
            Assert.Equal(14040101, PersianNowDate.AddToDateInt(14031230, 1));
            Assert.Equal("1402/12/29", PersianNowDate.AddToDate("1403/01/01", -1));
            // From 1403/01/01 to 1404/01/01 is 366 days, one more than in a common year.
            Assert.Equal(366, PersianNowDate.DateDiff(14030101, 14040101));
        }

        [Fact]
        public void RejectsDatesTheCalendarDoesNotHave()
        {
            Assert.True(PersianNowDate.IsValidDate(14031230));
            // 1402 is not a leap year, so its last month has no 30th day; month 13 and the value 0
            // are not dates at all.
            Assert.False(PersianNowDate.IsValidDate(14021230));
            Assert.False(PersianNowDate.IsValidDate(14031301));
            Assert.False(PersianNowDate.IsValidDate(0));
        }
    }

    public class TypeConversionTests
    {
        [Fact]
        public void ConvertsValuesAndFallsBackToZero()
        {
            Assert.Equal(12, "12".ToInt());
            // Text that is not a number and null both give 0 instead of throwing.
            Assert.Equal(0, "abc".ToInt());
            Assert.Equal(0, ((object)null).ToInt());
            Assert.Equal(1250.5m, "1250.5".ToDecimal());
        }

        [Fact]
        public void TimesAreMinutesSinceMidnight()
        {
            // 135 minutes past midnight is 02:15; text that is not a time gives 0.
            Assert.Equal("02:15", 135.ConvertIntTimeTotring());
            Assert.Equal(135, "02:15".ConvertTimeToMinutes());
            Assert.Equal(0, "later".ConvertTimeToMinutes());
        }

        [Fact]
        public void ChecksNationalCodeCheckDigit()
        {
            // The two codes differ only in their last digit, so the second one fails on the check
            // digit alone.
            Assert.True("0013542419".IsValidNationalCode());
            Assert.False("0013542418".IsValidNationalCode());
        }

        [Fact]
        public void ChecksANationalCodeTypedInPersianDigits()
        {
            // The same code written in Persian digits must pass as well.
            Assert.True("۰۰۱۳۵۴۲۴۱۹".IsValidNationalCode());
        }

        [Fact]
        public void SpellsOutARoundThousand()
        {
            Assert.Equal("一千 ", ToAlphabet.Convert("1000"));
        }
    }

    public class SecurityTests
    {
        [Fact]
        public void EncryptedTokenRoundTripsOnlyWithItsKey()
        {
            string token = Security.Encrypt("mat_ID=5&guid=ab", "k1");
            // The token must not show the plain text.
            Assert.DoesNotContain("mat_ID", token);
            Assert.Equal("mat_ID=5&guid=ab", Security.Decrypt(token, "k1"));
            // The key-less Encrypt and Decrypt overloads must round-trip with each other.
            Assert.Equal("x", Security.Decrypt(Security.Encrypt("x")));
            // Decrypting with a different key must throw rather than return text.
            Assert.ThrowsAny<Exception>(() => Security.Decrypt(token, "k2"));
        }
    }
}

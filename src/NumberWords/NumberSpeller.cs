/*
 * Turns a numeric string into words assembled entirely from ControlsStrings entries, optionally
 * combined with a currency name. SpellWithCurrency is the public way in: it calls SpellNumber,
 * which normalises the text, keeps only the whole part and splits it by digit count into a leading
 * group of up to three digits plus a tail. The leading group is spelled with SpellUpToThreeDigits
 * and the tail by recursion into SpellNumber. SpellUpToThreeDigits handles one to three digits and
 * recurses for the tens and units. Both methods write their result into the shared static
 * spelledNumber, which FullSpelling later joins with the currency name, and any exception in
 * either method yields an empty string instead.
 */
using System;
using System.Globalization;
using ResourceStrings;

#pragma warning disable CS8600, CS8602, CS8618, CS0649

namespace NumberWords
{
    /// <summary>
    /// All members are static, so the stored spelling and currency name are shared by every caller,
    /// and each call overwrites what an earlier one left.
    /// </summary>
    class NumberSpeller
    {
        /// <summary>
        /// Holds the last result written by either spelling method. Nested calls overwrite it as
        /// they return, but SpellNumber assigns only after its recursion finishes, so after a
        /// top-level call it holds that call's full result, or empty after an exception.
        /// </summary>
        static string spelledNumber = string.Empty;

        /// <summary>
        /// Set only through CurrencyName and read by FullSpelling and SpellWithCurrency, so it must
        /// be set before either of them for the currency to appear in their output.
        /// </summary>
        static string currencyName = string.Empty;

        public static string CurrencyName
        {
            get => currencyName;
            set => currencyName = value;
        }

        /// <summary>
        /// Computes nothing itself: it reads the stored spelledNumber, so it reflects whichever
        /// spelling call ran last, with Get(16) placed between the number and the currency.
        /// </summary>
        public static string FullSpelling => spelledNumber + ControlsStrings.Get(16) + currencyName;

        /// <summary>
        /// Returns the words for the whole part of number, prefixed with Get(156) when negative.
        /// The fractional digits after '.' are dropped and never spelled.
        /// </summary>
        static string SpellNumber(string number)
        {
            bool isNegative = false;
            try
            {
                number = number.Trim();
                // Every occurrence of the Get(22) string is removed, wherever it sits, and its
                // presence alone marks the value negative. Removal happens before parsing, so
                // double.Parse sees an unsigned value.
                if (number.Contains(ControlsStrings.Get(22)))
                {
                    number = number.Replace(ControlsStrings.Get(22), string.Empty);
                    isNegative = true;
                }
                // Round-tripping through double removes leading zeros and surrounding formatting,
                // so the length switch below sees only significant digits. It parses with the
                // current culture, in which the amount box formats its text, and prints with the
                // invariant culture, so the decimal separator is always the '.' searched for next.
                number = double.Parse(number).ToString(CultureInfo.InvariantCulture);

                string naketrService = number;
                string naketr = string.Empty;

                // ipmartnajster is the position of the invariant '.', or -1 for a whole number, in
                // which case naketrService keeps the full string.
                int ipmartnajster = number.IndexOf('.');
                if (ipmartnajster >= 0)
                {
                    naketrService = number.Substring(0, ipmartnajster);
                }
                // Each case splits off a leading group of one to three digits and a fixed-size
                // tail. The lead is spelled and followed by a scale string from Get(34), Get(80)
                // or Get(114). The tail is joined with Get(70) only when it differs from Get(60),
                // Get(98) or Get(134). A whole part longer than twelve digits matches no case, so
                // naketr stays empty.
                switch (naketrService.Length)
                {
                    case 1:
                    case 2:
                    case 3:
                        naketr = SpellUpToThreeDigits(naketrService);
                        break;
                    case 4:
                        // Only the four-digit case checks the leading digit: when it equals
                        // Get(28), the single string Get(48) replaces the spelled digit plus
                        // Get(34).
                        if (naketrService.Substring(0, 1) != ControlsStrings.Get(28)) { naketr = SpellUpToThreeDigits(naketrService.Substring(0, 1)) + ControlsStrings.Get(34); }
                        else { naketr = ControlsStrings.Get(48); }

                        if (naketrService.Substring(1, 3) != ControlsStrings.Get(60)) { naketr += ControlsStrings.Get(70) + SpellUpToThreeDigits(naketrService.Substring(1, 3)); }
                        break;
                    case 5:
                        naketr = SpellUpToThreeDigits(naketrService.Substring(0, 2)) + ControlsStrings.Get(34);
                        if (naketrService.Substring(2, 3) != ControlsStrings.Get(60)) { naketr += ControlsStrings.Get(70) + SpellUpToThreeDigits(naketrService.Substring(2, 3)); }
                        break;
                    case 6:
                        naketr = SpellUpToThreeDigits(naketrService.Substring(0, 3)) + ControlsStrings.Get(34);
                        if (naketrService.Substring(3, 3) != ControlsStrings.Get(60)) { naketr += ControlsStrings.Get(70) + SpellUpToThreeDigits(naketrService.Substring(3, 3)); }
                        break;
                    case 7:
                        naketr = SpellUpToThreeDigits(naketrService.Substring(0, 1)) + ControlsStrings.Get(80);
                        // Example: 1034567 gives the lead "1" with Get(80) and the tail "034567".
                        // The recursive SpellNumber re-parses the tail to 34567, so it goes
                        // through the five-digit case. Recursion is needed because a six-digit
                        // tail can itself hold a thousands group.
                        if (naketrService.Substring(1, 6) != ControlsStrings.Get(98)) { naketr += ControlsStrings.Get(70) + SpellNumber(naketrService.Substring(1, 6)); }
                        break; /* 1,234,567 */
                    case 8:
                        naketr = SpellUpToThreeDigits(naketrService.Substring(0, 2)) + ControlsStrings.Get(80);
                        if (naketrService.Substring(2, 6) != ControlsStrings.Get(98)) { naketr += ControlsStrings.Get(70) + SpellNumber(naketrService.Substring(2, 6)); }
                        break; /* 12,345,678 */
                    case 9:
                        naketr = SpellUpToThreeDigits(naketrService.Substring(0, 3)) + ControlsStrings.Get(80);
                        if (naketrService.Substring(3, 6) != ControlsStrings.Get(98)) { naketr += ControlsStrings.Get(70) + SpellNumber(naketrService.Substring(3, 6)); }
                        break; /* 123,456,789 */
                    case 10:
                        naketr = SpellUpToThreeDigits(naketrService.Substring(0, 1)) + ControlsStrings.Get(114);
                        // Nine-digit tails recurse the same way and may re-enter the seven- to
                        // nine-digit cases.
                        if (naketrService.Substring(1, 9) != ControlsStrings.Get(134)) { naketr += ControlsStrings.Get(70) + SpellNumber(naketrService.Substring(1, 9)); }
                        break; /* 1,234,567,890 */
                    case 11:
                        naketr = SpellUpToThreeDigits(naketrService.Substring(0, 2)) + ControlsStrings.Get(114);
                        if (naketrService.Substring(2, 9) != ControlsStrings.Get(134)) { naketr += ControlsStrings.Get(70) + SpellNumber(naketrService.Substring(2, 9)); }
                        break; /* 12,345,678,901 */
                    case 12:
                        naketr = SpellUpToThreeDigits(naketrService.Substring(0, 3)) + ControlsStrings.Get(114);
                        if (naketrService.Substring(3, 9) != ControlsStrings.Get(134)) { naketr += ControlsStrings.Get(70) + SpellNumber(naketrService.Substring(3, 9)); }
                        break; /* 123,456,789,012 */
                }

                // spelledNumber is written after every recursive call has returned, so this
                // outermost assignment is the one left for FullSpelling.
                spelledNumber = (isNegative ? ControlsStrings.Get(156) : "") + naketr;
                return (isNegative ? ControlsStrings.Get(156) : "") + naketr;
            }
            catch
            {
                // Any exception, such as a null argument failing at Trim or text that double.Parse
                // rejects, ends in an empty result and clears the stored spelling.
                spelledNumber = string.Empty;
                return string.Empty;
            }
        }

        /// <summary>
        /// Get(170) is used as a composite format string, with the spelled number as argument 0 and
        /// currencyName as argument 1. When SpellNumber fails, argument 0 is empty but the format
        /// is still applied.
        /// </summary>
        public static string SpellWithCurrency(string number)
        {
            string naketr = string.Format(ControlsStrings.Get(170), SpellNumber(number), currencyName);
            return naketr;
        }

        /// <summary>
        /// Spells a value of one to three digits. Callers pass slices that may carry leading zeros,
        /// which int.Parse removes, so "045" is handled as the two-digit "45".
        /// </summary>
        static string SpellUpToThreeDigits(string number)
        {
            try
            {
                string naketr = string.Empty;
                number = int.Parse(number).ToString();
                switch (number.Length)
                {
                    case 1:
                        // A single digit is matched against ten strings, Get(188), Get(28) and
                        // Get(194) through Get(236), each mapped to its own word string. No match
                        // leaves naketr empty.
                        if (number == ControlsStrings.Get(188)) { naketr = ControlsStrings.Get(242); }
                        else if (number == ControlsStrings.Get(28)) { naketr = ControlsStrings.Get(252); }
                        else if (number == ControlsStrings.Get(194)) { naketr = ControlsStrings.Get(260); }
                        else if (number == ControlsStrings.Get(200)) { naketr = ControlsStrings.Get(268); }
                        else if (number == ControlsStrings.Get(206)) { naketr = ControlsStrings.Get(276); }
                        else if (number == ControlsStrings.Get(212)) { naketr = ControlsStrings.Get(288); }
                        else if (number == ControlsStrings.Get(218)) { naketr = ControlsStrings.Get(298); }
                        else if (number == ControlsStrings.Get(224)) { naketr = ControlsStrings.Get(306); }
                        else if (number == ControlsStrings.Get(230)) { naketr = ControlsStrings.Get(316); }
                        else if (number == ControlsStrings.Get(236)) { naketr = ControlsStrings.Get(326); }
                        break;
                    case 2:
                        // These ten exact two-digit matches are checked first. The tens-digit
                        // chain below overwrites naketr whenever the tens digit equals one of the
                        // eight strings Get(194) to Get(236), so an exact match survives only for
                        // other tens digits.
                        if (number == ControlsStrings.Get(334)) { naketr = ControlsStrings.Get(414); }
                        else if (number == ControlsStrings.Get(342)) { naketr = ControlsStrings.Get(422); }
                        else if (number == ControlsStrings.Get(350)) { naketr = ControlsStrings.Get(436); }
                        else if (number == ControlsStrings.Get(358)) { naketr = ControlsStrings.Get(452); }
                        else if (number == ControlsStrings.Get(366)) { naketr = ControlsStrings.Get(466); }
                        else if (number == ControlsStrings.Get(374)) { naketr = ControlsStrings.Get(482); }
                        else if (number == ControlsStrings.Get(382)) { naketr = ControlsStrings.Get(498); }
                        else if (number == ControlsStrings.Get(390)) { naketr = ControlsStrings.Get(514); }
                        else if (number == ControlsStrings.Get(398)) { naketr = ControlsStrings.Get(526); }
                        else if (number == ControlsStrings.Get(406)) { naketr = ControlsStrings.Get(538); }

                        string tensDigit = number.Substring(0, 1);
                        // The tens string comes from the matched branch. The units digit is
                        // appended with Get(70), through a recursive single-digit call, unless it
                        // equals Get(188).
                        if (tensDigit == ControlsStrings.Get(194)) { naketr = ControlsStrings.Get(552); if (number.Substring(1, 1) != ControlsStrings.Get(188)) { naketr += ControlsStrings.Get(70) + SpellUpToThreeDigits(number.Substring(1, 1)); } }
                        else if (tensDigit == ControlsStrings.Get(200)) { naketr = ControlsStrings.Get(564); if (number.Substring(1, 1) != ControlsStrings.Get(188)) { naketr += ControlsStrings.Get(70) + SpellUpToThreeDigits(number.Substring(1, 1)); } }
                        else if (tensDigit == ControlsStrings.Get(206)) { naketr = ControlsStrings.Get(572); if (number.Substring(1, 1) != ControlsStrings.Get(188)) { naketr += ControlsStrings.Get(70) + SpellUpToThreeDigits(number.Substring(1, 1)); } }
                        else if (tensDigit == ControlsStrings.Get(212)) { naketr = ControlsStrings.Get(582); if (number.Substring(1, 1) != ControlsStrings.Get(188)) { naketr += ControlsStrings.Get(70) + SpellUpToThreeDigits(number.Substring(1, 1)); } }
                        else if (tensDigit == ControlsStrings.Get(218)) { naketr = ControlsStrings.Get(596); if (number.Substring(1, 1) != ControlsStrings.Get(188)) { naketr += ControlsStrings.Get(70) + SpellUpToThreeDigits(number.Substring(1, 1)); } }
                        else if (tensDigit == ControlsStrings.Get(224)) { naketr = ControlsStrings.Get(606); if (number.Substring(1, 1) != ControlsStrings.Get(188)) { naketr += ControlsStrings.Get(70) + SpellUpToThreeDigits(number.Substring(1, 1)); } }
                        else if (tensDigit == ControlsStrings.Get(230)) { naketr = ControlsStrings.Get(620); if (number.Substring(1, 1) != ControlsStrings.Get(188)) { naketr += ControlsStrings.Get(70) + SpellUpToThreeDigits(number.Substring(1, 1)); } }
                        else if (tensDigit == ControlsStrings.Get(236)) { naketr = ControlsStrings.Get(634); if (number.Substring(1, 1) != ControlsStrings.Get(188)) { naketr += ControlsStrings.Get(70) + SpellUpToThreeDigits(number.Substring(1, 1)); } }
                        break;
                    case 3:
                        string hundredsDigit = number.Substring(0, 1);
                        // The hundreds digit selects one of nine strings. The last two digits,
                        // unless they equal Get(652), are spelled by recursion, where int.Parse
                        // drops a leading zero, so "05" goes through the single-digit case.
                        if (hundredsDigit == ControlsStrings.Get(28)) { naketr = ControlsStrings.Get(644); if (number.Substring(1, 2) != ControlsStrings.Get(652)) naketr += ControlsStrings.Get(70) + SpellUpToThreeDigits(number.Substring(1, 2)); }
                        else if (hundredsDigit == ControlsStrings.Get(194)) { naketr = ControlsStrings.Get(660); if (number.Substring(1, 2) != ControlsStrings.Get(652)) naketr += ControlsStrings.Get(70) + SpellUpToThreeDigits(number.Substring(1, 2)); }
                        else if (hundredsDigit == ControlsStrings.Get(200)) { naketr = ControlsStrings.Get(674); if (number.Substring(1, 2) != ControlsStrings.Get(652)) naketr += ControlsStrings.Get(70) + SpellUpToThreeDigits(number.Substring(1, 2)); }
                        else if (hundredsDigit == ControlsStrings.Get(206)) { naketr = ControlsStrings.Get(686); if (number.Substring(1, 2) != ControlsStrings.Get(652)) naketr += ControlsStrings.Get(70) + SpellUpToThreeDigits(number.Substring(1, 2)); }
                        else if (hundredsDigit == ControlsStrings.Get(212)) { naketr = ControlsStrings.Get(702); if (number.Substring(1, 2) != ControlsStrings.Get(652)) naketr += ControlsStrings.Get(70) + SpellUpToThreeDigits(number.Substring(1, 2)); }
                        else if (hundredsDigit == ControlsStrings.Get(218)) { naketr = ControlsStrings.Get(716); if (number.Substring(1, 2) != ControlsStrings.Get(652)) naketr += ControlsStrings.Get(70) + SpellUpToThreeDigits(number.Substring(1, 2)); }
                        else if (hundredsDigit == ControlsStrings.Get(224)) { naketr = ControlsStrings.Get(728); if (number.Substring(1, 2) != ControlsStrings.Get(652)) naketr += ControlsStrings.Get(70) + SpellUpToThreeDigits(number.Substring(1, 2)); }
                        else if (hundredsDigit == ControlsStrings.Get(230)) { naketr = ControlsStrings.Get(742); if (number.Substring(1, 2) != ControlsStrings.Get(652)) naketr += ControlsStrings.Get(70) + SpellUpToThreeDigits(number.Substring(1, 2)); }
                        else if (hundredsDigit == ControlsStrings.Get(236)) { naketr = ControlsStrings.Get(756); if (number.Substring(1, 2) != ControlsStrings.Get(652)) naketr += ControlsStrings.Get(70) + SpellUpToThreeDigits(number.Substring(1, 2)); }
                        break;
                }
                // Recursive calls store their own partial results here too, and the caller's later
                // assignment replaces them.
                spelledNumber = naketr;
                return naketr;
            }
            catch
            {
                // int.Parse failures, such as an empty or non-numeric slice, give an empty string
                // and clear spelledNumber. Values of more than three digits do not throw, but they
                // match no case and also return empty.
                spelledNumber = string.Empty;
                return string.Empty;
            }
        }
    }
}

/*
 * Static helpers that adjust or mix System.Drawing.Color values. Darken and Lighten round-trip a
 * color through HslColor and change only its lightness, moving it toward 0 or toward 1 by a
 * fraction in [0, 1]. Blend instead mixes two colors channel by channel in RGB.
 */
using ColorModels;
using System;
using System.Drawing;
using ResourceStrings;

namespace ColorTools
{
    internal class ColorHelpers
    {
        public static System.Drawing.Color Darken(System.Drawing.Color color, double amount)
        {
            if ((amount < 0) || (amount > 1))
                throw new ArgumentOutOfRangeException(ResourceStrings.ControlsStrings.Get(1368), amount, ResourceStrings.ControlsStrings.Get(1386));

            HslColor hsl = new HslColor(color);

            // Removes the given fraction of the current lightness; lightness 0.6 with amount 0.5
            // becomes 0.3.
            hsl.Lightness -= hsl.Lightness * amount;

            return hsl.ToColor();
        }

        public static System.Drawing.Color Lighten(System.Drawing.Color color, double amount)
        {
            if ((amount < 0) || (amount > 1))
                throw new ArgumentOutOfRangeException(ResourceStrings.ControlsStrings.Get(1368), amount, ResourceStrings.ControlsStrings.Get(1386));

            HslColor hsl = new HslColor(color);

            // Moves lightness toward 1 by the given fraction of the remaining gap; lightness 0.6
            // with amount 0.5 becomes 0.8.
            hsl.Lightness += (1.0 - hsl.Lightness) * amount;

            return hsl.ToColor();
        }

        public static Color Blend(System.Drawing.Color color, double ratio, System.Drawing.Color other)
        {
            // The ratio weights the first color and its complement weights the other; with ratio
            // 0.25 and red channels of 200 and 100, red becomes 50 + 75 = 125.
            return Color.FromArgb(
                (int)Math.Round((color.R * ratio + other.R * (1 - ratio))),
                (int)Math.Round((color.G * ratio + other.G * (1 - ratio))),
                (int)Math.Round((color.B * ratio + other.B * (1 - ratio))));
        }
    }
}

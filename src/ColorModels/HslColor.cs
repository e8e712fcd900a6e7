/*
 * Represents a color as hue, saturation and lightness, and converts it to and from
 * System.Drawing.Color. An RGB color given to the constructor has its channels scaled to [0, 1]
 * and is turned into hue degrees, saturation and lightness. These values are stored through the
 * range-checking properties. ToColor runs the reverse conversion: it derives two intermediate
 * values from lightness and saturation, then samples them at three hue offsets, one per channel.
 * Both constructors write through the property setters, so they throw ArgumentOutOfRangeException
 * for out-of-range input.
 */
using System;
using System.Drawing;

namespace ColorModels
{
    internal class HslColor
    {
        /// <summary>
        /// Hue value.
        /// </summary>
        /// 
        private double hue;

        /// <summary>
        /// Lightness value.
        /// </summary>
        /// 
        private double lightness;

        /// <summary>
        /// Saturation value.
        /// </summary>
        /// 
        private double saturation;

        public HslColor(System.Drawing.Color color)
        {
            hue = 0.0;
            lightness = 0.0;
            saturation = 0.0;
            // The results pass through the Hue, Saturation and Lightness setters, so they are
            // range checked; a gray input leaves hue and saturation at 0.
            ConvertFromRGB(color);
        }

        public HslColor(double hueValue, double lightnessValue, double saturationValue)
        {
            hue = 0.0;
            lightness = 0.0;
            saturation = 0.0;
            // Each setter throws ArgumentOutOfRangeException for a value outside its range, and a
            // hue of 360 is stored as 0.
            Hue = hueValue;
            Lightness = lightnessValue;
            Saturation = saturationValue;
        }

        /// <summary>
        /// Get Hue and Value color space and convert them to RGB color space.
        /// </summary>
        /// 
        /// <param name="t1">First temporary value of HSL color space convertion.</param>
        /// <param name="t2">Second temporary value of HSL color space convertion.</param>
        /// <param name="hue">Hue component of HSL color space.</param>
        /// 
        /// <returns>Color component of RGB color space.</returns>
        /// 
        private static double GetColorComponent(double t1, double t2, double hue)
        {
            // A stored hue in [0, 360) shifted by plus or minus 120 lies in [-120, 480), so a
            // single shift of 360 brings it back onto the circle.
            if (hue > 360) hue -= 360;
            else if (hue < 0) hue += 360;

            double res = t1;

            // The channel curve is piecewise linear over the hue circle: it rises from t1 to t2
            // over [0, 60), stays at t2 over [60, 180), falls back to t1 over [180, 240), and is
            // t1 from 240 on. For example, t1 0, t2 1 and hue 30 give 0.5.
            if (hue < 60)
                return t1 + (t2 - t1) * hue / 60.0;
            else if (hue < 180)
                return t2;
            else if (hue < 240)
                res = t1 + (t2 - t1) * (240.0 - hue) / 60.0;

            return res;
        }

        /// <summary>
        /// Convert HSL to RGB.
        /// </summary>
        /// 
        /// <returns>RGB color space.</returns>
        /// 
        private System.Drawing.Color ConvertToRGB()
        {
            double r, g, b;

            double t2, t1, H = hue;

            if (lightness <= 0.5)
            {
                // t2 is the highest channel value. For example, lightness 0.5 and saturation 1
                // give t2 of 1.
                t2 = lightness * (1.0 + saturation);
            }
            else
            {
                t2 = lightness + saturation - lightness * saturation;
            }

            // t1 mirrors t2 around lightness, so the lowest and highest channels average to the
            // lightness.
            t1 = 2.0 * lightness - t2;

            if (saturation == 0)
            {
                r = g = b = lightness;
            }
            else
            {
                // Red is sampled 120 degrees ahead and blue 120 behind. For hue 0, lightness 0.5
                // and saturation 1, red gets 1 (hue 120), green gets 0 (hue 0) and blue gets 0
                // (hue -120 wraps to 240), giving (255, 0, 0).
                r = GetColorComponent(t1, t2, H + 120);
                g = GetColorComponent(t1, t2, H);
                b = GetColorComponent(t1, t2, H - 120);
            }

            // The int casts truncate toward zero, and FromArgb with three arguments yields an
            // opaque color.
            return System.Drawing.Color.FromArgb(
                (int)(255 * r),
                (int)(255 * g),
                (int)(255 * b));
        }

        /// <summary>
        /// Convert RGB to HSL.
        /// </summary>
        /// 
        /// <param name="color">RGB color space.</param>
        /// 
        private void ConvertFromRGB(System.Drawing.Color color)
        {
            double r = color.R / 255.0;
            double g = color.G / 255.0;
            double b = color.B / 255.0;

            double max = Math.Max(Math.Max(r, g), b);
            double min = Math.Min(Math.Min(r, g), b);

            double h = 0, s = 0, l = 0;

            // Lightness is the midpoint of the largest and smallest channels.
            l = (max + min) / 2.0;

            // Equal channels mean a gray with no defined hue, so hue and saturation are both set
            // to 0.
            if (max == min)
            {
                s = 0;
                h = 0;
            }
            else
            {
                // The channel spread is divided by the sum of max and min in the dark half, and by
                // the distance of that sum from 2 in the light half.
                if (l <= 0.5)
                {
                    s = (max - min) / (max + min);
                }
                else
                {
                    s = (max - min) / (2.0 - max - min);
                }

                double delta = max - min;

                // The largest channel selects the sector: red, green and blue start at 0, 2 and 4,
                // in units of 60 degrees, and red wins ties. For (0, 0, 255), blue is the max,
                // giving 4 and then 240 degrees.
                if (r == max) h = (g - b) / delta;
                else if (g == max) h = 2 + (b - r) / delta;
                else if (b == max) h = 4 + (r - g) / delta;

                h *= 60;

                // With red as the max and blue above green, the sector value is negative, so it is
                // wrapped into [0, 360).
                if (h < 0) h += 360;
            }

            Hue = h;
            Saturation = s;
            Lightness = l;
        }

        public System.Drawing.Color ToColor()
        {
            return ConvertToRGB();
        }

        /// <summary>Hue.</summary>
        ///
        /// <returns>Hue in the [0, 360] range*.</returns>
        ///
        /// <remarks>*A value of 360 is stored as 0.</remarks>
        public double Hue
        {
            get { return hue; }
            set
            {
                // [0, 360]

                if ((value < 0) || (value > 360))
                    throw new ArgumentOutOfRangeException(ResourceStrings.ControlsStrings.Get(1066), value, ResourceStrings.ControlsStrings.Get(1076));

                // Folding 360 to 0 keeps the stored hue in [0, 360).
                hue = (value == 360) ? 0 : value;
            }
        }

        /// <summary>Lightness.</summary>
        ///
        /// <returns>Lightness in the [0, 1] range.</returns>
        public double Lightness
        {
            get { return lightness; }
            set
            {
                // [0, 1]

                if ((value < 0) || (value > 1))
                    throw new ArgumentOutOfRangeException(ResourceStrings.ControlsStrings.Get(1152), value, ResourceStrings.ControlsStrings.Get(1174));

                lightness = value;
            }
        }

        /// <summary>Saturation.</summary>
        ///
        /// <returns>Saturation in the [0, 1] range.</returns>
        public double Saturation
        {
            get { return saturation; }
            set
            {
                // [0, 1]

                if ((value < 0) || (value > 1))
                    throw new ArgumentOutOfRangeException(ResourceStrings.ControlsStrings.Get(1258), value, ResourceStrings.ControlsStrings.Get(1282));

                saturation = value;
            }
        }
    }
}

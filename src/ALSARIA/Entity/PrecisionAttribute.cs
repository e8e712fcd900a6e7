using System;

namespace ALSARIA.Entity
{
    /// <summary>Precision and scale of a decimal column (EF Core 6's [Precision], which EF Core 3.1 lacks).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class PrecisionAttribute : Attribute
    {
        public PrecisionAttribute(int precision, int scale = 0)
        {
            Precision = precision;
            Scale = scale;
        }

        public int Precision { get; }

        public int Scale { get; }
    }
}

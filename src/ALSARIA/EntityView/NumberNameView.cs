/*
 * Pairs a string Number with a string Name, with no validation or behaviour.
 */
using ALSARIA.Enums;

namespace ALSARIA.EntityView
{
    public class NumberNameView
    {
        public string Number { get; set; }

        public string Name { get; set; }
    }
}

/*
 * Carries one row's codes, an IsKala flag and a Name, with no behavior.
 */
using ALSARIA.Enums;

namespace ALSARIA.EntityView
{
    public class GroohKalaDarFactorRestooranView
    {
        public int Code { get; set; }
        public int CodeKalaKhadamat { get; set; }
        public bool IsKala { get; set; }
        public string Name { get; set; }

    }
    
}

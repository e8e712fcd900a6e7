/*
 * Holds one process-wide LicenceConfiguration in a static field that any code can read or replace
 * through Licence.
 */
using ALSARIA.ViewEntity;

namespace ALSARIA.Users.Classes
{
    public class LicenceStatic
    {
        static LicenceConfiguration _Licence;
        public static LicenceConfiguration Licence
        {
            get { return LicenceStatic._Licence; }
            set { LicenceStatic._Licence = value; }
        }
    }
}

/*
 * Enum whose integer values are the Dom_ID keys that ConnectionDal uses.
 */
namespace Zenberia
{
    public enum VersionUpdate
    {
        Net_45 = 1314,
        Net6 = 1336
    }
}

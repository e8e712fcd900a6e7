// Stand-in for the pec.pcpos (Parsian PEC) PC-POS SDK. The project only imports its namespace
// (ucPos.cs) and calls none of its members, so the namespace holds no public type.
namespace pec.pcpos
{
    internal static class PecPcPos
    {
    }
}

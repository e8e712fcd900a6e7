/*
 * Names the CPU targets X_64, X_86 and Any_Cpu. X64 and X86 are aliases of the first two.
 */
namespace ALSARIA.Enums
{
    public enum CpuPlatformTargetType { X_64 = 1345, X_86 = 1346, Any_Cpu = 1347, X64 = X_64, X86 = X_86 }
}

/*
 * Lists employment kinds, from Formal to Other, with consecutive codes 1076–1082.
 */
namespace ALSARIA.Enums
{
    public enum EmploymentTypes { Formal = 1076, Contractual = 1077, Volumetric = 1078, DailyWage = 1079, CertainEmploymentContract = 1080, Internship = 1081, Other = 1082 }
}

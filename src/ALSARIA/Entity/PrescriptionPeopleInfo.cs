/*
 * Maps one row of the PrescriptionPeopleInfo table, keyed by Taf_ID, holding employment, banking,
 * insurance and Pro_ID_ lookup values with no logic of its own. As with the other entities, the
 * database does not generate ID, so the caller must set a unique one before inserting.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity;

[Table("PrescriptionPeopleInfo")]
public class PrescriptionPeopleInfo
{
    [Key]
    [Required]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int ID { get; set; }

    public int EmploymentDate { get; set; }

    public string EmploymentCode { get; set; }

    /// <summary>
    /// Taf_ID is a long, the same type as PrescriptionPeoplePattern.Taf_ID, so values move between
    /// the two without narrowing.
    /// </summary>
    public long Taf_ID { get; set; }

    public int ChildCount { get; set; }

    public int DependantCount { get; set; }

    /// <summary>
    /// Account, card, Sheba and insurance numbers are strings, which keeps leading zeros that a
    /// numeric type would drop.
    /// </summary>
    public string AccountNumber { get; set; }

    public string CardNumber { get; set; }

    public string ShebaNumber { get; set; }

    public string InsuranceNumber { get; set; }

    public string Religion { get; set; }

    /// <summary>
    /// Each Pro_ID_ member is a non-nullable int, so an unset value is saved as 0 rather than NULL.
    /// </summary>
    public int Pro_ID_MilitaryOrganization { get; set; }

    public int Pro_ID_MilitaryCategory { get; set; }

    public int Pro_ID_MilitaryDegree { get; set; }

    public int Pro_ID_DegreeEducation { get; set; }

    public int Pro_ID_EducationalField { get; set; }

    public int Pro_ID_UniversityType { get; set; }

    public int Pro_ID_PhysicalStatus { get; set; }

    public int Pro_ID_ReligionType { get; set; }

    public int Pro_ID_EmploymentType { get; set; }
    public string Description { get; set; }

    public int Kar_ID_Creator { get; set; }

    public int TarikhSabt { get; set; }

    public int SaatSabt { get; set; }

    public PrescriptionPeopleInfo()
    {
    }
}

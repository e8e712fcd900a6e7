/*
 * Maps one row of the Car table to a plain property bag with no logic. Its key ID is not generated
 * by the database, so callers must assign a unique value before inserting. Specs such as year,
 * power and speed are free-text strings, so no number format or unit is enforced here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("Car")]
    public class Car
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database will not fill this in, so two new cars
        /// left at the default 0 would collide on the key.
        /// </summary>
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = false)]
        public int ID { get; set; }

        public long Mat_ID { get; set; }

        public long Taf_ID { get; set; }

        public int Code { get; set; }

        public string Plaque { get; set; }

        /// <summary>
        /// The Pro_ID_ columns are nullable, so each may be left empty, unlike Mat_ID, Taf_ID and
        /// Code.
        /// </summary>
        public int? Pro_ID_Brand { get; set; }

        public int? Pro_ID_Color { get; set; }

        public int? Pro_ID_Brake { get; set; }

        public int? Pro_ID_ManufactoryCountry { get; set; }

        public int? Pro_ID_FuelType { get; set; }

        public int? Pro_ID_Gearbox { get; set; }

        public int? Pro_ID_PowerTransmission { get; set; }

        public string Model { get; set; }

        public string ConstructionYear { get; set; }

        public string CylinderCount { get; set; }

        public string EnginVolume { get; set; }

        public string Power { get; set; }

        public string Acceleration { get; set; }

        public string MaxSpeed { get; set; }

        public string Weight { get; set; }

        public string Size { get; set; }

        public string FuelConsumptionInCity { get; set; }

        public string FuelConsumptionOutCity { get; set; }

        public string TankVolume { get; set; }

        public string EmissionStandard { get; set; }

        public string Airbag { get; set; }

        public string SoundSystem { get; set; }

        public string Description { get; set; }

        public int Dom_ID_Active { get; set; }
    }
}

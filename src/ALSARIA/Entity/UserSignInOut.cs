/*
 * Maps each row of the UserSignInOut table to an Entity Framework entity whose ID the database
 * assigns on insert; it holds only plain columns and no navigation properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("UserSignInOut")]
    public class UserSignInOut
    {
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
            public int ID { get; set; }
            public int Dom_ID_Media { get; set; }  
            public int Dom_ID_Status { get; set; }
            /// <summary>
            /// User_ID is nullable, so a row can be stored with no user reference.
            /// </summary>
            public int? User_ID { get; set; }  
            public int Tarikh { get; set; }
            public int Saat { get; set; }
            public string ComputerName { get; set; }
            public string IP { get; set; }
            public string MacAddress { get; set; }
            public string Description { get; set; }
}

}

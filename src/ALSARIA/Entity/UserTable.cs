/*
 * Maps rows of the UserTable table; every column besides the key is a string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("UserTable")]
    public class UserTable
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None the database does not create ID, so callers must set a
        /// unique value before inserting.
        /// </summary>
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
            public int ID { get; set; }
            public string Title { get; set; }
            public string Name { get; set; }
            public string CommandText { get; set; }
            public string Description { get; set; }
            public string GridInit { get; set; }
}

}

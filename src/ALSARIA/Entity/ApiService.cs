/*
 * Entity Framework mapping for the ApiService table. Each row names a class and a method as
 * strings, with optional title, namespace, parameter, property and description text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    //مدل سرویس های ای پی آی
    [Table("ApiService")]
    public class ApiService
    {
        /// <summary>
        /// The database does not generate this key, so the caller must assign a unique ID before
        /// each insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Key]
        public int ID { get; set; }

        public string? Title { get; set; }
        public string Name { get; set; } = null!;
        public int Dom_ID { get; set; }
        public string? NameSpace { get; set; }
        /// <summary>
        /// The null! initializer only silences compiler warnings, so ClassName and MethodName still
        /// need real values.
        /// </summary>
        public string ClassName { get; set; } = null!;
        public string MethodName { get; set; } = null!;
        public string? Parameter { get; set; }
        public string? Properties { get; set; }
        public string? Description { get; set; }
    }
}

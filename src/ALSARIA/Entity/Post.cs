/*
 * Maps one row of the Post table: a name, three picture paths, title text, content, style, a
 * status and a creation stamp. The constructor runs the SetWebExOnCreation extension on every
 * instance, including those Entity Framework loads from the table.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;

namespace ALSARIA.Entity
{
    [Table("Post")]
    public class Post
    {
        /// <summary>
        /// Unlike the other entities in this namespace, ID is an identity column: the database
        /// assigns it on insert, and any value set beforehand is not sent.
        /// </summary>
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { set; get; }
        /// <summary>
        /// Post_ID and Pro_ID_Group are nullable and Kar_ID_Creator is optional, so a post can be
        /// saved without them.
        /// </summary>
        public int? Post_ID { set; get; }
        public int Dom_ID_RowType { set; get; }
        public Int64 Mat_ID { set; get; }
        public int? Pro_ID_Group { set; get; }
        public string Name { set; get; }
        public string OrginalPic { set; get; }
        public string MediumPic { set; get; }
        public string ThumbnailPic { set; get; }
        public string Title { set; get; }
        public string SubTitle { set; get; }
        public string Tag { set; get; }
        public string Content { set; get; }
        public string Style { set; get; }
        public int Dom_ID_Status { set; get; }
        /// <summary>
        /// The registration date and time are plain ints; nothing here converts or checks them.
        /// </summary>
        public int TarikhSabt { set; get; }
        public int SaatSabt { set; get; }
        public int? Kar_ID_Creator { set; get; }
 
        public Post()
        {
            this.SetWebExOnCreation();
        }
    }
}

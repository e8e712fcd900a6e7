/*
 * Maps one row of the ContractRequest table and its list of ContractRequestItem rows, with Mat_ID
 * required and Con_ID and Taf_ID optional.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity;

/// <summary>
/// تاییدیه تمدید قراردادها
/// </summary>
    [Table("ContractRequest")]
    public class ContractRequest 
    {
        #region Column

        /// <summary>
        /// Key values come from the caller, not from the database.
        /// </summary>
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        public int Dom_ID { get; set; }

        public int? Con_ID { get; set; }

        public long? Taf_ID { get; set; }

        public long Mat_ID { get; set; }

        public int Tarikh { get; set; }

        public string? Description { get; set; }
        #endregion
        #region Navigation
        /// <summary>
        /// جزئیات قرارداد
        /// </summary>
        public virtual List<ContractRequestItem>? ContractRequestItems { get; set; }
        #endregion
        #region Constructor
        /// <summary>
        /// Leaves ContractRequestItems null, so code that reads the list must handle null before
        /// iterating.
        /// </summary>
        public ContractRequest()
        {

        }

        #endregion All Constructor
    }

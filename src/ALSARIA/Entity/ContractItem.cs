/*
 * Maps one row of the ContractItem table: an item that must belong to a contract, since its Con_ID
 * is not nullable and backs the Contract navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity;

/// <summary>
/// اقلام قرارداد
/// </summary>
[Table("ContractItem")]
public class ContractItem 
    {
        #region Column

        /// <summary>
        /// The database does not generate ID, so each new item needs a unique value set by the
        /// caller.
        /// </summary>
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        /// <summary>
        /// شماره قرارداد
        /// </summary>
        public int Con_ID { get; set; }

        public long Mat_ID { get; set; }

        public int Dom_ID_RowType { get; set; }

        public long? Taf_ID { get; set; }

        public int? Kal_ID { get; set; }

        /// <summary>
        /// Declared non-nullable, but nothing here sets it, so a new object holds a null Title
        /// until it is assigned.
        /// </summary>
        public string Title { get; set; }

        public double Quantity { get; set; }

        public decimal Price { get; set; }

        public string? Description { get; set; }

        public int Kar_ID_Creator { get; set; }

        public int TarikhSabt { get; set; }

        /// <summary>
        /// Stored as Int16, which is narrower than the int used for SaatSabt in ContractHistory.
        /// </summary>
        public Int16 SaatSabt { get; set; }

        public int Dom_ID_Service { get; set; }

        #endregion

        #region Navigation

        /// <summary>
        /// قرارداد
        /// </summary>
        [ForeignKey("Con_ID")]
        public virtual Contract Contract { get; set; }

        #endregion

        #region Constructor

        public ContractItem()
        {

        }

        #endregion All Constructor
    }

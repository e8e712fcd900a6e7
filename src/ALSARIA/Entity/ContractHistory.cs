/*
 * Maps one row of the ContractHistory table to an object through data annotations: a history
 * record that can point to a contract and a contract item through the optional Con_ID and CI_ID
 * keys.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity;

/// <summary>
/// تاریخچه قرارداد
/// </summary>
[Table("ContractHistory")]
public class ContractHistory 
    {
        #region Column

        /// <summary>
        /// Generation is turned off, so the caller must set ID before inserting, and a repeated
        /// value clashes on the primary key.
        /// </summary>
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        /// <summary>
        /// Nullable, so a history row can exist without a contract, and the Contract navigation is
        /// then null.
        /// </summary>
        public int? Con_ID { get; set; }

        public int? CI_ID { get; set; }

        public int Dom_ID_RowType { get; set; }

        public int Dom_ID_ActionType { get; set; }

        public int? Tarikh { get; set; }

        public int? FromDate { get; set; }

        public int? ToDate { get; set; }

        public double? Percent { get; set; }

        public double? Quantity { get; set; }

        /// <summary>
        /// Price is decimal while Percent and Quantity are double, so only Price keeps decimal
        /// fractions exact.
        /// </summary>
        public decimal? Price { get; set; }

        public string? Value { get; set; }

        public string? Description { get; set; }

        public int Kar_ID_Creator { get; set; }

        public int TarikhSabt { get; set; }

        public int SaatSabt { get; set; }

        public int? CH_ID { get; set; }

        public long? Mat_ID { get; set; }

        public int? FC_ID { get; set; }

        public int? Pro_ID_VahedMali { get; set; }

        public int? CH_ID_Parent { get; set; }

        #endregion

        #region Navigation

        /// <summary>
        /// قرارداد
        /// </summary>
        [ForeignKey("Con_ID")]
        public virtual Contract Contract { get; set; }

        /// <summary>
        /// قلم قرارداد
        /// </summary>
        [ForeignKey("CI_ID")]
        public virtual ContractItem ContractItem { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves every property at its default: 0 for value types and null for keys and
        /// navigations.
        /// </summary>
        public ContractHistory()
        {

        }

        #endregion All Constructor
    }

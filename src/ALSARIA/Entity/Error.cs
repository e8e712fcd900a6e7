/*
 * Defines an entity mapped to the "Errors" table through data-annotation attributes, where each
 * public property simply reads and writes its own private backing field. The database generates
 * the integer key, and the remaining integer columns are nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;

namespace ALSARIA.Entity
{
    [Table("Errors")]
    public class Error
	{
		/// <summary>
		/// Each backing field is hidden from debugger views, so the debugger shows only the public
		/// properties.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int ID_Backing_Field;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string NameError_Backing_Field;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string SharhError_Backing_Field;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? TarikhError_Backing_Field;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? SaatError_Backing_Field;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? Kar_ID_Backing_Field;

		/// <summary>
		/// The database assigns this value when the row is inserted.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity), Required, Key]
		public int ID
		{
			get
			{
				return ID_Backing_Field;
			}
			set
			{
				ID_Backing_Field = value;
			}
		}

		public string NameError
		{
			get {
				return NameError_Backing_Field;
			}
			set {
				NameError_Backing_Field = value;
			}
		}

		public string SharhError
		{
			get {
				return SharhError_Backing_Field;
			}
			set {
				SharhError_Backing_Field = value;
			}
		}

		/// <summary>
		/// Nullable, so a null here leaves the column without a value.
		/// </summary>
		public int? TarikhError
		{
			get {
				return TarikhError_Backing_Field;
			}
			set {
				TarikhError_Backing_Field = value;
			}
		}

		public int? SaatError
		{
			get {
				return SaatError_Backing_Field;
			}
			set {
				SaatError_Backing_Field = value;
			}
		}

		/// <summary>
		/// A plain nullable integer with no relationship attribute on it.
		/// </summary>
		public int? Kar_ID
		{
			get {
				return Kar_ID_Backing_Field;
			}
			set {
				Kar_ID_Backing_Field = value;
			}
		}
	}
}

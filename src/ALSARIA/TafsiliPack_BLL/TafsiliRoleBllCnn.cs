/*
 * Abstract base that builds one repository in its constructor. It passes each lookup and the
 * caller's connection straight through to that repository.
 */
using ALSARIA.Entity;
using AccountingData;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ALSARIA.TafsiliPack_BLL
{
	public abstract class TafsiliRoleBllCnn :BLL
	{
		private TafsiliRoleRepository dalCnn;
		public TafsiliRoleBllCnn(CurrentUserView currentUser) : base(currentUser)
		{
			dalCnn = new TafsiliRoleRepository();
		}
		/// <summary>
		/// Runs the query on the supplied connection, so opening and closing it stays with the
		/// caller.
		/// </summary>
		public List<TafsiliRole> GetByTaf_ID(long tafId, SqlConnection cnn)
		{
			return dalCnn.QueryByTafId(tafId, cnn);
		}
	}
}

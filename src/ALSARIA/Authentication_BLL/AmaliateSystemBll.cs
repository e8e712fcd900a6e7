/*
 * Passes every query on system operations and operation groups straight to a data-access object,
 * adding no logic of its own. The caller supplies the data context on each call, so the only state
 * held is the data-access instance created in the constructor.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.EntityView;

namespace ALSARIA.Authentication_BLL
{
	public class AmaliateSystemBll
	{
		private HI.Authentication_DAL.AmaliateSystemDal amaliateSystemDal;

		public AmaliateSystemBll()
		{
			amaliateSystemDal = new HI.Authentication_DAL.AmaliateSystemDal();
		}



		/// <summary>
		/// The result, including what comes back when nothing matches, is whatever the data-access
		/// call returns.
		/// </summary>
		public List<ALSARIA.Entity.AmaliateSystem> GetAllAmaliat(ALSARIA.Entity.HesabdariDBDataContext db)
		{
			return amaliateSystemDal.GetAllAmaliat(db);
		}

		public List<ALSARIA.Entity.AmaliateSystem> GetAllGrooheAmaliat(ALSARIA.Entity.HesabdariDBDataContext db)
		{
			return amaliateSystemDal.GetAllGrooheAmaliat(db);
		}

		public List<AmaliateVaGrooheAmaliatSystem> GetJoinedView(ALSARIA.Entity.HesabdariDBDataContext db)
		{
			return amaliateSystemDal.GetJoinedView(db);
		}


		public ALSARIA.Entity.AmaliateSystem GetAmaliatByID(int id, ALSARIA.Entity.HesabdariDBDataContext db)
		{
			return amaliateSystemDal.GetAmaliatByID(id, db);
		}


		public ALSARIA.Entity.AmaliateSystem GetAmaliatByName(string name, ALSARIA.Entity.HesabdariDBDataContext db)
		{
			return amaliateSystemDal.GetAmaliatByName(name, db);
		}


	}
}

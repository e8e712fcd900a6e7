/*
 * Adds to the kartex form a check of whether a kala ID matches the ID held in FqMGSew9en.MyKala.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Store.Base_BLL;
using ALSARIA.Store.Report;
using ALSARIA.Store.Report_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Store.Report_BLL.Models;
using System.Resources;
using System.Windows.Forms;

namespace ALSARIA.Store.Report.Automatic
{
	public partial class FrmKartexAnbarAutomatic : frmBaseView
	{
		/// <summary>
		/// True only on an exact integer match with that one ID.
		/// </summary>
		private bool IsSelectedKalaId(int kalaId)
		{
			return kalaId == FqMGSew9en.MyKala.ID;
		}
	}
}

/*
 * A permission listing row with ids, titles, a value, its creator and a registration time;
 * Permission_Type is derived from Kar_ID.
 */
#nullable disable
namespace ALSARIA.Users_BLL.models;
public class KarbarPermissionView
{
	public int ID { get; set; }

	public int Kar_ID { get; set; }

	public int Rol_ID { get; set; }

	public int Dom_ID_RowType { get; set; }

	public string RowTypeTitle { get; set; }

	public string Taf_Title { get; set; }

	public string Username { get; set; }

	public string Value { get; set; }

	public string KarbarCreator { get; set; }

	public string Permission_Type
	{
		get
		{
			// A Kar_ID above zero gives the first label, and zero or a negative value gives the
			// second.
			if (Kar_ID > 0)
			{
				return "کاربر";
			}
			return "نقش";
		}
	}

	public int TarikhSabt { get; set; }

	public string SaatSabt { get; set; }
}

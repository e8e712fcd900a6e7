#nullable disable
namespace ALSARIA.Users_BLL.models;
public class KarbarView
{
	public int ID { get; set; }

	// frmUsersView reads the user's number from its grid by this key.
	public int Codei => ID;

	public long Mat_ID { get; set; }

	public string Taf_Title { get; set; }

	public string Username { get; set; }

	// The user list's query (KarbarDal.GetAllView) selects the user name as Name.
	public string Name { get => Username; set => Username = value; }

	public string Semat { get; set; }

	public bool IsAdmin { get; set; }

	public string IsAdminIcon
	{
		get
		{
			if (IsAdmin)
			{
				return "fa-star";
			}
			return "fa-star-half-alt";
		}
	}

	public bool IsActive { get; set; }

	public string IsActiveIcon
	{
		get
		{
			if (IsActive)
			{
				return "fa-user";
			}
			return "fa-lock";
		}
	}

	public int? CountSignIn { get; set; }

	public int? LastSignIn { get; set; }

	public string Taf_Title_Creator { get; set; }

	public int TarikhSabt { get; set; }

	public int SaatSabt { get; set; }

	public int? NoteCount { get; set; }

	public string CreateDateTime => TarikhSabt.ToString("0000/00/00") + " " + ALSARIA.Utility.Types.ConvertIntTimeTotring(SaatSabt);
}

/*
 * Holds licence, installation and connection settings, and turns the chosen connection settings
 * into an ADO.NET-style connection string. The constructor fills every settings object and the
 * counts, so ConnectionString works on a fresh instance. UsedConnection picks whether
 * InternalClient, ExternalClient or Server feeds it. Any value other than the two client values
 * falls back to Server.
 */
using System.Collections.Generic;
using ALSARIA.Enums;

namespace ALSARIA.ViewEntity
{
	public class LicenceConfiguration
	{
		/// <summary>
		/// The counts start at 1, 1 and 4, and the text fields start empty, while SerialNumber and
		/// lstActivedSystems stay null until assigned.
		/// </summary>
		public LicenceConfiguration()
		{
			ClientCount = 1;
			OrganizationCount = 1;
			FinanceCodingLevelCount = 4;
			NationalCode = string.Empty;
			FirstName = string.Empty;
			LastName = string.Empty;
			Token = string.Empty;
			Server = new ServerSetting();
			InternalClient = new InternalClientSetting();
			ExternalClient = new ExternalClientSetting();
			TinyInternalClient = new TinyInternalClientSetting();
			TinyExternalClient = new TinyExternalClientSetting();
		}

		#region Properties

		public StartupFormType Dom_ID_StartupForm { get; set; }
		public string NationalCode { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string Token { get; set; }

		#region New Section

		public ServerSetting Server { get; set; }
		public InternalClientSetting InternalClient { get; set; }
		public ExternalClientSetting ExternalClient { get; set; }
		public TinyInternalClientSetting TinyInternalClient { get; set; }
		public TinyExternalClientSetting TinyExternalClient { get; set; }

		#endregion

		#region New Section

		public int InstallationDate { get; set; }
		public int InstallationTime { get; set; }
		public int LastDate { get; set; }
		public int LastTime { get; set; }
		public int Dom_ID_NoeGhofl { get; set; }
		public int Dom_ID_Activation { get; set; }

		#endregion

		public long PinCode { get; set; }

		public string SerialNumber { get; set; }

		public List<int> lstActivedSystems { get; set; }

		public bool ActiveSingleOrganization { get; set; }

		public UsedConnectionType UsedConnection {get;set;}

		public int ClientCount {get;set;}

		public int OrganizationCount {get;set;}

		public int FinanceCodingLevelCount {get;set;}
	
		/// <summary>
		/// Built fresh on each read. It returns an empty string only when the selected settings
		/// object has been set to null, since the constructor never leaves them null.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				string resutl = string.Empty;
				if (UsedConnection == UsedConnectionType.InternalConnection)
				{
					if (InternalClient == null)
					{
						return resutl;
					}
					resutl = "Data Source = " + InternalClient.ServerName + ";Initial Catalog = " + InternalClient.DbName + ";Persist Security Info=True;";
					resutl += "User ID = " + InternalClient.UserName + ";Password = " + InternalClient.Password;
				}
				else if (UsedConnection == UsedConnectionType.ExternalConnection)
				{
					if (ExternalClient == null)
					{
						return resutl;
					}
					resutl = "Data Source = " + ExternalClient.ServerName + ";Initial Catalog = " + ExternalClient.DbName + ";Persist Security Info=True;";
					resutl += "User ID = " + ExternalClient.UserName + ";Password = " + ExternalClient.Password;
				}
				else
				{
					// Reached for any UsedConnection other than the two client types.
					if (Server == null)
					{
						return resutl;
					}
					resutl = "Data Source = " + Server.ServerName + ";Initial Catalog = " + Server.DbName + ";Persist Security Info=True;";
					// Windows authentication replaces the user and password pair; e.g. ServerName
					// srv and DbName db give Data Source = srv;Initial Catalog = db;Persist
					// Security Info=True;Trusted_Connection = True.
					if (Server.IsWindowsAuthentication)
					{
						resutl += "Trusted_Connection = True";
					}
					else
					{
						resutl += "User ID = " + Server.UserName + ";Password = " + Server.Password;
					}
				}
				return resutl;
			}
		}
		#endregion
	}
}

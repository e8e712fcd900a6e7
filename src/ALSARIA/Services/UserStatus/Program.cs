/*
 * Asks a remote licence service whether this installation's licence key is valid, and stores the
 * answer as a setting. UpdateLicence awaits GetIsLicenced, which posts
 * AppConfiguration.App.HashLicense as a form field with a token header, then turns the reply text
 * into true, false or null. On true the IsLicenced setting is saved as "licensed", and on false it
 * is deleted. On null (a status other than OK, an unknown reply or any exception) the stored
 * setting is left as it was. Exceptions in both methods are caught and dropped, so the caller
 * never sees a failure.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;

namespace ALSARIA.Services.UserStatus
{
	class Program
	{
		/// <summary>
		/// Being async void, it returns to the caller at its first await, so callers cannot wait
		/// for it to finish or see what it did.
		/// </summary>
		public async void UpdateLicence()
		{
			try
			{
				await Task.Delay(1);
				ConfigurationNewBll bll = new ConfigurationNewBll(UserStatic.CurrentUser);
				var result = await GetIsLicenced();

				if (result != null)
				{
					using (var context = Global.GetDB())
					{
						if ((bool)result)
						{
							bll.SaveSetting(Enums.ConfigurationType.IsLicenced, "licensed", context);
						}
						else
						{
							bll.DeleteByType(Enums.ConfigurationType.IsLicenced, context);
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		private async Task<bool?> GetIsLicenced()
		{
			string url = "http://license-server.example/~solution/Api/CheckLicence"; // URL مورد نظر برای ارسال درخواست POST

			string licenceKey = AppConfiguration.App.HashLicense;

			var responseValues = new Dictionary<string, string>
			{
				{ "licenceKey", licenceKey }
			};

			try
			{
				var httpClient = new System.Net.Http.HttpClient();
				httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(("text/html")));

				var content = new System.Net.Http.FormUrlEncodedContent(responseValues);

				content.Headers.Clear();
				content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(("application/x-www-form-urlencoded"));
				// The token is today's Persian date as an int, passed through Security.Encrypt, so
				// its value changes each day.
				httpClient.DefaultRequestHeaders.Add("token", ALSARIA.Utility.Security.Encrypt(PersianNowDate.NowInt().ToString()));
				System.Net.Http.HttpResponseMessage response = await httpClient.PostAsync(url, content);
				string result = await response.Content.ReadAsStringAsync();
				if (response.StatusCode == System.Net.HttpStatusCode.OK) // اگر وضعیت پاسخ OK بود
				{
					// "licensed" must match exactly, but "true" and "false" match in any case:
					// "TRUE" gives true, while "Licensed" gives null and leaves the setting
					// unchanged.
					if (result == "licensed" || result.ToLower() == "true")
					{
						return true;
					}
					else if (result == "license_expired" || result.ToLower() == "false")
					{
						return false;
					}
					else
					{
						return null;
					}
				}
				else
				{
					return null;// در صورت عدم دریافت پاسخ OK
				}
			}
			catch (Exception)
			{
				return null; // در صورت بروز خطا
			}
		}
	}
}

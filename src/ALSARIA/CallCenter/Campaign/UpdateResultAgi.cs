/*
 * Handles a FastAGI request by taking the second pipe-separated field of the agi_result variable
 * and saving it as the call result for the request's unique id; any failure is only printed to the
 * console.
 */
using System;
using AsterNET.NetStandard.FastAGI;
using ALSARIA.CallCenter.Campaign_BLL;

namespace ALSARIA.CallCenter.Campaign
{
	public class UpdateResultAgi : AGIScript
	{
		public override void Service(AGIRequest request, AGIChannel channel)
		{
			try
			{
				var agiResult = (request.Request["agi_result"] ?? "").ToString();
				if (string.IsNullOrEmpty(agiResult)) return;
				// For "x|done" this yields "done"; a value without a pipe makes the index throw,
				// which the catch below reports.
				var text = agiResult.Split("|", StringSplitOptions.None)[1];

				var bll = new CallAmiBll(Static.UserStatic.CurrentUser);
				using (var context = Entity.Global.GetDB())
				{
					bll.UpdateResultByUniqueId(request.UniqueId, text, context);
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("update result set failed: " + ex.Message);
			}
		}
	}
}

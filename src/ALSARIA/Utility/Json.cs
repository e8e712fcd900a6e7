/*
 * Builds JSON-like text for entity objects by splicing hand-written nested arrays into the output
 * of Common.Serialize(Common.SelectPn(...)). Header overloads serialize the header, cut off its
 * final closing brace, and append a comma, an unquoted list name and a bracketed array of child
 * texts before closing the brace again. Child entries come either from the child's own ToJson
 * overload or, inside Bargeh, from the same trim-and-reopen step done inline one level deeper.
 * Leaf overloads return the serialized text unchanged. Every overload returns an empty string for
 * a null model instead of throwing.
 */
using System.Linq;
using System.Text;
using ALSARIA.Entity;

namespace ALSARIA.Utility
{
	public static class Json
	{

		/// <summary>
		/// Produces two lists after the header fields, BargehDetails and DaryaftPardakhts, and each
		/// item carries its own nested list. Example: if the header serializes to {"Id":1} and both
		/// lists are empty, the trim gives {"Id":1. The empty branches then add BargehDetails:[]
		/// and ,DaryaftPardakhts:[], and the final brace yields
		/// {"Id":1,BargehDetails:[],DaryaftPardakhts:[]}.
		/// </summary>
		public static string ToJson(this Bargeh model)
		{

			StringBuilder finaleStringBuilder = new StringBuilder();
			if (model == null)
			{
				return "";
			}
			int i = 0;
			string jsonString = Common.Serialize(Common.SelectPn(model));
			// Only a trailing brace is removed. If the text ended otherwise, it is kept whole, and
			// the closing brace at the end is still appended.
			if (jsonString.EndsWith("}"))
			{
				jsonString = jsonString.Substring(0, jsonString.Length - 1);
			}

			finaleStringBuilder.Append(jsonString);
			finaleStringBuilder.Append(",");

			//BargehDetail
			if (model.BargehDetails != null && model.BargehDetails.Any())
			{
				finaleStringBuilder.Append("BargehDetails:[");
				foreach (BargehDetail modelItem in model.BargehDetails)
				{
					// The comma goes before every entry except the one at position 0, so entries
					// are separated with no leading or trailing comma.
					var index = model.BargehDetails.IndexOf(modelItem);
					if (index > 0)
					{
						finaleStringBuilder.Append(",");
					}

					string innerJsonString = Common.Serialize(Common.SelectPn(modelItem));
					// Unlike the header, this cuts the last character without checking it. It
					// relies on each serialized item ending in its closing brace, which is put
					// back after the nested list.
					innerJsonString = innerJsonString.Substring(0, innerJsonString.Length - 1);
					finaleStringBuilder.Append(innerJsonString);
					finaleStringBuilder.Append(",");

					//BargehDetailProperties
					finaleStringBuilder.Append("BargehDetailProperties:[");
					if (modelItem.BargehDetailProperties != null && modelItem.BargehDetailProperties.Any())
					{
						foreach (BargehDetailProperty BargehDetailPropertyItem in modelItem.BargehDetailProperties)
						{
							// i is shared by both nested loops and only decides whether a comma
							// precedes the entry.
							i = modelItem.BargehDetailProperties.IndexOf(BargehDetailPropertyItem);
							if (i > 0)
							{
								finaleStringBuilder.Append(",");
							}
							finaleStringBuilder.Append(Common.Serialize(Common.SelectPn(BargehDetailPropertyItem)));
						}
					}

					finaleStringBuilder.Append(@"]");
					finaleStringBuilder.Append(@"}");
				}
				finaleStringBuilder.Append(@"]");
			}
			else
			{
				finaleStringBuilder.Append("BargehDetails:[]");
			}



			finaleStringBuilder.Append(",");

			//DaryaftPardakhts
			if (model.DaryaftPardakhts != null && model.DaryaftPardakhts.Any())
			{
				finaleStringBuilder.Append("DaryaftPardakhts:[");
				// Payments are built inline with the same layout the DaryaftPardakht overload
				// produces. The difference is that GardesheCheks:[ is always written here, while
				// that overload uses its else branch for an empty list; both give
				// GardesheCheks:[].
				foreach (DaryaftPardakht modelItem in model.DaryaftPardakhts)
				{
					var index = model.DaryaftPardakhts.IndexOf(modelItem);
					if (index > 0)
					{
						finaleStringBuilder.Append(",");
					}

					string innerJsonString = Common.Serialize(Common.SelectPn(modelItem));
					innerJsonString = innerJsonString.Substring(0, innerJsonString.Length - 1);
					finaleStringBuilder.Append(innerJsonString);
					finaleStringBuilder.Append(",");

					//GardesheCheks
					finaleStringBuilder.Append("GardesheCheks:[");
					if (modelItem.GardesheCheks != null && modelItem.GardesheCheks.Any())
					{
						foreach (GardesheChek GardesheChekItem in modelItem.GardesheCheks)
						{
							i = modelItem.GardesheCheks.IndexOf(GardesheChekItem);
							if (i > 0)
							{
								finaleStringBuilder.Append(",");
							}
							finaleStringBuilder.Append(Common.Serialize(Common.SelectPn(GardesheChekItem)));
						}
					}

					finaleStringBuilder.Append(@"]");
					finaleStringBuilder.Append(@"}");
				}
				finaleStringBuilder.Append(@"]");
			}
			else
			{
				finaleStringBuilder.Append("DaryaftPardakhts:[]");
			}

			// Closes the object whose brace was removed from the header text at the start.
			finaleStringBuilder.Append(@"}");
			return finaleStringBuilder.ToString();
		}
		/// <summary>
		/// Each support item is trimmed and then re-closed with nothing in between, so an item
		/// whose text ends in a brace comes out as it was serialized. Only the header gets a nested
		/// SupportItems array.
		/// </summary>
		public static string ToJson(this Entity.Support model)
		{

			StringBuilder finaleStringBuilder = new StringBuilder();
			if (model == null)
			{
				return "";
			}
			int i = 0;
			string jsonString = Common.Serialize(Common.SelectPn(model));
			if (jsonString.EndsWith("}"))
			{
				jsonString = jsonString.Substring(0, jsonString.Length - 1);
			}

			finaleStringBuilder.Append(jsonString);
			finaleStringBuilder.Append(",");

			//SupportItems
			if (model.SupportItems != null && model.SupportItems.Any())
			{
				finaleStringBuilder.Append("SupportItems:[");
				foreach (SupportItem modelItem in model.SupportItems)
				{
					var index = model.SupportItems.IndexOf(modelItem);
					if (index > 0)
					{
						finaleStringBuilder.Append(",");
					}

					string innerJsonString = Common.Serialize(Common.SelectPn(modelItem));
					innerJsonString = innerJsonString.Substring(0, innerJsonString.Length - 1);
					finaleStringBuilder.Append(innerJsonString);
					finaleStringBuilder.Append(@"}");
				}
				finaleStringBuilder.Append(@"]");
			}
			else
			{
				finaleStringBuilder.Append("SupportItems:[]");
			}

			finaleStringBuilder.Append(@"}");
			return finaleStringBuilder.ToString();
		}
		/// <summary>
		/// Leaf overloads such as this one wrap the serialized text in a StringBuilder and return
		/// it as is. Header overloads append that result directly as an array entry.
		/// </summary>
		public static string ToJson(this SmsTemplate model)
		{

			StringBuilder finaleStringBuilder = new StringBuilder();
			if (model == null)
			{
				return "";
			}
			string jsonString = Common.Serialize(Common.SelectPn(model));

			finaleStringBuilder.Append(jsonString);

			return finaleStringBuilder.ToString();
		}
		/// <summary>
		/// Unlike Bargeh, children are rendered by calling ProductDetail's own ToJson, so changing
		/// that overload also changes the entries of this array.
		/// </summary>
		public static string ToJson(this Product model)
		{

			StringBuilder finaleStringBuilder = new StringBuilder();
			if (model == null)
			{
				return "";
			}
			string jsonString = Common.Serialize(Common.SelectPn(model));
			if (jsonString.EndsWith("}"))
			{
				jsonString = jsonString.Substring(0, jsonString.Length - 1);
			}

			finaleStringBuilder.Append(jsonString);
			finaleStringBuilder.Append(",");

			//ProductDetails
			if (model.ProductDetails != null && model.ProductDetails.Any())
			{
				finaleStringBuilder.Append("ProductDetails:[");
				foreach (ProductDetail modelItem in model.ProductDetails)
				{
					var index = model.ProductDetails.IndexOf(modelItem);
					if (index > 0)
					{
						finaleStringBuilder.Append(",");
					}
					finaleStringBuilder.Append(modelItem.ToJson());
				}
				finaleStringBuilder.Append(@"]");
			}
			else
			{
				finaleStringBuilder.Append("ProductDetails:[]");
			}

			finaleStringBuilder.Append(@"}");
			return finaleStringBuilder.ToString();
		}
		public static string ToJson(this ProductDetail model)
		{

			StringBuilder finaleStringBuilder = new StringBuilder();
			if (model == null)
			{
				return "";
			}
			string jsonString = Common.Serialize(Common.SelectPn(model));

			finaleStringBuilder.Append(jsonString);

			return finaleStringBuilder.ToString();
		}
		/// <summary>
		/// Same header-plus-array layout as Product, with RepairDetails filled by the RepairDetail
		/// overload.
		/// </summary>
		public static string ToJson(this Repair model)
		{

			StringBuilder finaleStringBuilder = new StringBuilder();
			if (model == null)
			{
				return "";
			}
			string jsonString = Common.Serialize(Common.SelectPn(model));
			if (jsonString.EndsWith("}"))
			{
				jsonString = jsonString.Substring(0, jsonString.Length - 1);
			}

			finaleStringBuilder.Append(jsonString);
			finaleStringBuilder.Append(",");

			//RepairDetails
			if (model.RepairDetails != null && model.RepairDetails.Any())
			{
				finaleStringBuilder.Append("RepairDetails:[");
				foreach (RepairDetail modelItem in model.RepairDetails)
				{
					var index = model.RepairDetails.IndexOf(modelItem);
					if (index > 0)
					{
						finaleStringBuilder.Append(",");
					}
					finaleStringBuilder.Append(modelItem.ToJson());
				}
				finaleStringBuilder.Append(@"]");
			}
			else
			{
				finaleStringBuilder.Append("RepairDetails:[]");
			}

			finaleStringBuilder.Append(@"}");
			return finaleStringBuilder.ToString();
		}

		public static string ToJson(this RepairDetail model)
		{

			StringBuilder finaleStringBuilder = new StringBuilder();
			if (model == null)
			{
				return "";
			}
			string jsonString = Common.Serialize(Common.SelectPn(model));

			finaleStringBuilder.Append(jsonString);

			return finaleStringBuilder.ToString();
		}
		/// <summary>
		/// Same layout again, with PlanningProgramDetails entries taken from
		/// PlanningProgramDetail.ToJson.
		/// </summary>
		public static string ToJson(this PlanningProgram model)
		{

			StringBuilder finaleStringBuilder = new StringBuilder();
			if (model == null)
			{
				return "";
			}
			string jsonString = Common.Serialize(Common.SelectPn(model));
			if (jsonString.EndsWith("}"))
			{
				jsonString = jsonString.Substring(0, jsonString.Length - 1);
			}

			finaleStringBuilder.Append(jsonString);
			finaleStringBuilder.Append(",");

			//PlanningProgramDetails
			if (model.PlanningProgramDetails != null && model.PlanningProgramDetails.Any())
			{
				finaleStringBuilder.Append("PlanningProgramDetails:[");
				foreach (PlanningProgramDetail modelItem in model.PlanningProgramDetails)
				{
					var index = model.PlanningProgramDetails.IndexOf(modelItem);
					if (index > 0)
					{
						finaleStringBuilder.Append(",");
					}
					finaleStringBuilder.Append(modelItem.ToJson());
				}
				finaleStringBuilder.Append(@"]");
			}
			else
			{
				finaleStringBuilder.Append("PlanningProgramDetails:[]");
			}

			finaleStringBuilder.Append(@"}");
			return finaleStringBuilder.ToString();
		}
		public static string ToJson(this PlanningProgramDetail model)
		{

			StringBuilder finaleStringBuilder = new StringBuilder();
			if (model == null)
			{
				return "";
			}
			string jsonString = Common.Serialize(Common.SelectPn(model));

			finaleStringBuilder.Append(jsonString);

			return finaleStringBuilder.ToString();
		}

		/// <summary>
		/// BargehTax is serialized flat, with no nested array added.
		/// </summary>
		public static string ToJson(this BargehTax model)
		{

			StringBuilder finaleStringBuilder = new StringBuilder();
			if (model == null)
			{
				return "";
			}
			string jsonString = Common.Serialize(Common.SelectPn(model));

			finaleStringBuilder.Append(jsonString);

			return finaleStringBuilder.ToString();
		}
		/// <summary>
		/// Bargeh does not call this overload; it repeats the same layout inline for its payments,
		/// so a change here is not seen inside Bargeh output.
		/// </summary>
		public static string ToJson(this DaryaftPardakht model)
		{

			StringBuilder finaleStringBuilder = new StringBuilder();
			if (model == null)
			{
				return "";
			}
			string jsonString = Common.Serialize(Common.SelectPn(model));
			if (jsonString.EndsWith("}"))
			{
				jsonString = jsonString.Substring(0, jsonString.Length - 1);
			}

			finaleStringBuilder.Append(jsonString);
			finaleStringBuilder.Append(",");

			//GardesheCheks
			if (model.GardesheCheks != null && model.GardesheCheks.Any())
			{
				finaleStringBuilder.Append("GardesheCheks:[");
				foreach (GardesheChek modelItem in model.GardesheCheks)
				{
					var index = model.GardesheCheks.IndexOf(modelItem);
					if (index > 0)
					{
						finaleStringBuilder.Append(",");
					}
					finaleStringBuilder.Append(modelItem.ToJson());
				}
				finaleStringBuilder.Append(@"]");
			}
			else
			{
				finaleStringBuilder.Append("GardesheCheks:[]");
			}

			finaleStringBuilder.Append(@"}");
			return finaleStringBuilder.ToString();
		}
		public static string ToJson(this GardesheChek model)
		{

			StringBuilder finaleStringBuilder = new StringBuilder();
			if (model == null)
			{
				return "";
			}
			string jsonString = Common.Serialize(Common.SelectPn(model));

			finaleStringBuilder.Append(jsonString);

			return finaleStringBuilder.ToString();
		}
		/// <summary>
		/// TaxDetails entries come from TaxDetail.ToJson. A null or empty list gives TaxDetails:[]
		/// before the closing brace.
		/// </summary>
		public static string ToJson(this TaxHeader model)
		{

			StringBuilder finaleStringBuilder = new StringBuilder();
			if (model == null)
			{
				return "";
			}
			string jsonString = Common.Serialize(Common.SelectPn(model));
			if (jsonString.EndsWith("}"))
			{
				jsonString = jsonString.Substring(0, jsonString.Length - 1);
			}

			finaleStringBuilder.Append(jsonString);
			finaleStringBuilder.Append(",");

			//TaxDetails
			if (model.TaxDetails != null && model.TaxDetails.Any())
			{
				finaleStringBuilder.Append("TaxDetails:[");
				foreach (TaxDetail modelItem in model.TaxDetails)
				{
					var index = model.TaxDetails.IndexOf(modelItem);
					if (index > 0)
					{
						finaleStringBuilder.Append(",");
					}
					var detailJson = modelItem.ToJson();
					finaleStringBuilder.Append(detailJson);
				}
				finaleStringBuilder.Append(@"]");
			}
			else
			{
				finaleStringBuilder.Append("TaxDetails:[]");
			}

			finaleStringBuilder.Append(@"}");
			return finaleStringBuilder.ToString();
		}

		public static string ToJson(this TaxDetail model)
		{

			StringBuilder finaleStringBuilder = new StringBuilder();
			if (model == null)
			{
				return "";
			}
			string jsonString = Common.Serialize(Common.SelectPn(model));

			finaleStringBuilder.Append(jsonString);

			return finaleStringBuilder.ToString();
		}


		/// <summary>
		/// This and the overloads below it are leaves: no nested list is spliced in for any of
		/// them.
		/// </summary>
		public static string ToJson(this LicenseProperty model)
		{

			StringBuilder finaleStringBuilder = new StringBuilder();
			if (model == null)
			{
				return "";
			}
			string jsonString = Common.Serialize(Common.SelectPn(model));
			finaleStringBuilder.Append(jsonString);

			return finaleStringBuilder.ToString();
		}

		public static string ToJson(this AccountHeader model)
		{

			StringBuilder finaleStringBuilder = new StringBuilder();
			if (model == null)
			{
				return "";
			}

			string jsonString = Common.Serialize(Common.SelectPn(model));
			finaleStringBuilder.Append(jsonString);

			return finaleStringBuilder.ToString();
		}

		public static string ToJson(this AccountHeaderDependency model)
		{
			StringBuilder finaleStringBuilder = new StringBuilder();
			if (model == null)
			{
				return "";
			}
			string jsonString = Common.Serialize(Common.SelectPn(model));
			finaleStringBuilder.Append(jsonString);

			return finaleStringBuilder.ToString();
		}
		/// <summary>
		/// Billing gets no BillingItem array here. Each BillingItem is serialized only through its
		/// own overload when a caller invokes it.
		/// </summary>
		public static string ToJson(this Billing model)
		{

			StringBuilder finaleStringBuilder = new StringBuilder();
			if (model == null)
			{
				return "";
			}
			string jsonString = Common.Serialize(Common.SelectPn(model));
			finaleStringBuilder.Append(jsonString);

			return finaleStringBuilder.ToString();
		}

		public static string ToJson(this BillingItem model)
		{
			StringBuilder finaleStringBuilder = new StringBuilder();
			if (model == null)
			{
				return "";
			}
			string jsonString = Common.Serialize(Common.SelectPn(model));
			finaleStringBuilder.Append(jsonString);
			return finaleStringBuilder.ToString();
		}
	}
}

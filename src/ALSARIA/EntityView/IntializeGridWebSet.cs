/*
 * Plain holder for nullable title and name strings and an int priority.
 */
using ALSARIA.Enums;

namespace ALSARIA.EntityView
{
	public class IntializeGridWebSet
	{
		public string? title { get; set; }

		public string? name { get; set; }

		public int priority { get; set; }
	}
}

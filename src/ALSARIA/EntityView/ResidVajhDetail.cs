/*
 * Plain row of two strings and a decimal Mablagh; no logic.
 */
using System;
using ALSARIA.Enums;
namespace ALSARIA.EntityView
{
	public class ResidVajhDetail
	{
		public System.String NoeSanad {get;set;}
		public System.String Sharh {get;set;}
		public System.Decimal Mablagh {get;set;}
	}
}

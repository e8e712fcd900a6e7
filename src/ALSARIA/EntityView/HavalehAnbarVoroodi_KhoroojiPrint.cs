/*
 * Flat print row: Radif int, two strings and one Meghdar/Vahed pair; no logic.
 */
using System;
namespace ALSARIA.EntityView
{
	public class HavalehAnbarVoroodi_KhoroojiPrint
	{
		public int Radif {get;set;}
		public System.String CodeKala {get;set;}
		public System.String SharhKala {get;set;}
		public System.Double Meghdar {get;set;}
		public System.String Vahed {get;set;}
	}
}

/*
 * Flat print row: a Radif int, CodeKala and SharhKala strings, three Meghdar/Vahed
 * double-and-string pairs, and a lone MeghdarKol double, with no logic.
 */
using System;
namespace ALSARIA.EntityView
{
	public class HavalehAnbarVoroodi_KhoroojiPack1_2Print
	{
		public int Radif {get;set;}
		public System.String CodeKala {get;set;}
		public System.String SharhKala {get;set;}
		public System.Double MeghdarMotevaset {get;set;}
		public System.String VahedMotevaset {get;set;}
		public System.Double MeghdarBozorg {get;set;}
		public System.String VahedBozorg {get;set;}
		public System.Double MeghdarJoz {get;set;}
		public System.String VahedJoz {get;set;}
		public System.Double MeghdarKol {get;set;}
	}
}

/*
 * Entry point that runs on an STA thread and applies the Windows Forms application configuration.
 */
using ALSARIA.Controls;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using ALSARIA.Trade.Scales;

namespace Startup
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{

            ApplicationConfiguration.Initialize();
		}
	}
}

using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Opens a screen as its menu row does: the row's DllName and FormPath through HIAssembly, with the given
    /// arguments or, when none are given, the row's Parameter ('false:bool;0:int', a part with no type null) read as the start reads it.</summary>
    internal static class MenuRow
    {
        internal static Form OpenFromMenu(string formPath, params object[] args)
        {
            Place row;
            using (var db = Global.GetDB())
                row = db.Places.Single(p => p.FormPath == formPath);
            if (args.Length == 0)
                args = (row.Parameter ?? "").Split(';').Where(a => a.Length > 0)
                    .Select(a => !a.Contains(":") ? null : a.EndsWith(":bool") ? (object)bool.Parse(a.Split(':')[0]) : int.Parse(a.Split(':')[0])).ToArray();
            var hi = new HIAssembly();
            var frm = hi.LoadFormWithAssembly(row.DllName, row.FormPath, args);
            Assert.True(frm != null, hi.LastOperationResult?.FarsiMessage);
            return frm;
        }

        /// <summary>Pumps the message loop until done holds or the time is up, and says whether it holds: a screen whose
        /// Load or Shown starts a thread that calls back into it is closed only after that.</summary>
        internal static bool Until(Func<bool> done, int seconds = 60)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>True once every thread the screen keeps in a field (its own or its bases' above WinForms) has ended and every
        /// background worker it keeps has finished, its completion included.</summary>
        internal static bool Settled(object screen)
        {
            for (var type = screen.GetType(); type != null && type.Assembly != typeof(Control).Assembly; type = type.BaseType)
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var value = field.GetValue(screen);
                    if (value is Thread thread && thread.IsAlive || value is BackgroundWorker worker && worker.IsBusy)
                        return false;
                }
            return true;
        }
    }
}

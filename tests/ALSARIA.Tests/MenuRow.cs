using System.Linq;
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
    }
}

// The account pickers' kind lists that the screens' designers read from their resource sets.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using Xunit;
using static ALSARIA.Tests.MenuRow;
using Timer = System.Windows.Forms.Timer;

namespace ALSARIA.Tests
{
    /// <summary>A code typed into a screen's account picker finds the account; ids start with 3141.</summary>
    [Collection("database")]
    public class PickerListsTests
    {
        private static void Admin() => ALSARIA.Static.UserStatic.CurrentUser = new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = System.Enum.GetValues(typeof(SystemsType)).Cast<int>().ToList(),
            lstConfiguration = new List<ConfigurationView>(),
            Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
        };

        private static T Field<T>(Control form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        /// <summary>Types the code and leaves the box, as the user does; returns the account the picker then holds.</summary>
        private static long? TypeCode(ucTafsiliProperty picker, long code)
        {
            picker.txtCode.Text = code.ToString();
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(picker.txtCode, new object[] { System.EventArgs.Empty });
            return picker.MyTafsili?.ID;
        }

        /// <summary>The cheque pass dialog (a bank account), the opening balances' list and the POS device form (as the device list's Add opens it).</summary>
        [Fact]
        public void ACodeTypedIntoAScreensAccountPickerFindsTheAccount()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 314101, Code = 314101, Title = "بانک ۳۱۴۱", Pro_ID_VahedMali = 1, Dom_ID_Noe = (short)NoeHesab.Bank });
                db.Tafsilis.Add(new Tafsili { ID = 314102, Code = 314102, Title = "صندوق ۳۱۴۱", Pro_ID_VahedMali = 1, Dom_ID_Noe = (short)NoeHesab.Sandogh });
                db.SaveChanges();
            }
            using (var frm = OpenFromMenu("ALSARIA.Treasury.GardeshCheque.frmPasChek"))
            {
                frm.Show();
                Assert.Equal(314101L, TypeCode(Field<ucTafsiliProperty>(frm, "ucAccounts"), 314101));
            }
            using (var frm = OpenFromMenu("ALSARIA.TafsiliPack.RemindFolder.frmTafsiliRemindView"))
            {
                frm.Show();
                Assert.Equal(314102L, TypeCode(Field<ucTafsiliProperty>(frm, "ucTafsili"), 314102));
                // closed only once the list its Load fills on its own thread is bound
                Assert.True(Until(() => Settled(frm)));
            }
            long? found = null;
            var fill = new Timer { Interval = 300 };
            fill.Tick += (s, e) =>
            {
                var add = Application.OpenForms.OfType<ALSARIA.PcPos.frmPosAdd>().FirstOrDefault();
                if (add == null) return;
                fill.Stop();
                found = TypeCode(Field<ucTafsiliProperty>(add, "txtTMS_Title"), 314101);
                add.Close();
            };
            using (fill)
            using (var list = OpenFromMenu("ALSARIA.PcPos.frmPosList"))
            {
                list.Show();
                fill.Start();
                Field<ucToolbarProperty>(list, "toolbar").Button(ButtonType.Add).PerformClick();
            }
            Assert.Equal(314101L, found);
        }

        /// <summary>Every screen and control of the build that holds an account picker, constructed, leaves each picker with a kind list.</summary>
        [Fact]
        public void NoScreenLeavesAnAccountPickerWithoutItsKindList()
        {
            Admin();
            var faults = new List<string>();
            var close = new Timer { Interval = 200 };
            close.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
                {
                    faults.Add(msg.GetType().Name + ": " + MessageFormBase.LastMessage);
                    msg.Close();
                }
            };
            close.Start();
            int checkedTypes = 0;
            System.Type[] types;
            try { types = typeof(ucTafsiliProperty).Assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); } // less the WPF parts
            foreach (var type in types)
            {
                var pickers = new List<FieldInfo>();
                try
                {
                    if (!type.IsAbstract && typeof(Control).IsAssignableFrom(type))
                        pickers.AddRange(type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                            .Where(f => typeof(ucTafsiliProperty).IsAssignableFrom(f.FieldType)));
                }
                catch (System.TypeLoadException) { continue; } // a screen with WPF parts, which do not load under Mono
                if (pickers.Count == 0) continue;
                // the fewest arguments, each the default a caller could hand in
                var ctor = type.GetConstructors().OrderBy(c => c.GetParameters().Length).First();
                var args = ctor.GetParameters().Select(p => p.ParameterType.IsValueType ? System.Activator.CreateInstance(p.ParameterType)
                    : p.ParameterType.GetConstructor(System.Type.EmptyTypes)?.Invoke(null)).ToArray();
                try
                {
                    using (var control = (Control)ctor.Invoke(args))
                        faults.AddRange(pickers.Where(f => f.GetValue(control) is ucTafsiliProperty p && p.NoeHesabTafsiliList == null)
                            .Select(f => type.Name + "." + f.Name));
                    checkedTypes++;
                }
                catch (TargetInvocationException e)
                {
                    faults.Add(type.Name + ": " + e.InnerException.GetType().Name + " " + e.InnerException.Message);
                }
            }
            close.Dispose();
            Assert.Empty(faults);
            Assert.True(checkedTypes > 80, checkedTypes.ToString());
        }
    }
}

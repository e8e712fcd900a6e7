// Written from its callers 093 frmMoinView (Consts.Keys, Consts.DLL) and frmGroohHesabView (ProTranCode), which no
// file holds: the toolbar's shortcut keys and the name of the coding assembly the list loads its forms from.
namespace ALSARIA.Finance.Coding
{
    public static class Consts
    {
        public static class Keys
        {
            public const System.Windows.Forms.Keys F2 = System.Windows.Forms.Keys.F2;
            public const System.Windows.Forms.Keys F3 = System.Windows.Forms.Keys.F3;
            public const System.Windows.Forms.Keys F5 = System.Windows.Forms.Keys.F5;
            public const System.Windows.Forms.Keys Delete = System.Windows.Forms.Keys.Delete;
        }

        public static class DLL
        {
            public const string Coding = "ALSARIA.Finance.Coding";
        }
    }

    /// <summary>The toolbar's shortcut keys (frmGroohHesabView).</summary>
    public static class ProTranCode
    {
        public const System.Windows.Forms.Keys F5 = System.Windows.Forms.Keys.F5;
        public const System.Windows.Forms.Keys F7 = System.Windows.Forms.Keys.F7;
        public const System.Windows.Forms.Keys Enter = System.Windows.Forms.Keys.Enter;
        public const System.Windows.Forms.Keys Delete = System.Windows.Forms.Keys.Delete;
    }
}

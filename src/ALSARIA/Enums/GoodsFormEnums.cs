namespace ALSARIA.Enums
{
    /// <summary>
    /// Kinds of goods row (Domain list KalaType, 2223) that ask for their package counts in frmKalaAdd.
    /// </summary>
    public enum enmKalaType
    {
        BastehKala = 2225,
        MajmooehKala = 2226,
    }

    /// <summary>
    /// Keys of the goods properties (KalaProperty) that frmKalaAdd reads back: the package counts it saves
    /// under KalaPropertyType, and the dynamic fields.
    /// </summary>
    public static class KalaPropertyKey
    {
        public const int Kalafani = (int)KalaPropertyType.DynamicFields;
        public const int TekrarDarPartoUzSim = (int)KalaPropertyType.TedadDarBasteh;
        public const int SakhtOptikalyn = (int)KalaPropertyType.TedadDarMajmooeh;
    }
}

namespace ALSARIA.Enums
{
    /// <summary>
    /// Operations of the goods screen (OperationSystem.Base_Goods) that frmKalaAdd checks: add, view, edit.
    /// </summary>
    public enum Base_Goods
    {
        Kala_Afzoodan = 9851,
        Kala_Namayesh = 9852,
        Kala_Virayesh = 9853,
    }
}

namespace ALSARIA.Resource
{
    /// <summary>
    /// 背景类型
    /// </summary>
    public enum BgType
    {
        /// <summary>
        /// 洗车背景
        /// </summary>
        CarwashBg,
        Tax,
        Shop,
        Main,
        BgShapes,
    }
}

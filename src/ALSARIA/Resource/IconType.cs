/*
 * Enumerates the icon kinds available to resource code.
 */
namespace ALSARIA.Resource
{
    /// <summary>
    /// 图标类型
    /// </summary>
    public enum IconType
    {
        /// <summary>
        /// Values count up from zero in declaration order; reordering changes them.
        /// </summary>
        HI_Logo_48,
        HI_Logo_256,
        Favicon,


    }
}

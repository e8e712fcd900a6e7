/*
 * Pairs a style file name with an integer Index, which is not checked here.
 */
namespace ALSARIA.Core.Api.Models
{
    public class CssFile
    {
        public int Index { get; set; }
        public string Name { get; set; }
    }
}

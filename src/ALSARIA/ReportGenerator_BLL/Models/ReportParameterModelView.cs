/*
 * A named report parameter whose untyped Value can carry a string, a number or a byte array.
 */
namespace ALSARIA.ReportGenerator_BLL.Models
{
    public class ReportParameterModelView
    {
        public string Key { get; set; }
        public object Value { get; set; }
    }
}

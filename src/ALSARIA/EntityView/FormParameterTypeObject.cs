/*
 * Pairs a FormParameterType enum key with an untyped object value; there is no logic.
 */
using ALSARIA.Enums;
namespace ALSARIA.EntityView;

public class FormParameterTypeObject
{
    public FormParameterType Key { get; set; }
    public object Value { get; set; } = null!;
}

namespace ALSARIA.EntityView
{
    /// <summary>One setting as a name and its value (a row of Setting read for a form or group).</summary>
    public class SettingNameValue
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}

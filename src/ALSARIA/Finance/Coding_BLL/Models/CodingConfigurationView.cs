/*
 * Holds the account coding settings as plain properties with no logic: a length and a name for
 * each of six levels, a level separator, a default fill character and two boolean flags.
 */
namespace ALSARIA.Finance.Coding_BLL.Models
{
    /// <summary>
    /// تنظیمات کدینگ حساب ها: طول و نام هر سطح، جداکننده و نویسه پرکننده
    /// </summary>
    public class CodingConfigurationView
    {
        public int Level1_Len { get; set; }
        public int Level2_Len { get; set; }
        public int Level3_Len { get; set; }
        public int Level4_Len { get; set; }
        public int Level5_Len { get; set; }
        public int Level6_Len { get; set; }
        public string Level1_Name { get; set; }
        public string Level2_Name { get; set; }
        public string Level3_Name { get; set; }
        public string Level4_Name { get; set; }
        public string Level5_Name { get; set; }
        public string Level6_Name { get; set; }
        /// <summary>
        /// Both the separator and the fill character are strings, so nothing here limits them to a
        /// single character.
        /// </summary>
        public string LevelSeprator { get; set; }
        public string DefaultCharacter { get; set; }
        public bool RegisterSeprator { get; set; }
        public bool RegisterDefaultValue { get; set; }
    }
}

// Hidden-string lookup the people-pattern list (frmPrescriptionPeoplePatternView) takes its grid keys, captions and
// messages from (its table is not in the tree): it decodes nothing; as the values go to controls, each is empty text.
namespace HI.Localization
{
    internal static class LocalkeyConstants
    {
        public static readonly string ID = "", Code = "", Title = "", PatternCode = "", PatternName = "", FirstName = "", LastName = "",
            IntakeDuration = "", DeleteYesNo = "", همیشه = "", الگوURU = "", عنوانالگوURU = "", نامURU = "", نامخانوادگیURU = "", مدتURU = "", کدURU = "";
    }
}

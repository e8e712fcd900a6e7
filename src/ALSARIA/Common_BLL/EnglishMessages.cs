// The English texts put beside FarsiMessages in OperationResult.EnglishMessage.
namespace ALSARIA.Common_BLL
{
    internal static class EnglishMessages
    {
        public const string ListIsEmpty = "The list is empty.";
    }
}

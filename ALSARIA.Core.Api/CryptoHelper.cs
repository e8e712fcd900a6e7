// Hidden page fragments: the embedded resource is missing, so nothing is decoded (null).
namespace Encryption
{
    public static class CryptoHelper
    {
        public static string ReadEmbeddedText(int key)
        {
            return default;
        }
    }
}

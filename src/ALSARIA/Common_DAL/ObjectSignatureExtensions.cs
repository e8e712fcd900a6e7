// HeaderDal's constructor calls this.ObjectSignature(); no such member stands anywhere, so it gets the plainest body.
namespace ALSARIA.Common_DAL
{
    internal static class ObjectSignatureExtensions
    {
        public static void ObjectSignature(this object obj)
        {
        }
    }
}

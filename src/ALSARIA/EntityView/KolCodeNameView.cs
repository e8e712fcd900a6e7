/*
 * Plain triple in which Code is a string, apart from the long ID.
 */
namespace ALSARIA.EntityView
{
    public class KolCodeNameView
    {
        public long ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}

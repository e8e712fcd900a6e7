/*
 * Plain data holder that links two long identifiers to an integer Tas_ID and its title.
 */
namespace ALSARIA.EntityView
{
    public class ReferView
    {
        public long ID { get; set; }
        public long Ref_ID { get; set; }
        public int Tas_ID { get; set; }
        public string? Tas_Title { get; set; }
    }
}

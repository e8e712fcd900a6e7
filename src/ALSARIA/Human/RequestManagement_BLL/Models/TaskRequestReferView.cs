/*
 * Flat data carrier filled by TaskRequestBll.GetListByRefIds, pairing a request's text fields with
 * its matter, reference and task ids.
 */
namespace ALSARIA.Human.RequestManagement_BLL.Models
{
    public class TaskRequestReferView
    {
        public string H_ID { get; set; }
        public long Mat_ID { get; set; }
        public long Ref_ID { get; set; }        
        public int Tas_ID { get; set; } 
        public string Subject { get; set; }
        public string Description { get; set; }
        public string User_Creator { get; set; }
    }
}

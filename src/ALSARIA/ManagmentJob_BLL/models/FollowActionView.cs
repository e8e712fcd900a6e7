// Written for ALSARIA from its callers (111 FrmActionView2's grid columns, FrmFollowAddFlow): one row of a follow-up,
// filled by FollowActionBll.GetListView from FollowAction (Code its number, RuningState its status title).
namespace ALSARIA.ManagmentJob_BLL.models
{
    public class FollowActionView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public string Task { get; set; }
        public string Operation { get; set; }
        public string SubOperation { get; set; }
        public int Duration { get; set; }
        public string RuningState { get; set; }
    }
}

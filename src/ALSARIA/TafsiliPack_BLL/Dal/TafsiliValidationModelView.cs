/*
 * Plain data row of four integer properties and one string, filled by query projections.
 */
namespace ALSARIA.TafsiliPack_BLL.Dal
{
    public  class TafsiliValidationModelView
    {
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public string Dom_Type { get; set; }
        public int Fc_Code { get; set; }
        public int Tarikh_Y { get; set; }
    }
}

namespace ALSARIA.Store.Base_BLL.Models
{
    /// <summary>
    /// A store receipt caption (عنوان رسید انبار): an OtherProperties row of Dom_ID 889 whose Dom_ID_Type is the
    /// receipt type (StoreReceiptType) it stands for.
    /// </summary>
    public class StoreReceiptCaptionView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public string Title { get; set; }
        public int? Dom_ID_Type { get; set; }
        public string Dom_Title_Type { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// A store draft caption (عنوان حواله انبار): an OtherProperties row of Dom_ID 888 whose Dom_ID_Type is the
    /// draft type (StoreDraftType) it stands for.
    /// </summary>
    public class StoreDraftCaptionView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public string Title { get; set; }
        public int? Dom_ID_Type { get; set; }
        public string Dom_Title_Type { get; set; }
        public string Description { get; set; }
    }
}

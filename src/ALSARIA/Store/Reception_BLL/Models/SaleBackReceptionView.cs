namespace ALSARIA.Store.Reception_BLL.Models
{
    public class SaleBackReceptionView : StoreSourceItemView
    {
        /// <summary>Title of the returned invoice's row type; the list groups by it.</summary>
        public string DomainID_RowTypeTitle { get; set; }
    }
}

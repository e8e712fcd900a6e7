/*
 * An AnbarView row: ID, numeric Code, Name and an IsActive flag.
 */
namespace ALSARIA.Common_BLL.Models
{
    public class AnbarView
    {
        public int ID { get; set; }


        public int Code { get; set; }


        public string Name { get; set; }


        public bool IsActive { get; set; }

        /// <summary>Code and name, as the store pickers show them (116 frmSaleBackReception).</summary>
        public string EntityCodeTitle => Code + " - " + Name;
    }
}

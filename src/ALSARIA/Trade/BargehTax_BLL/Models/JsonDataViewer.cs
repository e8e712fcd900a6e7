/*
 * Pairs a name and title with an untyped value; readers must cast Value.
 */
using System;

 
 

namespace ALSARIA.Trade.BargehTax_BLL.Models
{
    public class JsonDataViewer
    {

        public String Name { get; set; }

        public String Title { get; set; }
        public Object Value { get; set; }






    }
}

/*
 * Flat data row pairing an ID and Int64 Taf_Code with two titles and two int fields.
 */
using System;

namespace ALSARIA.EntityView
{
    public class PeopleWorkGroupView
    {
        public int ID { get; set; }
        public Int64 Taf_Code { get; set; }
        public string Taf_Title { get; set; }
        public string Wg_Title { get; set; }
        public int TarikhAz { get; set; }
        public int TarikhEla { get; set; }
    }
}

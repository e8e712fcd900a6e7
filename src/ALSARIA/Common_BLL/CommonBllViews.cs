// Views and types the Common BLLs use and no file holds, written from their callers.
using System;

namespace ALSARIA.Common_BLL.Models
{
    /// <summary>
    /// One row of LocationViewLoader's union (till, treasury, shop, bank, ... by Type).
    /// </summary>
    public class LocationView
    {
        public int ID { get; set; }
        public int? ParentID { get; set; }
        public string Title { get; set; }
        public string Code { get; set; }
        public string Type { get; set; }
    }

    /// <summary>
    /// One card of the web menu (PlacesBll.GetWebCard).
    /// </summary>
    public class CardModelView
    {
        public int ID { get; set; }
        public int Parent_ID { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
        public bool IsNgRoute { get; set; }
        public string Color { get; set; }
        public string Icon { get; set; }
    }
}

namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// The speed class SystemSpeedChecker.GetSystemSpeed gives (0 slowest … 4 fastest).
    /// </summary>
    public enum SystemSpeed
    {
        VerySlow = 0,
        Slow = 1,
        Medium = 2,
        Fast = 3,
        VeryFast = 4
    }
}

namespace ALSARIA.EntityView
{
    public class NameVaue
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}

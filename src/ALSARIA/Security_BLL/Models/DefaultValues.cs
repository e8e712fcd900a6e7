/*
 * Keeps process-wide defaults in static, nullable properties, so all callers share the same
 * values, which stay null until assigned.
 */
#nullable enable
using ALSARIA.EntityView;
using System.Collections.Generic;

namespace ALSARIA.Security_BLL.Models
{
    public class  ContractDefaultValue
    { 
    }

    public class PeopleDefaultValue
    {
        public int Pro_ID_VahedMali { get; set; }
        public int Pro_ID_Group { get; set; }
    }

    public class SaleDefaultValue
    { 
    }

    public class DefaultValues
    {
        public static PeopleDefaultValue? People { get; set; }
        public static SaleDefaultValue? Sale { get; set; }
        public static ContractDefaultValue? Contract { get; set; }

        /// <summary>
        /// A single list of KeyValue pairs shared by all callers.
        /// </summary>
        public static List<KeyValue>? MapSystemValue { get; set; }
    }
}

/*
 * Declares an empty data-access class holding only a parameterless constructor.
 */
using ALSARIA.CommercialReport_BLL.Models;
using ALSARIA.Enums;
using ALSARIA.Entity;

namespace ALSARIA.CommercialReport_DAL
{
    public class GozareshFrooshKalaBeKalaDal
    {
        public GozareshFrooshKalaBeKalaDal()
        {

        }
    }
}

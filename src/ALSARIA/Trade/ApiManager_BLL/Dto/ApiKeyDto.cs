/*
 * Exposes ExpireDate as an int via CastToPersianDate; the setter ignores values failing
 * IsValidDate.
 */
using ALSARIA.Entity;
using ALSARIA.Utility;

namespace ALSARIA.Trade.ApiManager_BLL.Dto;

public class ApiKeyDto : ApiKey
{
    public int ExpireDateInt
    {
        get => ExpireDate.CastToPersianDate();
        set { if (value.IsValidDate()) ExpireDate = value.CastToGregorianDate(); }
    }
}

/*
 * Holds an empty class whose constructor takes no arguments.
 */
namespace ALSARIA.Trade.Gold_BLL
{
    public class PriceUpdaterHostedServiceBll
    {
        public PriceUpdaterHostedServiceBll()
        {
        }
    }
}

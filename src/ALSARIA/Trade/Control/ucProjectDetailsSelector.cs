namespace ALSARIA.Trade.Control
{
}

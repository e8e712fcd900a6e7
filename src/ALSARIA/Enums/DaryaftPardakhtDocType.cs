/*
 * Names DaryaftPardakht document kinds, from Default to RemittancePayaSatnaPol, with codes
 * 2312–2316.
 */
namespace ALSARIA.Enums
{
    public enum DaryaftPardakhtDocType { Default = 2312, CardReader = 2313, CardToCard = 2314, OnlineGateway = 2315, RemittancePayaSatnaPol = 2316 }
}

// The namespace ReadyToSendDal's using names; no class of it is used.
namespace ALSARIA.Utility.Models
{
}

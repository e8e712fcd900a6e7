// The namespace ALSARIA.Enums.Interfaces, imported by the SMS module (096 ToobaBll); no type of it is used.
namespace ALSARIA.Enums.Interfaces
{
}

// Gaps of the common forms folder: namespaces its files import that hold nothing in this build.
namespace ALSARIA.TafsiliPack { }

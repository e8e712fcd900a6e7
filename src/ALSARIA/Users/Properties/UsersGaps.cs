// Gaps of the users folder: namespaces its files import that hold nothing in this build.
namespace ALSARIA.Users.Properties { }


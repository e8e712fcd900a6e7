// Namespaces the call-center files import whose classes stand elsewhere in this build.
namespace ALSARIA.Controls.NotifyForms { }

/*
 * Describes one route by name, title and assembly name, with the UseUnAuthorizeController flag.
 */
namespace ALSARIA.Core.Api.Models
{
    public class PnRoute
    {
        public string Name { get; set; }

        public string Title { get; set; }

        public bool UseUnAuthorizeController { get; set; }

        public string AssemblyName { get; set; }
    }
}

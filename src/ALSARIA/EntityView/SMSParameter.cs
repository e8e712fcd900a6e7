/*
 * Wraps a single settable string Name and has no other members.
 */
namespace ALSARIA.EntityView
{
    public class SMSParameter
    {
        public string Name { get; set; }
    }
}

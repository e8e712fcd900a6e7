/*
 * Minimal data holder with only an integer ID and a nullable Name.
 */
namespace ALSARIA.EntityView
{
    public class Users
    {

        public int ID { get; set; }


        public string? Name { get; set; }

    }

}

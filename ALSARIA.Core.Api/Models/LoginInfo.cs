/*
 * Declares LoginInfo, a plain holder for a user's numeric ID, username and full name, with no
 * validation.
 */
namespace ALSARIA.Core.Api.Models
{
    using ALSARIA.Entity;
    using System.ComponentModel.DataAnnotations;

    public class LoginInfo
    {
        public int User_ID { get; set; }
        public string Username { get; set; }
        public string FullName { get; set; }
    }

}

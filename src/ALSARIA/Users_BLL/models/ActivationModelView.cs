/*
 * Property bag with no logic. It holds a serial and Obj_ID, the person's name, national code,
 * mobile and address, and a Tarikh value. It also holds database server and name, a
 * Windows-authentication flag with user name and password, a client flag, the Dom_ID_Guild and
 * Dom_ID_Startup values, and the computer name and agent code.
 */
namespace ALSARIA.Users_BLL.models
{
    public class ActivationModelView
    {
        public string Serial { get; set; }
        public long Obj_ID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string NationalCode { get; set; }
        public string Mobile { get; set; }
        public string Address { get; set; }
        public int Tarikh { get; set; }
        public string ServerName { get; set; }
        public string DbName { get; set; }
        public bool IsWindowsAuthentication { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool IsClient { get; set; }
        public int Dom_ID_Guild { get; set; }
        public int Dom_ID_Startup { get; set; }

        public string ComputerName { get; set; }
        public string AgentCode { get; set; }
    }
}

/*
 * Settings object that SetConfig serializes and encrypts as one record, holding the phone server
 * address and ports plus the SSH, MySQL and AMI credentials.
 */
using System;

namespace ALSARIA.Voip.Report_BLL.Models
{
    public class VoipSetting
    {
        public int Dom_ID_VoipIso { get; set; }
        public String Voip_IP { get; set; }
        public int Voip_Port { get; set; }
        public int Ssh_Port { get; set; }
        public String Ssh_UserName { get; set; }
        public String Ssh_Password { get; set; }
        public int Voip_PhoneInternalLenght { get; set; }
        /// <summary>
        /// GetConnectionString builds a string from these four only when all of them are non-empty.
        /// </summary>
        public String MySql_Server { get; set; }
        public String MySql_DataBase { get; set; }
        public String MySql_UserName { get; set; }
        public String MySql_Password { get; set; }
        public int Ami_Port { get; set; }
        public String Ami_UserName { get; set; }
        public String Ami_Password { get; set; }
    }
}

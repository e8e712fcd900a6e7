/*
 * Plain settings holder for reaching a VoIP server: its address and port, plus separate ports and
 * credential pairs for SSH, a MySQL database and AMI, with Voip_PhoneInternalLenght alongside. It
 * has no behaviour, so whatever reads it decides how each value is used.
 */
using ALSARIA.Entity;
using ALSARIA.Entity.EntityAttribute;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Common_DAL.Context;
using ALSARIA.Utility;
using ALSARIA.Common_BLL.BasicData;

namespace ALSARIA.Voip.Report_BLL.Models
{
    public class VoipSetting
    {
        public int Dom_ID_VoipIso { get; set; }

        public string Voip_IP { get; set; }

        public int Voip_Port { get; set; }

        public int Ssh_Port { get; set; }

        public string Ssh_UserName { get; set; }

        public string Ssh_Password { get; set; }

        public int Voip_PhoneInternalLenght { get; set; }

        public string MySql_Server { get; set; }

        public string MySql_DataBase { get; set; }

        public string MySql_UserName { get; set; }

        public string MySql_Password { get; set; }

        public int Ami_Port { get; set; }

        public string Ami_UserName { get; set; }

        public string Ami_Password { get; set; }

    }
}

// The SFTP client of the PBX (Asterisk host) that frmUpload and ucFileBrowser use, written from those callers: one
// session over SSH.NET from VoipSetting (Voip_IP, Ssh_Port, Ssh_UserName, Ssh_Password); on this machine openssh serves it.
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Voip.Report_BLL.Models;
using Renci.SshNet;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ALSARIA.CallCenter.Campaign_BLL
{
    public class SshBll : BLL
    {
        readonly VoipSetting _setting;
        SftpClient _sftp;

        public SshBll(CurrentUserView currentUser, VoipSetting setting) : base(currentUser)
        {
            _setting = setting;
        }

        public bool Connect()
        {
            if (_setting == null || string.IsNullOrEmpty(_setting.Voip_IP) || string.IsNullOrEmpty(_setting.Ssh_UserName))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
            _sftp = new SftpClient(_setting.Voip_IP, _setting.Ssh_Port > 0 ? _setting.Ssh_Port : 22, _setting.Ssh_UserName, _setting.Ssh_Password ?? "");
            _sftp.Connect();
            return true;
        }

        public bool DisConnect()
        {
            if (_sftp != null)
            {
                if (_sftp.IsConnected)
                    _sftp.Disconnect();
                _sftp.Dispose();
                _sftp = null;
            }
            return true;
        }

        public bool Exists(string path)
        {
            return _sftp.Exists(path);
        }

        public bool CreateDirectory(string path)
        {
            if (!_sftp.Exists(path))
                _sftp.CreateDirectory(path);
            return true;
        }

        public bool UploadFile(string sourceFilename, string remoteFilename)
        {
            using (var fileStream = File.OpenRead(sourceFilename))
                _sftp.UploadFile(fileStream, remoteFilename, true);
            return true;
        }

        /// <summary>The files (not folders) of a remote folder, the name as both key and value.</summary>
        public List<KeyValue> GetFiles(string path)
        {
            return _sftp.ListDirectory(path).Where(f => !f.IsDirectory).Select(f => new KeyValue { Key = f.Name, Value = f.Name }).ToList();
        }
    }
}

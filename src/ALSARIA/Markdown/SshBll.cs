/*
 * Performs remote file work over SFTP using SSH.NET's SftpClient. Every operation builds its own
 * client from the config's host, user name and password, connects, does one job and disposes the
 * client when its using block ends. As a result, no connection outlives a call and the calls need
 * no set order. Only Connect runs Control and wraps a connection failure in HiException; apart
 * from that, only upload and disconnect errors are wrapped, and other SftpClient exceptions
 * propagate as thrown. Listings become SshFile or SshDirecrory objects that carry only the entry
 * name and a directory flag.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using Renci.SshNet;
using Renci.SshNet.Sftp;
using System;
using System.Collections.Generic;
using System.IO;

namespace ALSARIA.Markdown
{
    public class SshBll : BLL
    {
        /// <summary>
        /// Read by every method to build a fresh SftpClient; the constructor does not check it.
        /// </summary>
        MarkdownConfig _config;

        public SshBll(CurrentUserView currentUser, MarkdownConfig config):base(currentUser)
        {
            _config = config;
        }

        /// <summary>
        /// Same checks as RemoteBll's Control: it returns true or throws HiException, and in this
        /// class only Connect calls it.
        /// </summary>
        bool Control()
        {
            if (_config == null)
            {
                res.FarsiMessage = "رکورد کانفیگ ارسال شده نالی می باشد";
                throw new HiException(res);
            }

            if (string.IsNullOrEmpty(_config.Host) || string.IsNullOrEmpty(_config.Username) || string.IsNullOrEmpty(_config.Password))
            {
                res.FarsiMessage = "مشخصات کانفیگ ورود ارسال شده ناقص می باشد";
                throw new HiException(res);
            }

            return true;
        }

        /// <summary>
        /// Works as a reachability and login test: the client is disposed when the using block
        /// ends, so a true result leaves no open connection behind.
        /// </summary>
        public bool Connect()
        {
            Control();
            // The port is hard-coded to 22 in every method here, and the null fallbacks to "" only
            // ever feed the SftpClient constructor.
            using (var sftp = new SftpClient(_config.Host ?? "", Convert.ToInt32(22), _config.Username ?? "", _config.Password ?? ""))
            {
                try
                {
                    sftp.Connect();
                }
                catch (Exception ex)
                {
                    // Any connection failure becomes a HiException, with the library's message in
                    // EnglishMessage alongside the Farsi text set here.
                    res.FarsiMessage = "خطا در ارتباط با سرور";
                    res.EnglishMessage = ex.Message;
                    throw new HiException(res);

                }
            }
            return true;

        }

        /// <summary>
        /// Takes a client created elsewhere; a null or already disconnected client is skipped and
        /// still yields true. Only an error thrown by Disconnect itself is turned into HiException.
        /// </summary>
        public bool DisConnect(SftpClient sftpclient)
        {
            if(sftpclient != null && sftpclient.IsConnected)
            {
                try
                {
                    sftpclient.Disconnect();
                }
                catch (Exception ex)
                {
                    res.FarsiMessage = "خطا در عدم قطع  ارتباط با سرور";
                    res.EnglishMessage = ex.Message;
                    throw new HiException(res);
                }
            }
            return true;
        }

        /// <summary>
        /// Returns SftpClient.Exists for the path; a failed connection throws instead of returning
        /// false.
        /// </summary>
        public bool Exists(string path)
        {
            bool result = false;

            using (var sftp = new SftpClient(_config.Host ?? "", Convert.ToInt32(22), _config.Username ?? "", _config.Password ?? ""))
            {
                sftp.Connect();
                result = sftp.Exists(path);
            }

            return result;
        }

        /// <summary>
        /// Exists is checked first, so an existing path returns true without a create request. The
        /// result is true whenever no exception is thrown.
        /// </summary>
        public bool CreateDirectory(string path)
        {
            using (var sftp = new SftpClient(_config.Host ?? "", Convert.ToInt32(22), _config.Username ?? "", _config.Password ?? ""))
            {
                sftp.Connect();
                if (!sftp.Exists(path))
                {
                    sftp.CreateDirectory(path);
                }
            }

            return true;
        }

        /// <summary>
        /// sourceFilename is a local path that is read and streamed to the remote path
        /// remoteFilename.
        /// </summary>
        public bool UploadFile(string sourceFilename,string remoteFilename)
        {
            using (var sftp = new SftpClient(_config.Host ?? "", Convert.ToInt32(22), _config.Username ?? "", _config.Password ?? ""))
            {
                sftp.Connect();
                // The local file is opened outside the try, so a missing or unreadable local file
                // throws its own IO exception rather than HiException. The stream closes before
                // the client is disposed.
                using (var fileStream = File.OpenRead(sourceFilename))
                {
                    try
                    {
                        sftp.UploadFile(fileStream, remoteFilename);
                    }
                    catch(Exception ex)
                    {
                        res.FarsiMessage = "خطا در آپلود فایل";
                        res.EnglishMessage = ex.Message;
                        throw new HiException(res);
                    }
                }
            }

            return true;
        }

        public List<SshFile> GetFiles(string path)
        {
            using (var sftp = new SftpClient(_config.Host ?? "", Convert.ToInt32(22), _config.Username ?? "", _config.Password ?? ""))
            {
                sftp.Connect();
                // Lists a single directory without recursion. Entries with IsDirectory set are
                // dropped, so a folder holding a.txt and sub returns only a.txt.
                IEnumerable<SftpFile> lst = sftp.ListDirectory(path).Cast<SftpFile>();
                List<SshFile> olstSshFile = new List<SshFile>();
                foreach (SftpFile oSftpFile in lst)
                {
                    if(!oSftpFile.IsDirectory)
                        olstSshFile.Add(new SshFile() { Name = oSftpFile.Name, IsDirectory = oSftpFile.IsDirectory});
                }
                return olstSshFile;
            }
        }

        public List<SshDirecrory> GetDirectories(string path)
        {
            using (var sftp = new SftpClient(_config.Host ?? "", Convert.ToInt32(22), _config.Username ?? "", _config.Password ?? ""))
            {
                sftp.Connect();
                // Same listing, keeping the other half: from a.txt and sub, only sub is returned.
                IEnumerable<SftpFile> lst = sftp.ListDirectory(path).Cast<SftpFile>();
                List<SshDirecrory> olstSshFile = new List<SshDirecrory>();
                foreach (SftpFile oSftpFile in lst)
                {
                    if (oSftpFile.IsDirectory)
                    {
                        olstSshFile.Add(new SshDirecrory() { Name = oSftpFile.Name, IsDirectory = oSftpFile.IsDirectory });
                    }
                }
                return olstSshFile;
            }
        }

        public List<SshDirecrory> GetAllFileAndDirectories(string path)
        {
            using (var sftp = new SftpClient(_config.Host ?? "", Convert.ToInt32(22), _config.Username ?? "", _config.Password ?? ""))
            {
                sftp.Connect();
                // No filter here: every listed entry is returned, with IsDirectory copied so that
                // callers can tell files from directories.
                IEnumerable<SftpFile> lst = sftp.ListDirectory(path).Cast<SftpFile>();
                List<SshDirecrory> olstSshFile = new List<SshDirecrory>();
                foreach (SftpFile oSftpFile in lst)
                {
                        olstSshFile.Add(new SshDirecrory() { Name = oSftpFile.Name, IsDirectory = oSftpFile.IsDirectory });
                }
                return olstSshFile;
            }
        }

        public bool Remove(string path)
        {
            using (var sftp = new SftpClient(_config.Host ?? "", Convert.ToInt32(22), _config.Username ?? "", _config.Password ?? ""))
            {
                sftp.Connect();
                // Delete receives the path whatever kind of entry it names.
                sftp.Delete(path);
                return true;
            }
        }

        public bool RenameDirectory(string oldFilePath,string newFilePath)
        {
            using (var sftp = new SftpClient(_config.Host ?? "", Convert.ToInt32(22), _config.Username ?? "", _config.Password ?? ""))
            {
                sftp.Connect();
                // Sends an SFTP rename for the two paths; nothing here restricts it to
                // directories.
                sftp.RenameFile(oldFilePath, newFilePath);
                return true;
            }
        }
    }

    /// <summary>
    /// GetFiles fills this type only with entries whose IsDirectory is false.
    /// </summary>
    public class SshFile
    {

        public string? Name { get; set; }
        public bool IsDirectory { get; set; }
    }

    /// <summary>
    /// Has the same two fields as SshFile; GetDirectories fills it with directories only, and
    /// GetAllFileAndDirectories with both kinds.
    /// </summary>
    public class SshDirecrory
    {
        public string? Name { get; set; }
        public bool IsDirectory { get; set; }
    }
}

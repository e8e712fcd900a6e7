/*
 * Routes remote file operations to one of two back ends, chosen by the config's IsLinux flag:
 * SshBll when it is true, WinScpBll otherwise. Each public method first runs Control, which throws
 * HiException on a null config or on a missing host, user name or password. It then builds a new
 * back-end object from the current user and the same config, and returns that object's result. No
 * connection or back-end object is kept between calls, so the methods can be called in any order.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using Renci.SshNet.Sftp;
using System.Collections.Generic;
using WinSCP;

namespace ALSARIA.Markdown
{
    public class RemoteBll : BLL
    {
        /// <summary>
        /// Set once by the constructor and handed unchanged to every back-end object that a method
        /// creates.
        /// </summary>
        MarkdownConfig _config;

        public RemoteBll(CurrentUserView currentUser,MarkdownConfig config):base(currentUser)
        {
            _config = config;
        }

        /// <summary>
        /// Returns true or throws, and never returns false, so in each `Control() &amp;&amp;
        /// _config.IsLinux` test the branch depends only on IsLinux. The null check comes first so
        /// that the field reads below never touch a null config.
        /// </summary>
        bool Control()
        {
            if (_config == null)
            {
                res.FarsiMessage = "رکورد کانفیگ ارسال شده نالی می باشد";
                throw new HiException(res);
            }

            // Empty strings fail the same as null, and one missing value of the three is enough to
            // throw. For example, IsLinux false with an empty Password throws here before any
            // WinScpBll is built.
            if (string.IsNullOrEmpty(_config.Host) || string.IsNullOrEmpty(_config.Username) || string.IsNullOrEmpty(_config.Password))
            {
                res.FarsiMessage = "مشخصات کانفیگ ورود ارسال شده ناقص می باشد";
                throw new HiException(res);
            }

            return true;
        }

        public bool Exists(string path)
        {
            // Control throws HiException first when the config is null or incomplete.
            if (Control() && _config.IsLinux)
            {
                SshBll oSshBll = new SshBll(this.CurrentUser, _config);
                return oSshBll.Exists(path);
            }
            else
            {
                WinScpBll oWinScpBll = new WinScpBll(this.CurrentUser, _config);
                return oWinScpBll.Exists(path);
            }
        }

        public bool CreateDirectory(string path)
        {
            if (Control() && _config.IsLinux)
            {
                SshBll oSshBll = new SshBll(this.CurrentUser, _config);
                return oSshBll.CreateDirectory(path);
            }
            else
            {
                WinScpBll oWinScpBll = new WinScpBll(this.CurrentUser, _config);
                return oWinScpBll.CreateDirectory(path);
            }
        }

        public bool UploadFile(string sourceFilename, string remoteFilename)
        {

            if (Control() && _config.IsLinux)
            {
                SshBll oSshBll = new SshBll(this.CurrentUser, _config);
                return oSshBll.UploadFile(sourceFilename, remoteFilename);
            }
            else
            {
                WinScpBll oWinScpBll = new WinScpBll(this.CurrentUser, _config);
                return oWinScpBll.UploadFile(sourceFilename, remoteFilename);
            }
        }

        /// <summary>
        /// Both back ends return SshFile lists, so callers get the same shape whatever the OS flag.
        /// </summary>
        public List<SshFile> GetFiles(string path)
        {

            if (Control() && _config.IsLinux)
            {
                SshBll oSshBll = new SshBll(this.CurrentUser, _config);
                return oSshBll.GetFiles(path);
            }
            else
            {
                WinScpBll oWinScpBll = new WinScpBll(this.CurrentUser, _config);
                return oWinScpBll.GetFiles(path);
            }
        }

        public List<SshDirecrory> GetDirectories(string path)
        {

            if (Control() && _config.IsLinux)
            {
                SshBll oSshBll = new SshBll(this.CurrentUser, _config);
                return oSshBll.GetDirectories(path);
            }
            else
            {
                WinScpBll oWinScpBll = new WinScpBll(this.CurrentUser, _config);
                return oWinScpBll.GetDirectories(path);
            }
        }

        /// <summary>
        /// On the SSH path, files and directories come back together as SshDirecrory objects, told
        /// apart by their IsDirectory flag.
        /// </summary>
        public List<SshDirecrory> GetAllFileAndDirectories(string path)
        {

            if (Control() && _config.IsLinux)
            {
                SshBll oSshBll = new SshBll(this.CurrentUser, _config);
                return oSshBll.GetAllFileAndDirectories(path);
            }
            else
            {
                WinScpBll oWinScpBll = new WinScpBll(this.CurrentUser, _config);
                return oWinScpBll.GetAllFileAndDirectories(path);
            }
        }


        /// <summary>
        /// isDirectory is read only on the WinSCP path; the SSH path sends every path, file or
        /// directory, to SshBll.Remove.
        /// </summary>
        public bool Remove(string path,bool isDirectory)
        {
            if (Control() && _config.IsLinux)
            {
                SshBll oSshBll = new SshBll(this.CurrentUser, _config);
                return oSshBll.Remove(path);
            }
            else
            {
                // WinScpBll has separate calls for directories and files, so the flag picks which
                // one runs.
                if (isDirectory)
                {
                    WinScpBll oWinScpBll = new WinScpBll(this.CurrentUser, _config);
                    return oWinScpBll.RemoveDirectoy(path);
                }
                else
                {
                    WinScpBll oWinScpBll = new WinScpBll(this.CurrentUser, _config);
                    return oWinScpBll.RemoveFile(path);
                }
            }
        }

        /// <summary>
        /// Same routing as the other methods; the SSH back end does this with an SFTP rename.
        /// </summary>
        public bool RenameDirectory(string oldFilePath, string newFilePath)
        {

            if (Control() && _config.IsLinux)
            {
                SshBll oSshBll = new SshBll(this.CurrentUser, _config);
                return oSshBll.RenameDirectory(oldFilePath, newFilePath);
            }
            else
            {
                WinScpBll oWinScpBll = new WinScpBll(this.CurrentUser, _config);
                return oWinScpBll.RenameDirectory(oldFilePath, newFilePath);
            }
        }
    }
}

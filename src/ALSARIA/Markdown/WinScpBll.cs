/*
 * Performs remote file and folder operations over FTP using the WinSCP session API, with server
 * settings taken from the injected configuration. Each public method opens its own session,
 * performs one operation and disposes the session, so no connection or state is shared between
 * calls. The listing methods copy each entry's name and directory flag into SshFile or
 * SshDirecrory objects, filtered by kind. Failures either propagate as HiException carrying res,
 * or, for a missing rename source, are recorded in LastOperationResult while the method returns
 * false.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using System;
using System.Collections.Generic;
using System.IO;
using WinSCP;

namespace ALSARIA.Markdown
{
    //https://winscp.net/eng/docs/library
    public class WinScpBll : BLL
    {
        /// <summary>
        /// Host, Username and Password are read from this object each time a session is opened.
        /// </summary>
        private MarkdownConfig _config;
        public WinScpBll(CurrentUserView currentUser, MarkdownConfig config) : base(currentUser)
        {
            _config = config;
        }

        /// <summary>
        /// Throws HiException with a Persian message when the configuration is absent or when any
        /// of host, user name or password is null or empty, so it returns true or throws and never
        /// returns false.
        /// </summary>
        private bool varify()
        {
            if (_config == null)
            {
                res.FarsiMessage = "تنظيمات نشاني و كلمه عبور سرور فراهم نشده است";
                throw new HiException(res);
            }
            if (string.IsNullOrEmpty(_config.Host) || string.IsNullOrEmpty(_config.Username) || string.IsNullOrEmpty(_config.Password))
            {
                res.FarsiMessage = "تنظيمات نشاني و كلمه عبور سرور كامل نيست";
                throw new HiException(res);
            }
            return true;
        }
        private SessionOptions getSessionOptions()
        {
            // Null settings become empty strings, so the options object never holds null values.
            SessionOptions sessionOptions = new SessionOptions
            {
                Protocol = Protocol.Ftp,
                HostName = _config.Host ?? "",
                UserName = _config.Username ?? "",
                Password = _config.Password ?? "",
            };
            return sessionOptions;
        }

        /// <summary>
        /// The result stays false unless a session opens and FileExists returns true; connection
        /// errors propagate rather than yielding false.
        /// </summary>
        public bool Exists(string path)
        {
            bool result = false;
            using (Session session = new Session())
            {
                session.Open(getSessionOptions());
                result = session.FileExists(path);
            }
            return result;
        }
        /// <summary>
        /// Creates the folder only when nothing exists at path, so calling this again for an
        /// existing folder is harmless. It returns true both when the folder is created and when it
        /// already exists, because failures throw instead.
        /// </summary>
        public bool CreateDirectory(string path)
        {
            using (Session session = new Session())
            {
                // Connect
                session.Open(getSessionOptions());
                if (!session.FileExists(path))//اگر پوشه وجود نداشت
                {
                    session.CreateDirectory(path);
                }
            }
            return true;
        }

        /// <summary>
        /// Streams the local file's bytes to remoteFilename. Only errors from PutFile are wrapped
        /// in HiException, with the English message set to the original text. Errors from opening
        /// the local file or the session propagate unchanged.
        /// </summary>
        public bool UploadFile(string sourceFilename, string remoteFilename)
        {
            using (Session session = new Session())
            {
                session.Open(getSessionOptions());

                // Upload files using raw-file streaming, for source file stream use e.g. FileStream
                using (FileStream file_stream = File.OpenRead(sourceFilename))
                {
                    try
                    {
                        session.PutFile(file_stream, remoteFilename);
                    }
                    catch (Exception ex)
                    {
                        res.FarsiMessage = "استفاده از محل ذخيره تصاوير با مشكل مواجه گرديد";
                        res.EnglishMessage = ex.Message;
                        throw new HiException(res);

                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Keeps only non-directory entries, so IsDirectory is always false in the returned list.
        /// </summary>
        public List<SshFile> GetFiles(string path)
        {
            List<SshFile> result = new List<SshFile>();
            using (Session session = new Session())
            {
                session.Open(getSessionOptions());
                RemoteDirectoryInfo remoteDirectoryInfo = session.ListDirectory(path);
                foreach (var item in remoteDirectoryInfo.Files)
                {
                    if (!item.IsDirectory)
                    {
                        result.Add(new SshFile
                        {
                            Name = item.Name,
                            IsDirectory = item.IsDirectory
                        });
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Keeps only directory entries, so every returned item has IsDirectory set to true.
        /// </summary>
        public List<SshDirecrory> GetDirectories(string path)
        {
            List<SshDirecrory> result = new List<SshDirecrory>();
            using (Session session = new Session())
            {
                session.Open(getSessionOptions());
                RemoteDirectoryInfo remoteDirectoryInfo = session.ListDirectory(path);
                foreach (var item in remoteDirectoryInfo.Files)
                {
                    if (item.IsDirectory)
                    {
                        result.Add(new SshDirecrory
                        {
                            Name = item.Name,
                            IsDirectory = item.IsDirectory
                        });
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Returns files and folders alike as SshDirecrory, and IsDirectory tells them apart.
        /// </summary>
        public List<SshDirecrory> GetAllFileAndDirectories(string path)
        {
            List<SshDirecrory> result = new List<SshDirecrory>();
            using (Session session = new Session())
            {
                session.Open(getSessionOptions());
                RemoteDirectoryInfo remoteDirectoryInfo = session.ListDirectory(path);
                foreach (var item in remoteDirectoryInfo.Files)
                {
                    result.Add(new SshDirecrory
                    {
                        Name = item.Name,
                        IsDirectory = item.IsDirectory
                    });
                }
                return result;
            }
        }

        public bool RemoveDirectoy(string path)
        {
            using (Session session = new Session())
            {
                session.Open(getSessionOptions());
                // EscapeFileMask makes wildcard characters in path literal, so only the named item
                // is targeted. Check throws when the removal reports any failure, and true is
                // returned otherwise.
                RemovalOperationResult result = session.RemoveFiles(RemotePath.EscapeFileMask(path));
                result.Check();
                return true;
            }
        }
        public bool RemoveFile(string path)
        {
            using (Session session = new Session())
            {
                session.Open(getSessionOptions());
                // Returns true as soon as RemoveFile returns; the event args are not examined.
                RemovalEventArgs result = session.RemoveFile(path);
                return true;
            }
        }

        /// <summary>
        /// Moves any existing item, not only a folder. When oldFilePath is missing, it records
        /// Persian and English not-found messages in LastOperationResult and returns false instead
        /// of throwing.
        /// </summary>
        public bool RenameDirectory(string oldFilePath, string newFilePath)
        {
            using (Session session = new Session())
            {
                session.Open(getSessionOptions());
                if (session.FileExists(oldFilePath))
                {
                    session.MoveFile(oldFilePath, newFilePath);
                    return true;
                }
                else
                {
                    LastOperationResult.FarsiMessage = "مسير فايل يافت نشد";
                    LastOperationResult.EnglishMessage = string.Format("File not found. {0}", oldFilePath);
                }
            }
            return false;
        }
    }
}

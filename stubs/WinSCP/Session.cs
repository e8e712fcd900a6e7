// Stand-in for the WinSCP .NET assembly (namespace WinSCP): a Session that hands each call on to
// SSH.NET's SFTP client. Written from the calls in 025 WinScpBll; only those members are here.
// With no PortNumber set it connects to the port in WINSCP_PORT (default 22): the server's own setting.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renci.SshNet;
using Renci.SshNet.Sftp;

namespace WinSCP
{
    public enum Protocol { Sftp, Scp, Ftp, Webdav, S3 }

    public sealed class SessionOptions
    {
        public Protocol Protocol { get; set; }
        public string HostName { get; set; }
        public int PortNumber { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    public class SessionRemoteException : Exception
    {
        public SessionRemoteException(string message, Exception inner) : base(message, inner) { }
    }

    public sealed class RemoteFileInfo
    {
        public string Name { get; internal set; }
        public string FullName { get; internal set; }
        public bool IsDirectory { get; internal set; }
        public long Length { get; internal set; }
        public DateTime LastWriteTime { get; internal set; }
    }

    public sealed class RemoteDirectoryInfo
    {
        public IList<RemoteFileInfo> Files { get; internal set; }
    }

    public sealed class RemovalEventArgs : EventArgs
    {
        public string FileName { get; internal set; }
        public SessionRemoteException Error { get; internal set; }
    }

    public sealed class RemovalOperationResult
    {
        public List<RemovalEventArgs> Removals { get; } = new List<RemovalEventArgs>();
        public bool IsSuccess { get { return Removals.All(r => r.Error == null); } }
        public void Check()
        {
            var failed = Removals.FirstOrDefault(r => r.Error != null);
            if (failed != null) throw failed.Error;
        }
    }

    public static class RemotePath
    {
        /// <summary>Makes the wildcard characters of a file mask literal ([*], [?], [[]).</summary>
        public static string EscapeFileMask(string fileMask)
        {
            if (fileMask == null) throw new ArgumentNullException(nameof(fileMask));
            int slash = fileMask.LastIndexOf('/');
            string dir = slash >= 0 ? fileMask.Substring(0, slash + 1) : "";
            string name = slash >= 0 ? fileMask.Substring(slash + 1) : fileMask;
            name = name.Replace("[", "[[]").Replace("*", "[*]").Replace("?", "[?]");
            return dir + name;
        }

        internal static string UnescapeFileMask(string mask)
        {
            return mask.Replace("[[]", "[").Replace("[*]", "*").Replace("[?]", "?");
        }
    }

    /// <summary>
    /// One SFTP connection (Protocol Ftp/Scp/Sftp are all served over SFTP, the only one SSH.NET speaks).
    /// </summary>
    public sealed class Session : IDisposable
    {
        private SftpClient _client;

        public bool Opened { get { return _client != null && _client.IsConnected; } }

        public void Open(SessionOptions options)
        {
            if (options == null) throw new ArgumentNullException(nameof(options));
            if (Opened) throw new InvalidOperationException("Session is already opened");
            // In WinSCP, a PortNumber of 0 means the protocol's own default port, such as 21 for
            // FTP; this stub falls back to WINSCP_PORT or 22 for every protocol.
            int port = options.PortNumber > 0 ? options.PortNumber : int.TryParse(Environment.GetEnvironmentVariable("WINSCP_PORT"), out int p) ? p : 22;
            _client = new SftpClient(options.HostName, port, options.UserName, options.Password);
            try { _client.Connect(); }
            catch (Exception ex) { _client.Dispose(); _client = null; throw new SessionRemoteException("Connection failed. " + ex.Message, ex); }
        }

        private SftpClient Client
        {
            get
            {
                if (!Opened) throw new InvalidOperationException("Session is not opened");
                return _client;
            }
        }

        /// <summary>
        /// Errors from SSH.NET reach the caller unwrapped here, whereas WinSCP reports a failed
        /// remote operation as a SessionRemoteException.
        /// </summary>
        public bool FileExists(string path)
        {
            return Client.Exists(path);
        }

        public void CreateDirectory(string path)
        {
            Wrap(() => Client.CreateDirectory(path));
        }

        public void PutFile(Stream stream, string remoteFilePath)
        {
            Wrap(() => Client.UploadFile(stream, remoteFilePath, true));
        }

        public RemoteDirectoryInfo ListDirectory(string path)
        {
            var files = new List<RemoteFileInfo>();
            Wrap(() =>
            {
                foreach (ISftpFile f in Client.ListDirectory(path))
                {
                    if (f.Name == ".") continue;
                    files.Add(new RemoteFileInfo
                    {
                        Name = f.Name,
                        FullName = f.FullName,
                        IsDirectory = f.IsDirectory,
                        Length = f.Length,
                        LastWriteTime = f.LastWriteTime
                    });
                }
            });
            return new RemoteDirectoryInfo { Files = files };
        }

        /// <summary>Removes one file or a whole directory tree.</summary>
        public RemovalEventArgs RemoveFile(string path)
        {
            var args = new RemovalEventArgs { FileName = path };
            Wrap(() => RemoveTree(path));
            return args;
        }

        /// <summary>Removes what the (escaped) mask names; only literal masks are taken here.</summary>
        public RemovalOperationResult RemoveFiles(string path)
        {
            var result = new RemovalOperationResult();
            string literal = RemotePath.UnescapeFileMask(path);
            var args = new RemovalEventArgs { FileName = literal };
            try { RemoveTree(literal); }
            catch (Exception ex) { args.Error = new SessionRemoteException(ex.Message, ex); }
            result.Removals.Add(args);
            return result;
        }

        public void MoveFile(string sourcePath, string targetPath)
        {
            Wrap(() => Client.RenameFile(sourcePath, targetPath));
        }

        private void RemoveTree(string path)
        {
            var attrs = Client.GetAttributes(path);
            if (attrs.IsDirectory)
            {
                foreach (ISftpFile f in Client.ListDirectory(path))
                {
                    if (f.Name == "." || f.Name == "..") continue;
                    RemoveTree(f.FullName);
                }
                Client.DeleteDirectory(path);
            }
            else
            {
                Client.DeleteFile(path);
            }
        }

        private static void Wrap(Action a)
        {
            try { a(); }
            catch (SessionRemoteException) { throw; }
            catch (Exception ex) when (!(ex is InvalidOperationException)) { throw new SessionRemoteException(ex.Message, ex); }
        }

        public void Dispose()
        {
            if (_client != null)
            {
                if (_client.IsConnected) _client.Disconnect();
                _client.Dispose();
                _client = null;
            }
        }
    }
}

// Stand-in for the mail (SMTP) server that group e-mail sends through: EHLO/HELO, AUTH PLAIN or LOGIN
// (a user name and a non-empty password), MAIL FROM, RCPT TO, DATA, RSET, NOOP, QUIT. Each mail taken
// is kept with its sender, receivers and raw text; GET /mails on the SMS port lists them.
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace LocalServers
{
    /// <summary>
    /// Each connection accepted on the loopback port gets its own session on a pool task, and every
    /// finished DATA block goes into the shared Received queue for the life of the process. Unlike
    /// a real SMTP server, AUTH grants any non-empty user and password without checking them. MAIL
    /// and RCPT are taken whether or not AUTH succeeded, and EHLO offers no STARTTLS.
    /// </summary>
    public class SmtpServer
    {
        public record Mail(string From, List<string> To, string Data, DateTime Time);

        public static readonly ConcurrentQueue<Mail> Received = new();
        private readonly int _port;

        public SmtpServer(int port) { _port = port; }

        public void Start()
        {
            var listener = new TcpListener(IPAddress.Loopback, _port);
            listener.Start();
            Task.Run(async () =>
            {
                while (true)
                {
                    var tcp = await listener.AcceptTcpClientAsync();
                    _ = Task.Run(() => Serve(tcp));
                }
            });
        }

        private static string Address(string arg) => arg[(arg.IndexOf(':') + 1)..].Trim().Trim('<', '>');

        private static bool PasswordGiven(string plain)
        {
            var parts = Encoding.UTF8.GetString(Convert.FromBase64String(plain)).Split('\0');
            return parts.Length == 3 && parts[1].Length > 0 && parts[2].Length > 0;
        }

        private void Serve(TcpClient tcp)
        {
            using var stream = tcp.GetStream();
            var reader = new StreamReader(stream, new UTF8Encoding(false));
            var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
            string from = null;
            var to = new List<string>();
            writer.WriteLine("220 127.0.0.1 ESMTP stand-in");
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string verb = line.Split(' ')[0].ToUpperInvariant();
                    string arg = line.Length > verb.Length ? line[(verb.Length + 1)..] : "";
                    switch (verb)
                    {
                        case "EHLO":
                            writer.WriteLine("250-127.0.0.1");
                            writer.WriteLine("250 AUTH PLAIN LOGIN");
                            break;
                        case "HELO": writer.WriteLine("250 127.0.0.1"); break;
                        case "AUTH":
                            string[] a = arg.Split(' ');
                            bool ok;
                            if (a[0].ToUpperInvariant() == "PLAIN")
                            {
                                string plain = a.Length > 1 ? a[1] : null;
                                if (plain == null) { writer.WriteLine("334 "); plain = reader.ReadLine(); }
                                ok = PasswordGiven(plain);
                            }
                            else
                            {
                                string user = a.Length > 1 ? a[1] : null;
                                if (user == null) { writer.WriteLine("334 VXNlcm5hbWU6"); user = reader.ReadLine(); }
                                writer.WriteLine("334 UGFzc3dvcmQ6");
                                string password = reader.ReadLine();
                                ok = user.Length > 0 && Convert.FromBase64String(password).Length > 0;
                            }
                            writer.WriteLine(ok ? "235 Authentication successful" : "535 Authentication failed");
                            break;
                        case "MAIL": from = Address(arg); to.Clear(); writer.WriteLine("250 OK"); break;
                        case "RCPT":
                            if (from == null) { writer.WriteLine("503 MAIL first"); break; }
                            to.Add(Address(arg));
                            writer.WriteLine("250 OK");
                            break;
                        case "DATA":
                            if (to.Count == 0) { writer.WriteLine("503 RCPT first"); break; }
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            var data = new StringBuilder();
                            while ((line = reader.ReadLine()) != null && line != ".")
                                data.Append(line.StartsWith("..") ? line[1..] : line).Append("\r\n");
                            Received.Enqueue(new Mail(from, new List<string>(to), data.ToString(), DateTime.Now));
                            Console.WriteLine($"Mail from {from} to {string.Join(", ", to)}");
                            from = null;
                            to.Clear();
                            writer.WriteLine("250 OK queued");
                            break;
                        case "RSET": from = null; to.Clear(); writer.WriteLine("250 OK"); break;
                        case "NOOP": writer.WriteLine("250 OK"); break;
                        case "QUIT": writer.WriteLine("221 Bye"); return;
                        default: writer.WriteLine("502 Command not implemented"); break;
                    }
                }
            }
            catch (IOException) { }
            catch (FormatException) { writer.WriteLine("501 Syntax error"); }
            finally { tcp.Close(); }
        }
    }
}

/*
 * Holds connection settings for a remote host: an OS flag, host, login pair and a URL.
 */
namespace ALSARIA.Markdown
{
    public class RemoteConfig1
    {
        public bool IsLinux { get; set; }

        public string? Host { get; set; }

        public string? Username { get; set; }

        public string? Password { get; set; }

        public string? Url { get; set; }
    }
}

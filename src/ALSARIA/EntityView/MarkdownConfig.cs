/*
 * Holds connection settings: host, username, password, an IsLinux flag, an FTP path and a URL
 * path, plus two numeric identifiers.
 */
namespace ALSARIA.EntityView;
public class MarkdownConfig
{
    public int Dom_ID_Config { get; set; }
    public string Host { get; set; } = null!;
    public string Username { get; set; } = null!;
    public string Password { get; set; } = null!;
    public bool IsLinux { get; set; }
    public string FtpPath { get; set; } = null!;
    public string UrlPath { get; set; } = null!;
    public long Reference_ID { get; set; }
}

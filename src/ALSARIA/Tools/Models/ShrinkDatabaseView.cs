/*
 * Holds one database file's details as settable properties; only the file id is numeric, while
 * size, maxsize, growth and usage are kept as text.
 */
namespace ALSARIA.Tools.Models;

public class ShrinkDatabaseView
{
    public string name { get; set; }
    public int fileid { get; set; }
    public string filename { get; set; }
    public string filegroup { get; set; }
    public string size { get; set; }
    public string maxsize { get; set; }
    public string growth { get; set; }
    public string usage { get; set; }
}

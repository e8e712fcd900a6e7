/*
 * Holds a terminal's type, port number, IP, baud rate and timeout as plain settable properties.
 */
namespace ALSARIA.Trade.Scales_BLL.Models;

public class CalbevanModelView
{
    public string TerminalID { get; set; }
    public int Dom_ID_Type { get; set; }
    public string PortNumber { get; set; }
    public string ScalesIP { get; set; }
    public string BaudRate { get; set; }
    public int Timeout { get; set; }
}

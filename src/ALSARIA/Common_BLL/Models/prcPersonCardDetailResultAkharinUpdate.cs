/*
 * Holds a single integer Tarikh value and nothing else.
 */
namespace ALSARIA.Common_BLL.Models;

public class prcPersonCardDetailResultAkharinUpdate
{
    public int Tarikh { get; set; }
}

/*
 * Holds one cash box row with its linked account fields; two read-only flags, computed on each
 * read, report whether the AI_Code_Moin and AI_Code_Tafsili codes hold text.
 */
namespace ALSARIA.Common_BLL.Models;

public class SandoghView
{
    public int ID { get; set; }
    public int Code { get; set; }
    public string? Title { get; set; }
    public decimal MojoodiAvalDore { get; set; }
    public bool IsActive { get; set; }

    public string? Acc_Title { get; set; }
    public string? Acc_Code { get; set; }
    public string? AI_Code_Moin { get; set; }
    public string? AI_Title_Moin { get; set; }
    public string? AI_Code_Tafsili { get; set; }
    public string? AI_Title_Tafsili { get; set; }

    public bool HasAI_Moin
    {
        get
        {
            // A null or whitespace-only code gives false, since a null length makes the comparison
            // false; " 12 " trims to length 2 and gives true.
            return AI_Code_Moin?.Trim().Length > 0;
        }
    }
    public bool HasAI_Tafsili
    {
        get
        {
            return AI_Code_Tafsili?.Trim().Length > 0;
        }
    }
}

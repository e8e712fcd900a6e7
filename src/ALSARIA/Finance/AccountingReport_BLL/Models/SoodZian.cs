/*
 * Holds one report row as plain mutable values behind get/set properties, with no validation,
 * defaults or logic linking them.
 */
namespace ALSARIA.Finance.AccountingReport_BLL.Models;

public class SoodZian
{
    private int kolId;

    private string kolCode;

    private string kotTitle;

    /// <summary>
    /// Debit and Credit are two separate decimal amounts; nothing here nets them or checks their
    /// sign, so callers must compute any balance.
    /// </summary>
    private decimal debit;

    private decimal credit;

    private int goroohId;

    /// <summary>
    /// Stored as a plain int with no range or format check, so any value, including zero, is
    /// accepted.
    /// </summary>
    private int tarikh;

    private int domIdVaziat;

    /// <summary>
    /// Each property reads and writes its backing field directly, with no side effects.
    /// </summary>
    public int Kol_ID
    {
        get
        {
            return kolId;
        }
        set
        {
            kolId = value;
        }
    }

    public string Kol_Code
    {
        get
        {
            return kolCode;
        }
        set
        {
            kolCode = value;
        }
    }

    public string Kot_Title
    {
        get
        {
            return kotTitle;
        }
        set
        {
            kotTitle = value;
        }
    }

    public decimal Debit
    {
        get
        {
            return debit;
        }
        set
        {
            debit = value;
        }
    }

    public decimal Credit
    {
        get
        {
            return credit;
        }
        set
        {
            credit = value;
        }
    }

    public int Gorooh_ID
    {
        get
        {
            return goroohId;
        }
        set
        {
            goroohId = value;
        }
    }

    public int Tarikh
    {
        get
        {
            return tarikh;
        }
        set
        {
            tarikh = value;
        }
    }

    public int Dom_ID_Vaziat
    {
        get
        {
            return domIdVaziat;
        }
        set
        {
            domIdVaziat = value;
        }
    }
}

/*
 * Holds one row of values: Tarikh, Vou_Code, Vou_SubjectTitle, one Ai_ id with its code and title,
 * and four amounts. Every property except Acc_Code is a plain stored field. Acc_Code is read-only
 * and is rebuilt from Ai_Code1 on each read.
 */
using System.Diagnostics;
using ResourceStrings;

namespace ALSARIA.EntityView;

public class GeneralOfficeView
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int tarikh;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int vouCode;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string vouSubjectTitle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int aiId1;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string aiCode1;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string aiTitle1;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal debit;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal credit;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal remindDebit;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal remindCredit;

    /// <summary>
    /// Tarikh is kept as a plain int, and nothing here converts or checks it.
    /// </summary>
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

    public int Vou_Code
    {
        get
        {
            return vouCode;
        }
        set
        {
            vouCode = value;
        }
    }

    public string Vou_SubjectTitle
    {
        get
        {
            return vouSubjectTitle;
        }
        set
        {
            vouSubjectTitle = value;
        }
    }

    public int Ai_Id1
    {
        get
        {
            return aiId1;
        }
        set
        {
            aiId1 = value;
        }
    }

    public string Ai_Code1
    {
        get
        {
            return aiCode1;
        }
        set
        {
            aiCode1 = value;
        }
    }

    public string Ai_Title1
    {
        get
        {
            return aiTitle1;
        }
        set
        {
            aiTitle1 = value;
        }
    }

    /// <summary>
    /// Appends the string from EntityViewStrings.Get(746) to Ai_Code1. String concatenation treats
    /// a null Ai_Code1 as empty, so in that case the result is just that string.
    /// </summary>
    public string Acc_Code => Ai_Code1 + EntityViewStrings.Get(746);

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

    /// <summary>
    /// RemindDebit and RemindCredit are stored, not derived from Debit and Credit as in
    /// CombinatorySubsidaryGroupView. Both can be non-zero at once if set that way, and neither
    /// follows later changes to Debit or Credit.
    /// </summary>
    public decimal RemindDebit
    {
        get
        {
            return remindDebit;
        }
        set
        {
            remindDebit = value;
        }
    }

    public decimal RemindCredit
    {
        get
        {
            return remindCredit;
        }
        set
        {
            remindCredit = value;
        }
    }
}

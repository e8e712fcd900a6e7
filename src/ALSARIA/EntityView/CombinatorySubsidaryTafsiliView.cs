/*
 * Carries one row of values: the three Vou_ integers, Acc_Code and Acc_Title, six Ai_Code parts,
 * SerialNo, VI_Title, Debit, Credit, Remind and Nature. Each property reads and writes only its
 * own private field, and nothing is computed or checked. Whatever code fills the object decides
 * every value, including the balance and the code. Strings left unset stay null, and numbers left
 * unset stay zero, since there is no constructor or initializer.
 */
using System.Diagnostics;

namespace ALSARIA.EntityView;

public class CombinatorySubsidaryTafsiliView
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int vouId;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int vouCode;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int vouDateTime;

    /// <summary>
    /// Stored as given. Unlike CombinatorySubsidaryGroupView, Acc_Code here is not built from the
    /// Ai_Code parts, so changing a part leaves it as it was.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string accCode;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string accTitle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string aiCode1;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string aiCode2;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string aiCode3;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string aiCode4;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string aiCode5;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string aiCode6;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int serialNo;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string viTitle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal debit;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal credit;

    /// <summary>
    /// Remind is stored, not computed from debit and credit, so it keeps its set value even if
    /// Debit or Credit are changed afterwards.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal remind;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string nature;

    public int Vou_ID
    {
        get
        {
            return vouId;
        }
        set
        {
            vouId = value;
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

    /// <summary>
    /// Kept as a plain int with no conversion or range check, so this type gives the number no
    /// meaning of its own.
    /// </summary>
    public int Vou_DateTime
    {
        get
        {
            return vouDateTime;
        }
        set
        {
            vouDateTime = value;
        }
    }

    public string Acc_Code
    {
        get
        {
            return accCode;
        }
        set
        {
            accCode = value;
        }
    }

    public string Acc_Title
    {
        get
        {
            return accTitle;
        }
        set
        {
            accTitle = value;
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

    public string Ai_Code2
    {
        get
        {
            return aiCode2;
        }
        set
        {
            aiCode2 = value;
        }
    }

    public string Ai_Code3
    {
        get
        {
            return aiCode3;
        }
        set
        {
            aiCode3 = value;
        }
    }

    public string Ai_Code4
    {
        get
        {
            return aiCode4;
        }
        set
        {
            aiCode4 = value;
        }
    }

    public string Ai_Code5
    {
        get
        {
            return aiCode5;
        }
        set
        {
            aiCode5 = value;
        }
    }

    public string Ai_Code6
    {
        get
        {
            return aiCode6;
        }
        set
        {
            aiCode6 = value;
        }
    }

    public int SerialNo
    {
        get
        {
            return serialNo;
        }
        set
        {
            serialNo = value;
        }
    }

    public string VI_Title
    {
        get
        {
            return viTitle;
        }
        set
        {
            viTitle = value;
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

    public decimal Remind
    {
        get
        {
            return remind;
        }
        set
        {
            remind = value;
        }
    }

    public string Nature
    {
        get
        {
            return nature;
        }
        set
        {
            nature = value;
        }
    }
}

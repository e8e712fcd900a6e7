/*
 * Holds six Ai_Code parts, Acc_Title and Debit/Credit totals, and derives from them a joined code
 * and a one-sided balance. Acc_Code, RemindDebit and RemindCredit are computed on every read from
 * the other properties. They therefore always follow the latest values, and no call order is
 * needed. Their setters do nothing.
 */
using System;
using System.Diagnostics;
using ResourceStrings;

namespace ALSARIA.EntityView;

public class CombinatorySubsidaryGroupView
{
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
    private decimal debit;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal credit;

    /// <summary>
    /// Joins the non-empty parts in order 1 to 6 and puts the separator from
    /// EntityViewStrings.Get(740) in front of each of parts 2 to 6. Length is read on every
    /// Ai_Code, so none may be null here. If all parts are empty, the result is an empty string.
    /// </summary>
    public string Acc_Code
    {
        get
        {
            string text = string.Empty;
            if (Ai_Code1.Length > 0)
            {
                text += Ai_Code1;
            }
            if (Ai_Code2.Length > 0)
            {
                text = text + EntityViewStrings.Get(740) + Ai_Code2;
            }
            if (Ai_Code3.Length > 0)
            {
                text = text + EntityViewStrings.Get(740) + Ai_Code3;
            }
            if (Ai_Code4.Length > 0)
            {
                text = text + EntityViewStrings.Get(740) + Ai_Code4;
            }
            if (Ai_Code5.Length > 0)
            {
                text = text + EntityViewStrings.Get(740) + Ai_Code5;
            }
            if (Ai_Code6.Length > 0)
            {
                text = text + EntityViewStrings.Get(740) + Ai_Code6;
            }
            // A leading separator appears only when Ai_Code1 is empty and a later part is not.
            // With parts "", "12" and "5" and separator S, the text is S12S5, and one character is
            // then cut from its start.
            if (text.StartsWith(EntityViewStrings.Get(740)))
            {
                text = text.Substring(1, text.Length - 1);
            }
            return text;
        }
        // Assigned values are discarded, and the code is always rebuilt from the parts.
        set
        {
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
    /// Gives the excess of debit over credit, or zero. Debit 100 and Credit 30 give 70 here and 0
    /// in RemindCredit, and equal totals give 0 in both.
    /// </summary>
    public decimal RemindDebit
    {
        get
        {
            return (Debit > Credit) ? (Debit - Credit) : decimal.Zero;
        }
        set
        {
        }
    }

    /// <summary>
    /// Mirror of RemindDebit, so at most one of the two is non-zero, and this setter also ignores
    /// assignments.
    /// </summary>
    public decimal RemindCredit
    {
        get
        {
            return (Credit > Debit) ? (Credit - Debit) : decimal.Zero;
        }
        set
        {
        }
    }
}

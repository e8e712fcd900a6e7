/*
 * Collects filter choices: seven lists of int ids and two optional ranges, one over DateTimeFrom
 * and DateTimeTo and one over VouCodeFrom and VouCodeTo. Each range has its own on/off flag. The
 * type only stores these values; it checks nothing and applies no filtering itself. A new instance
 * has every list null, both flags false and all four bounds zero.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace ALSARIA.EntityView;

public class GeneralOfficeFilter
{
    /// <summary>
    /// All seven list fields start null, since there is no initializer or constructor.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<int> fcList;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<int> orgList;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<int> vaziatList;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<int> noeList;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<int> marjaAkhzList;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<int> kolsList;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<int> userList;

    /// <summary>
    /// The date bounds are kept whether or not this flag is set, and setting it to false does not
    /// clear DateTimeFrom or DateTimeTo.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool isFilterDateTime;

    /// <summary>
    /// There is no check that the from value is at most the to value. A from of 20 and a to of 10
    /// is stored as given.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int dateTimeFrom;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int dateTimeTo;

    /// <summary>
    /// Like the date flag, this switches the VouCodeFrom to VouCodeTo range on and off without
    /// changing or checking the bounds.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool isFilterVouCode;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int vouCodeFrom;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int vouCodeTo;

    /// <summary>
    /// The getter and setter pass the list reference straight through, so the filter and the caller
    /// share one List. Items added after assignment, or added through the getter, change the
    /// filter. The other list properties behave the same way.
    /// </summary>
    public List<int> lstFc
    {
        get
        {
            return fcList;
        }
        set
        {
            fcList = value;
        }
    }

    public List<int> lstOrg
    {
        get
        {
            return orgList;
        }
        set
        {
            orgList = value;
        }
    }

    public List<int> lstVaziat
    {
        get
        {
            return vaziatList;
        }
        set
        {
            vaziatList = value;
        }
    }

    public List<int> lstNoe
    {
        get
        {
            return noeList;
        }
        set
        {
            noeList = value;
        }
    }

    public List<int> lstMarjaAkhz
    {
        get
        {
            return marjaAkhzList;
        }
        set
        {
            marjaAkhzList = value;
        }
    }

    public List<int> lstKols
    {
        get
        {
            return kolsList;
        }
        set
        {
            kolsList = value;
        }
    }

    public List<int> lstUser
    {
        get
        {
            return userList;
        }
        set
        {
            userList = value;
        }
    }

    public bool IsFilterDateTime
    {
        get
        {
            return isFilterDateTime;
        }
        set
        {
            isFilterDateTime = value;
        }
    }

    public int DateTimeFrom
    {
        get
        {
            return dateTimeFrom;
        }
        set
        {
            dateTimeFrom = value;
        }
    }

    public int DateTimeTo
    {
        get
        {
            return dateTimeTo;
        }
        set
        {
            dateTimeTo = value;
        }
    }

    public bool IsFilterVouCode
    {
        get
        {
            return isFilterVouCode;
        }
        set
        {
            isFilterVouCode = value;
        }
    }

    public int VouCodeFrom
    {
        get
        {
            return vouCodeFrom;
        }
        set
        {
            vouCodeFrom = value;
        }
    }

    public int VouCodeTo
    {
        get
        {
            return vouCodeTo;
        }
        set
        {
            vouCodeTo = value;
        }
    }
}

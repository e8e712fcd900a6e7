/*
 * Holds one row of item data for display: an image, numeric and text codes, a name, three separate
 * decimal fees, a group name and group code, a flag and a unit string. Every value lives in a
 * private field behind a public get/set property. The fields are hidden from the debugger's
 * variable windows, and the accessors are marked so the debugger steps over them, so inspecting an
 * instance shows only the properties. No setter checks or changes its input and no member reads
 * another, so values can be set in any order and stay at their defaults (null, 0 or false) until
 * assigned.
 */
using System;
using System.Drawing;

namespace ALSARIA.EntityView;

/// <summary>
/// There is no explicit constructor, so a new instance is all defaults and callers fill it through
/// the setters, for example with an object initializer.
/// </summary>
public class KalaViewRestooran
{
    /// <summary>
    /// Keeps the exact Image reference it is given; the class never disposes it, so whoever creates
    /// the Image stays responsible for its lifetime.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Image _icon;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private long _code;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private String _codeKala;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private long _codeKhadamat;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private String _name;
    /// <summary>
    /// Fee1, Fee2 and Fee3 are independent amounts; no member chooses between them or relates one
    /// to another.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Decimal _fee1;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Decimal _fee2;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Decimal _fee3;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private String _nameGrooh;
    /// <summary>
    /// Int32, unlike the Int64 codes above, so storing an Int64 here needs an explicit cast, which
    /// in an unchecked context wraps 2,147,483,648 to -2,147,483,648.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Int32 _codeGrooh;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Boolean _isKala;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private String _vahed;
    
    /// <summary>
    /// Get and set pass the same reference through, so a change made to the Image through one
    /// reader is seen by every later reader of this row.
    /// </summary>
    public Image Icon
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _icon;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_icon = value;
    	}
    }
    
    
    public Int64 Code
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _code;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_code = value;
    	}
    }
    
    public String CodeKala
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _codeKala;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_codeKala = value;
    	}
    }
    
    public Int64 CodeKhadamat
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _codeKhadamat;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_codeKhadamat = value;
    	}
    }
    
    public String Name
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _name;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_name = value;
    	}
    }
    
    public Decimal Fee1
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _fee1;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_fee1 = value;
    	}
    }
    
    public Decimal Fee2
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _fee2;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_fee2 = value;
    	}
    }
    
    public Decimal Fee3
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _fee3;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_fee3 = value;
    	}
    }
    
    public String NameGrooh
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _nameGrooh;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_nameGrooh = value;
    	}
    }
    
    public Int32 CodeGrooh
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _codeGrooh;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_codeGrooh = value;
    	}
    }
    
    public Boolean IsKala
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _isKala;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_isKala = value;
    	}
    }
    
    public String Vahed
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _vahed;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_vahed = value;
    	}
    }
}

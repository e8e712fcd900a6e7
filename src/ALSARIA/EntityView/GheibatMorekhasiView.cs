/*
 * Holds one row with an Int32 Code and a separate display code, a Name, an Int16 Noe with its own
 * text form, an IsDarsad flag with a separate icon, a Decimal Mablagh, a Double Darsad and a
 * Sharh. Every value is a plain stored property whose field and accessors are hidden from the
 * debugger. Nothing links the pairs: NoeString, IsDarsadIcon and the choice between Mablagh and
 * Darsad are not derived from Noe or IsDarsad, so the code that fills a row must keep them
 * consistent.
 */
using System;
using System.Drawing;

namespace ALSARIA.EntityView;

public class GheibatMorekhasiView
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Int32 _code;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Int32 _codeNamayeshi;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private String _name;
    /// <summary>
    /// Int16 holds only -32,768 to 32,767, so storing an Int32 value here needs an explicit cast,
    /// which in an unchecked context wraps values outside that range.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Int16 _noe;
    /// <summary>
    /// Text form of Noe, kept separately and not refreshed when Noe changes.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private String _noeString;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Boolean _isDarsad;
    /// <summary>
    /// Keeps the Image reference it is given without copying or disposing it, and does not change
    /// when IsDarsad changes.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Image _isDarsadIcon;
    /// <summary>
    /// Mablagh and Darsad are both stored whatever IsDarsad holds, so a row can carry values in
    /// both.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Decimal _mablagh;
    /// <summary>
    /// Double, so using it with the Decimal Mablagh needs a conversion, for example (decimal)(12.5
    /// / 100) * 800m gives 100m.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Double _darsad;
    /// <summary>
    /// Free text that defaults to null until assigned.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private String _sharh;
    
    public Int32 Code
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
    
    public Int32 CodeNamayeshi
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _codeNamayeshi;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_codeNamayeshi = value;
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
    
    public Int16 Noe
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _noe;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_noe = value;
    	}
    }
    
    public String NoeString
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _noeString;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_noeString = value;
    	}
    }
    
    public Boolean IsDarsad
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _isDarsad;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_isDarsad = value;
    	}
    }
    
    /// <summary>
    /// The getter returns the stored reference itself, so every reader shares one Image object.
    /// </summary>
    public Image IsDarsadIcon
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _isDarsadIcon;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_isDarsadIcon = value;
    	}
    }
    
    public Decimal Mablagh
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _mablagh;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_mablagh = value;
    	}
    }
    
    public Double Darsad
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _darsad;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_darsad = value;
    	}
    }
    
    public String Sharh
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _sharh;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_sharh = value;
    	}
    }
}

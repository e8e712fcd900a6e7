/*
 * Holds one row of two Decimal bounds, MablaghAz and MablaghEla, a Decimal amount MablaghMaliat, a
 * Double percentage DarsadMaliat, and an IsDarsad flag with a separate text form. All are plain
 * stored properties with debugger-hidden fields and accessors. Nothing checks that MablaghAz is
 * not above MablaghEla, and nothing uses IsDarsad to choose between the amount and the percentage;
 * callers decide both.
 */
using System;

namespace ALSARIA.EntityView;

public class JadvalMaliatiDetailView
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Int32 _code;
    /// <summary>
    /// Neither bound is marked inclusive or exclusive here; the code that compares an amount
    /// against them decides that.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Decimal _mablaghAz;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Decimal _mablaghEla;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Decimal _mablaghMaliat;
    /// <summary>
    /// Double, unlike the Decimal amounts, so applying it to one needs a cast, for example 10 / 100
    /// of 5000m is (decimal)(10.0 / 100) * 5000m, giving 500m.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Double _darsadMaliat;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Boolean _isDarsad;
    /// <summary>
    /// Stored apart from _isDarsad, so setting IsDarsad leaves this text unchanged; both must be
    /// set together.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private String _isDarsadString;
    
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
    
    public Decimal MablaghAz
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _mablaghAz;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_mablaghAz = value;
    	}
    }
    
    public Decimal MablaghEla
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _mablaghEla;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_mablaghEla = value;
    	}
    }
    
    public Decimal MablaghMaliat
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _mablaghMaliat;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_mablaghMaliat = value;
    	}
    }
    
    public Double DarsadMaliat
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _darsadMaliat;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_darsadMaliat = value;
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
    
    public String IsDarsadString
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _isDarsadString;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_isDarsadString = value;
    	}
    }
}

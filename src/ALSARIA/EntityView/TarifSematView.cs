/*
 * Holds one definition row: an Int32 Code, a separate Int32 CodeNamayeshi, a Name and a SakhtiKar
 * flag, each a plain property backed by a debugger-hidden field with debugger-hidden accessors.
 * Code and CodeNamayeshi are stored independently, so nothing here keeps them equal or unique.
 */
using System;

namespace ALSARIA.EntityView;

public class TarifSematView
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Int32 _code;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Int32 _codeNamayeshi;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private String _name;
    /// <summary>
    /// Defaults to false, so a row whose flag was never assigned reads as false rather than
    /// unknown.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Boolean _sakhtiKar;
    
    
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
    
    public Boolean SakhtiKar
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _sakhtiKar;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_sakhtiKar = value;
    	}
    }
}

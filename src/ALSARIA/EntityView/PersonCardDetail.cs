/*
 * Carries one display row as independent fields: a selection flag, integer row number, date and
 * time values, text, a Double quantity beside Decimal money fields, a numeric row type with a
 * separate text form, Int64 codes and a string key. Each value sits in a private field that the
 * debugger does not list, behind a property whose accessors the debugger steps over. No member
 * computes anything. Mandeh and Mandeh2 are stored, not derived from Bedehkar and Bestankar, and
 * NoeRadifString is not derived from NoeRadif, so whoever fills the row must keep such pairs
 * consistent. The class raises no change notification, so a bound view only sees new values when
 * it reads them again.
 */
using System;

namespace ALSARIA.EntityView;

public class PersonCardDetail
{
    /// <summary>
    /// Defaults to false and lives only on this instance; changing it affects no other member.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Boolean _selected;
    /// <summary>
    /// Nothing here enforces that Radif is unique or sequential across rows.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Int32 _radif;
    /// <summary>
    /// Stored as Int32 rather than DateTime, so any integer is accepted unparsed and ordering rows
    /// by it is a plain integer comparison.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Int32 _tarikh;
    /// <summary>
    /// Also a bare Int32 kept separate from Tarikh; combining them into one moment is left to
    /// callers.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Int32 _saat;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private String _sharh;
    /// <summary>
    /// Double, while Fi is Decimal, so multiplying them needs an explicit conversion, for example
    /// (decimal)2.5 * 1000m gives 2500m.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Double _meghdar;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private String _vahed;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Decimal _fi;
    /// <summary>
    /// Bedehkar and Bestankar have no sign rule and both may be nonzero on the same row.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Decimal _bedehkar;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Decimal _bestankar;
    /// <summary>
    /// Mandeh and Mandeh2 are two separate stored values; setting one never changes the other or
    /// the amounts above.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Decimal _mandeh;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Decimal _mandeh2;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private String _mahiat;
    /// <summary>
    /// The numeric row type; its text form below is held separately and is not refreshed when this
    /// changes.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Int32 _noeRadif;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private String _noeRadifString;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Int64 _code;
    /// <summary>
    /// JamEmtiaz is not computed from TedadEmtiaz; both are set independently.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Decimal _tedadEmtiaz;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Decimal _jamEmtiaz;
    /// <summary>
    /// Non-nullable Int64, so a code that was never set reads as 0 and cannot be told apart from a
    /// real code of 0; the same holds for the Bestankar-side code.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Int64 _codeProjehBedehKar;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Int64 _codeProjehBestanKar;
    /// <summary>
    /// A second Int32 date, independent of Tarikh, with the same lack of parsing.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Int32 _tarikhSabt;
    /// <summary>
    /// The property exposing this field is spelled Pro_Title_VahedMali, and that spelling, not the
    /// field's, is what reflection or name-based binding sees.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private String _proTitleVahedMali;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private String _movementKey;
    
    public Boolean Selected
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _selected;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_selected = value;
    	}
    }
    
    public Int32 Radif
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _radif;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_radif = value;
    	}
    }
    
    public Int32 Tarikh
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _tarikh;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_tarikh = value;
    	}
    }
    
    public Int32 Saat
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _saat;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_saat = value;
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
    
    public Double Meghdar
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _meghdar;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_meghdar = value;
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
    
    public Decimal Fi
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _fi;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_fi = value;
    	}
    }
    
    public Decimal Bedehkar
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _bedehkar;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_bedehkar = value;
    	}
    }
    
    public Decimal Bestankar
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _bestankar;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_bestankar = value;
    	}
    }
    
    public Decimal Mandeh
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _mandeh;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_mandeh = value;
    	}
    }
    
    public Decimal Mandeh2
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _mandeh2;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_mandeh2 = value;
    	}
    }
    
    public String Mahiat
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _mahiat;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_mahiat = value;
    	}
    }
    
    public Int32 NoeRadif
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _noeRadif;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_noeRadif = value;
    	}
    }
    
    public String NoeRadifString
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _noeRadifString;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_noeRadifString = value;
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
    
    public Decimal TedadEmtiaz
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _tedadEmtiaz;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_tedadEmtiaz = value;
    	}
    }
    
    public Decimal JamEmtiaz
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _jamEmtiaz;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_jamEmtiaz = value;
    	}
    }
    
    public Int64 CodeProjehBedehKar
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _codeProjehBedehKar;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_codeProjehBedehKar = value;
    	}
    }
    
    public Int64 CodeProjehBestanKar
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _codeProjehBestanKar;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_codeProjehBestanKar = value;
    	}
    }
    
    public Int32 TarikhSabt
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _tarikhSabt;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_tarikhSabt = value;
    	}
    }
    
    /// <summary>
    /// Renaming this property changes the name that any string-based lookup or column mapping must
    /// use.
    /// </summary>
    public String Pro_Title_VahedMali
    {
    	// Returns null until a value has been assigned.
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _proTitleVahedMali;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_proTitleVahedMali = value;
    	}
    }
    
    /// <summary>
    /// A free string that defaults to null; no format or uniqueness is enforced here.
    /// </summary>
    public String MovementKey
    {
    	[System.Diagnostics.DebuggerHidden]
    	get
    	{
    		return _movementKey;
    	}
    	[System.Diagnostics.DebuggerHidden]
    	set
    	{
    		_movementKey = value;
    	}
    }
}

/*
 * Holds ten read-write properties over private fields with no logic; the three Mandeh decimals are
 * stored separately rather than derived from one another.
 */
using System.Diagnostics;
using System.Drawing;

namespace ALSARIA.EntityView;
public class PersonView
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private long _code;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private long _codeHesab;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _name;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _mandehBedehkar;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _mandehBestankar;

	/// <summary>
	/// Mandeh has its own field and is not computed from MandehBedehkar or MandehBestankar, so
	/// after either of those changes it keeps its old value until it is set directly.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _mandeh;

	/// <summary>
	/// Mahiat is a free string; no property here reads it or sets it from the other values.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _mahiat;

	/// <summary>
	/// Staus holds an Image reference as given, not a flag; it is separate from IsActive, and
	/// setting one does not touch the other.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Image _staus;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _isActive;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _codeGrooh;

	public long Code
	{
		get
		{
			return _code;
		}
		set
		{
			_code = value;
		}
	}

	public long CodeHesab
	{
		get
		{
			return _codeHesab;
		}
		set
		{
			_codeHesab = value;
		}
	}

	public string Name
	{
		get
		{
			return _name;
		}
		set
		{
			_name = value;
		}
	}

	public decimal MandehBedehkar
	{
		get
		{
			return _mandehBedehkar;
		}
		set
		{
			_mandehBedehkar = value;
		}
	}

	public decimal MandehBestankar
	{
		get
		{
			return _mandehBestankar;
		}
		set
		{
			_mandehBestankar = value;
		}
	}

	public decimal Mandeh
	{
		get
		{
			return _mandeh;
		}
		set
		{
			_mandeh = value;
		}
	}

	public string Mahiat
	{
		get
		{
			return _mahiat;
		}
		set
		{
			_mahiat = value;
		}
	}

	public Image Staus
	{
		get
		{
			return _staus;
		}
		set
		{
			_staus = value;
		}
	}

	public bool IsActive
	{
		get
		{
			return _isActive;
		}
		set
		{
			_isActive = value;
		}
	}

	public int CodeGrooh
	{
		get
		{
			return _codeGrooh;
		}
		set
		{
			_codeGrooh = value;
		}
	}

	public PersonView()
	{
	}
}

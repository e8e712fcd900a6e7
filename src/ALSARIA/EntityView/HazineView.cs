/*
 * Seven read-write properties over private fields that store whatever they are given, with no
 * validation or derived values.
 */
using System.Diagnostics;

namespace ALSARIA.EntityView;
public class HazineView
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private long _id;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private long _code;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _title;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _nameGrooh;

	/// <summary>
	/// DarsadTakhfif is a double with no range check, so negative values, NaN or infinity are all
	/// stored as given.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private double _darsadTakhfif;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _nameVahed;

	/// <summary>
	/// CodeGrooh is an int while ID and Code are long, so copying a long into it needs an explicit
	/// cast, which in an unchecked context silently wraps values beyond the int range.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _codeGrooh;

	public long ID
	{
		get
		{
			return _id;
		}
		set
		{
			_id = value;
		}
	}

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

	public string Title
	{
		get
		{
			return _title;
		}
		set
		{
			_title = value;
		}
	}

	public string NameGrooh
	{
		get
		{
			return _nameGrooh;
		}
		set
		{
			_nameGrooh = value;
		}
	}

	public double DarsadTakhfif
	{
		get
		{
			return _darsadTakhfif;
		}
		set
		{
			_darsadTakhfif = value;
		}
	}

	public string NameVahed
	{
		get
		{
			return _nameVahed;
		}
		set
		{
			_nameVahed = value;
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

	public HazineView()
	{
	}
}

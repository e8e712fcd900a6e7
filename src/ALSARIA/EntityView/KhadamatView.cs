/*
 * Ten read-write properties over private fields with no logic; a new instance holds zero numbers,
 * null strings and false for both flags.
 */
using System.Diagnostics;

namespace ALSARIA.EntityView;
public class KhadamatView
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _id;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private long _code;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _title;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _nameGrooh;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _nameVahed;

	/// <summary>
	/// Takhfif is a double while Mablagh is a decimal; C# has no implicit conversion between them,
	/// so arithmetic combining the two needs an explicit cast.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private double _takhfif;

	/// <summary>
	/// A decimal keeps base-ten amounts exact; for example, 0.1 plus 0.2 gives exactly 0.3, which a
	/// double would not.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _mablagh;

	/// <summary>
	/// Status and IsActive are independent flags; setting one never changes the other.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _status;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _isActive;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _codeGrooh;

	public int ID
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

	public double Takhfif
	{
		get
		{
			return _takhfif;
		}
		set
		{
			_takhfif = value;
		}
	}

	public decimal Mablagh
	{
		get
		{
			return _mablagh;
		}
		set
		{
			_mablagh = value;
		}
	}

	public bool Status
	{
		get
		{
			return _status;
		}
		set
		{
			_status = value;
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

	public KhadamatView()
	{
	}
}

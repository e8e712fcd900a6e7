/*
 * Six read-write properties over private fields with no logic; ID and Code are both int, and
 * nothing here ties one to the other.
 */
using System.Diagnostics;
using System.Drawing;

namespace ALSARIA.EntityView;
public class SandoghView
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _id;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _code;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _title;

	/// <summary>
	/// MojoodiAvalDore is a decimal with no sign or range check, so a negative amount is kept as
	/// given.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _mojoodiAvalDore;

	/// <summary>
	/// Staus stores the Image reference it receives; this class neither copies nor disposes it, and
	/// it is independent of IsActive.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Image _staus;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _isActive;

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

	public int Code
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

	public decimal MojoodiAvalDore
	{
		get
		{
			return _mojoodiAvalDore;
		}
		set
		{
			_mojoodiAvalDore = value;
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

	public SandoghView()
	{
	}
}

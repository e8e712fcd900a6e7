/*
 * Five public read-write properties over private fields, with no validation or change
 * notification, so each getter returns exactly what its setter last stored.
 */
using System.Diagnostics;
using System.Drawing;

namespace ALSARIA.EntityView;
public class AnbarView
{
	/// <summary>
	/// DebuggerBrowsable Never hides each backing field, so the debugger lists only the properties
	/// and does not show every value twice.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _id;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _code;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _name;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Image _vaziat;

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

	/// <summary>
	/// The setter keeps the Image reference as given; nothing in this class copies or disposes it.
	/// </summary>
	public Image Vaziat
	{
		get
		{
			return _vaziat;
		}
		set
		{
			_vaziat = value;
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

	public AnbarView()
	{
	}
}

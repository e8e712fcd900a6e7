/*
 * Holds a Code and Name, two more code-and-name pairs and an Image, all as read-write properties
 * over private fields with no logic.
 */
using System.Diagnostics;
using System.Drawing;

namespace ALSARIA.EntityView;
public class GrooheAshkhasView
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _code;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _name;

	/// <summary>
	/// Each name is stored apart from its matching code, so setting CodeGrooh1 leaves NameGrooh1
	/// unchanged and nothing keeps a pair in step.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _nameGrooh1;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _nameGrooh2;

	/// <summary>
	/// The Image reference is kept as given; this class neither copies nor disposes it.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Image _icon;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _codeGrooh1;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _codeGrooh2;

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

	public string NameGrooh1
	{
		get
		{
			return _nameGrooh1;
		}
		set
		{
			_nameGrooh1 = value;
		}
	}

	public string NameGrooh2
	{
		get
		{
			return _nameGrooh2;
		}
		set
		{
			_nameGrooh2 = value;
		}
	}

	public Image Icon
	{
		get
		{
			return _icon;
		}
		set
		{
			_icon = value;
		}
	}

	public int CodeGrooh1
	{
		get
		{
			return _codeGrooh1;
		}
		set
		{
			_codeGrooh1 = value;
		}
	}

	public int CodeGrooh2
	{
		get
		{
			return _codeGrooh2;
		}
		set
		{
			_codeGrooh2 = value;
		}
	}

	public GrooheAshkhasView()
	{
	}
}

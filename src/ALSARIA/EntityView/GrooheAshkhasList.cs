/*
 * Two read-write properties, Code and Name, over private fields with no logic; a new instance
 * starts with Code 0 and Name null.
 */
using System.Diagnostics;

namespace ALSARIA.EntityView;
public class GrooheAshkhasList
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _code;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _name;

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

	public GrooheAshkhasList()
	{
	}
}

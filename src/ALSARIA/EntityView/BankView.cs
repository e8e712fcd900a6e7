/*
 * Holds one record as eleven read-write properties over private fields; only Code is numeric, the
 * other ten are strings, and no property checks or converts what it receives.
 */
using System.Diagnostics;

namespace ALSARIA.EntityView;
public class BankView
{
	/// <summary>
	/// Every field here is hidden from the debugger, so watches show only the property values.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _code;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _name;

	/// <summary>
	/// CodeShobe is a string though Code is an int, so a value such as "007" keeps its leading
	/// zeros here, whereas stored in Code it would become 7.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _codeShobe;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _nameShobe;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _sarparast;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _nameShahr;

	/// <summary>
	/// Tel1, Tel2, Fax and CodePosti are free text: any format, an empty string or null passes
	/// through unchanged.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _tel1;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _tel2;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _fax;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _codePosti;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _address;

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

	public string CodeShobe
	{
		get
		{
			return _codeShobe;
		}
		set
		{
			_codeShobe = value;
		}
	}

	public string NameShobe
	{
		get
		{
			return _nameShobe;
		}
		set
		{
			_nameShobe = value;
		}
	}

	public string Sarparast
	{
		get
		{
			return _sarparast;
		}
		set
		{
			_sarparast = value;
		}
	}

	public string NameShahr
	{
		get
		{
			return _nameShahr;
		}
		set
		{
			_nameShahr = value;
		}
	}

	public string Tel1
	{
		get
		{
			return _tel1;
		}
		set
		{
			_tel1 = value;
		}
	}

	public string Tel2
	{
		get
		{
			return _tel2;
		}
		set
		{
			_tel2 = value;
		}
	}

	public string Fax
	{
		get
		{
			return _fax;
		}
		set
		{
			_fax = value;
		}
	}

	public string CodePosti
	{
		get
		{
			return _codePosti;
		}
		set
		{
			_codePosti = value;
		}
	}

	public string Address
	{
		get
		{
			return _address;
		}
		set
		{
			_address = value;
		}
	}

	/// <summary>
	/// Leaves every string field null and Code at 0 until a setter runs.
	/// </summary>
	public BankView()
	{
	}
}

/*
 * Reads, writes, deletes and counts values under one registry subkey, chosen by BaseRegistryKey
 * and SubKey, which default to LocalMachine and a fixed path. Each method opens or creates the
 * subkey on every call and catches any exception. Failure is reported through the return value
 * (null, false or 0), while ErrorHandler records the exception message and a Farsi description in
 * LastOperationResult. Changing SubKey or BaseRegistryKey between calls retargets all later
 * operations.
 */
using System;
using ALSARIA.Entity;

namespace ALSARIA.Utility
{
	public class ModifyRegistry
	{
		/// <summary>
		/// Holds the messages of the last recorded failure only. Successful calls never clear it,
		/// so it may describe an earlier error.
		/// </summary>
		OperationResult __LastOperationResult; public OperationResult LastOperationResult { get { return __LastOperationResult; } }
		bool __ShowError; private string __SubKey;
		Microsoft.Win32.RegistryKey __BaseRegistryKey;

		public ModifyRegistry()
		{
			this.__ShowError = true;
			this.__SubKey = "SOFTWARE\\weldetix\\CoNTroLListGrid\\LayOut";
			this.__BaseRegistryKey = Microsoft.Win32.Registry.LocalMachine;
			__LastOperationResult = new OperationResult(); //این ضروری است
		}

		/// <summary>
		/// When false, failures still return null, false or 0, but nothing is written to
		/// LastOperationResult.
		/// </summary>
		public bool ShowError { get { return __ShowError; } set { __ShowError = value; } }
		public string SubKey
		{
			get { return __SubKey; }
			set { __SubKey = value; }
		}

		/// <summary>
		/// تنطیم کلیدهای رجیستری
		/// </summary>
		public Microsoft.Win32.RegistryKey BaseRegistryKey
		{
			get { return __BaseRegistryKey; }
			set { __BaseRegistryKey = value; }
		}

		public string Read(string KeyName)
		{
			// Opening the registry key
			try
			{
				// Open a subKey as read-only
				Microsoft.Win32.RegistryKey rk = this.__BaseRegistryKey;
				// OpenSubKey opens read-only and returns null for a missing subkey, which is
				// reported as null with no error recorded.
				using (Microsoft.Win32.RegistryKey sk1 = rk.OpenSubKey(this.SubKey))
				{

				// If the RegistrySubKey doesn't exist -> (null)
				if (sk1 == null)
				{
					return null;
				}

				// The name is uppercased as Write does. A missing value gives null, and a
				// non-string value fails the cast and ends in the catch, also returning null.
				return (string)sk1.GetValue(KeyName.ToUpper());
				}
			}
			catch (Exception exp)
			{
				ErrorHandler(exp, "امکان خواندن کلید" + this.SubKey);
				return null;
			}
		}

		public bool Write(string KeyName, object Value)
		{
			try
			{
				// Setting
				Microsoft.Win32.RegistryKey rk = this.__BaseRegistryKey;
				// CreateSubKey opens the subkey for writing and creates it if missing. Failures,
				// such as lacking rights on LocalMachine, return false.
				using (Microsoft.Win32.RegistryKey sk1 = rk.CreateSubKey(this.SubKey))
				{

				// Save the value
				sk1.SetValue(KeyName.ToUpper(), Value);

				return true;
				}
			}
			catch (Exception exp)
			{
				ErrorHandler(exp, "امکان ویرایش کلید" + this.SubKey);
				return false;
			}
		}

		public bool DeleteKey(string KeyName)
		{
			try
			{
				// Setting
				Microsoft.Win32.RegistryKey rk = this.__BaseRegistryKey;
				// CreateSubKey creates a missing subkey before the deletion, and KeyName is passed
				// as given, not uppercased. DeleteValue throws when the value is absent, which
				// ends in the catch and returns false.
				using (Microsoft.Win32.RegistryKey sk1 = rk.CreateSubKey(this.SubKey))
				{

				// If the RegistrySubKey doesn't exist -> (true)
				if (sk1 == null)
					return true;
				else
					sk1.DeleteValue(KeyName);

				return true;
				}
			}
			catch (Exception exp)
			{
				ErrorHandler(exp, "امکان حذف کلید" + this.SubKey);
				return false;
			}
		}

		public bool DeleteSubKeyTree()
		{
			try
			{
				// Setting
				Microsoft.Win32.RegistryKey rk = this.__BaseRegistryKey;
				// An absent subkey counts as success; otherwise the subkey is removed with all its
				// children and values.
				using (Microsoft.Win32.RegistryKey sk1 = rk.OpenSubKey(this.SubKey))
				{

				// If the RegistryKey exists, I delete it
				if (sk1 != null)
					rk.DeleteSubKeyTree(this.SubKey);

				return true;
				}
			}
			catch (Exception exp)
			{
				ErrorHandler(exp, "امکان حذف کلید" + this.SubKey);
				return false;
			}
		}

		public int SubKeyCount()
		{
			try
			{
				// Setting
				Microsoft.Win32.RegistryKey rk = this.__BaseRegistryKey;
				// Returns 0 both when the subkey is missing and when an error occurs. Only
				// LastOperationResult, with ShowError on, tells these apart.
				using (Microsoft.Win32.RegistryKey sk1 = rk.OpenSubKey(this.SubKey))
				{

				// If the RegistrySubKey doesn't exists -> (0)
				if (sk1 != null)
					return sk1.SubKeyCount;
				else
					return 0;
				}
			}
			catch (Exception exp)
			{
				ErrorHandler(exp, "امکان شمارش کلید - زیر کلید" + this.SubKey);
				return 0;
			}
		}

		public int ValueCount()
		{
			try
			{
				// Setting
				Microsoft.Win32.RegistryKey rk = this.__BaseRegistryKey;
				using (Microsoft.Win32.RegistryKey sk1 = rk.OpenSubKey(this.SubKey))
				{

				// If the RegistryKey exists...
				if (sk1 != null)
					return sk1.ValueCount;
				else
					return 0;
				}
			}
			catch (Exception exp)
			{
				ErrorHandler(exp, "امکان شمارش کلید - مقدار" + this.SubKey);
				return 0;
			}
		}

		void ErrorHandler(Exception FirstCatchException, string FarsiMessage)
		{
			if (__ShowError)
			{
				__LastOperationResult.EnglishMessage = FirstCatchException.Message;
				__LastOperationResult.FarsiMessage = FarsiMessage;
			}
		}
	}
}

using System;
using System.Net.NetworkInformation;
using Microsoft.Win32;

namespace TordeVel
{
	/// <summary>
	/// Lizenzdaten aus der Registry und Hardware-ID des Rechners
	/// </summary>
	public class HardwareInfo
	{
		public HardwareInfo()
		{
		}

		/// <summary>
		/// Liest Sprache, Registrierinfo, Lizenzstring und Aktivierungscode aus dem Schlüssel
		/// szRegKey unter HKEY_LOCAL_MACHINE.
		/// </summary>
		/// <returns>false, wenn der Schlüssel fehlt oder nicht lesbar ist</returns>
		public bool GetInfoFromRegistry(string szRegKey, ref string szLangID, ref string szRegInfo, ref string szLicString, ref string szActCode)
		{
			try
			{
				RegistryKey key = Registry.LocalMachine.OpenSubKey(szRegKey);
				if (key == null)
					return false;
				szLangID = (string)key.GetValue("LangID", null);
				szRegInfo = (string)key.GetValue("RegInfo", null);
				szLicString = (string)key.GetValue("LicenseNo", null);
				szActCode = (string)key.GetValue("ActivationCode", null);
				key.Close();
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Prüft, ob der Aktivierungscode zu Lizenznummer und Hardware dieses Rechners gehört.
		/// Das Verfahren, mit dem der Hersteller Aktivierungscodes erzeugt, ist nicht Teil dieses
		/// Projekts; ohne es kann kein Code bestätigt werden, die Prüfung lehnt daher immer ab.
		/// ulActHWID erhält die Hardware-ID dieses Rechners (für die Diagnose im Log), ulOrigHWID
		/// bleibt 0.
		/// </summary>
		public bool ValidateHwID(string szActCode, uint unLicNo, bool bShowDialog, int nProduct, ref ulong ulOrigHWID, ref ulong ulActHWID)
		{
			ulOrigHWID = 0;
			ulActHWID = GetHardwareID();
			return false;
		}

		/// <summary>
		/// Hardware-ID: FNV-1a-Hash über die MAC-Adressen der Netzwerkkarten und den Rechnernamen
		/// </summary>
		private ulong GetHardwareID()
		{
			string szHw = Environment.MachineName;
			try
			{
				foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
				{
					if (nic.NetworkInterfaceType != NetworkInterfaceType.Loopback)
						szHw += nic.GetPhysicalAddress().ToString();
				}
			}
			catch
			{
			}
			ulong hash = 14695981039346656037UL;
			foreach (char c in szHw)
			{
				hash ^= c;
				hash *= 1099511628211UL;
			}
			return hash;
		}
	}
}

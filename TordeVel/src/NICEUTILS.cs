using System;
using System.Collections;

namespace TordeVel
{
	/// <summary/>
	public class NICEUTILS
	{
		#region Constructor
		/// <summary/>
		public NICEUTILS()
		{
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Lizenz auf dem Rechner prüfen
		/// </summary>
		/// <param name="res"></param>
		/// <param name="szSoftwareType">gewünschter Lizenztyp</param>
		/// <param name="usMaxItems">Max. Anzahl der Items, die mit der Lizenz unterstützt wird</param>
		/// <param name="bOptionen">Optionen, die mit der Lizenz freigegeben werden</param>
		/// <returns>0 = Lizenzdaten nicht lesbar, 1 = Lizenz nicht vorhanden, 2 = Lizenz ungültig, 3 = Lizenz abgelaufen, 4 = keine Lizenzfreischaltung, 5 = Lizenz ok</returns>
		public static short CheckLicense(string szSoftwareType, MSIResources res, ref ushort usMaxItems, ref byte bOptionen, string CultureString)
		{
			// Return codes follow the summary, plus 99, which is handed through from
			// ValidateLicenseNo unchanged. usMaxItems and bOptionen are written only on the
			// registry path, by ValidateLicenseNo; the BLUEEDIT path leaves them as the caller
			// passed them.
			short nRes;
			string szLicString = null;
			string szRegKey;
			HardwareInfo HwInfo = new HardwareInfo();
			string szLangID = null;
			string szRegInfo = null;
			string szActCode = null;

			// Any exception while reading or checking ends in 0, the same code as an unreadable
			// registry entry.
			try
			{
				//Ist Lizenz lesbar?
				if(szSoftwareType != "BLUEEDIT")
				{
					//Registryschlüssel lesen
					szRegKey = MSIFILES.REGKEY(szSoftwareType);
					// A false result skips to the log line at the end of this branch and then to
					// the final return 0.
					if(HwInfo.GetInfoFromRegistry(szRegKey, ref szLangID, ref szRegInfo, ref szLicString, ref szActCode) == true)
					{
						uint unLicNo = 0;
						LizenzNummer Lic = new LizenzNummer(szSoftwareType, CultureString);
						// A readable key without a licence string yields 1, not 0.
						if(szLicString != null && szLicString.Length > 0)
						{
							//String in ByteArray umwandeln
							byte[] ULicNo = Lic.GetBytesFromHexString(szLicString);
							//Lizenznummer extrahieren
							Lic.ExtractLicenseNo(ULicNo, ref unLicNo);
							//Lizenznummer pruefen
							nRes = Lic.ValidateLicenseNo(unLicNo, ref usMaxItems, ref bOptionen);
							// ValidateLicenseNo results: 0 rejects the licence, 4 marks a time
							// licence, 99 goes to the caller unchanged, and every other value
							// needs a matching activation code.
							if(nRes == 0)
							{
								//Lizenzstring ungueltig
								DebugInfo.AddMessageToLogFile(1, res.GetString("dbgInfo_licenseInfo") + res.GetString("dbgInfo_invalidLicense"), HighResClock.Now);
								return 2;
							}
							else if(nRes == 4)
							{
								//Zeitlizenz --> Aktivierungscode spielt keine Rolle
								uint unSecGone = 0;
								// A false result from CheckIfExpired is taken as expired;
								// unSecGone is not read afterwards.
								if(Lic.CheckIfExpired(ULicNo, ref unSecGone) == false)
								{
									DebugInfo.AddMessageToLogFile(1, res.GetString("dbgInfo_licenseInfo") + res.GetString("dbgInfo_licenseExpired"), HighResClock.Now);
									return 3;
								}
								return 5;		//Lizenz ok
							}
							else if(nRes == 99)
							{
								//warning for Eprogtest
								return 99;
							}
							else
							{
								//Normale Lizenz --> pruefen, ob aktiviert wurde
								//Auf jeden Fall ist die Lizenz ungültig, wenn der Aktivierungscode leer ist
								if(szActCode == null || szActCode.Length <= 0)
								{
									// A missing activation code is reported to the caller as 3.
									DebugInfo.AddMessageToLogFile(8, res.GetString("dbgInfo_licenseInfo") + res.GetString("dbgInfo_notActivated"), HighResClock.Now);
									return 3;
								}
								
								//Hardware-ID des aktuellen Systems bestimmen:
								ulong ulOrigHWID = 0, ulActHWID = 0;	//dummy für Diagnose!
								// The activation code must match this machine's hardware id for
								// licence number unLicNo. ulOrigHWID and ulActHWID are only used
								// for the log line below.
								if(HwInfo.ValidateHwID(szActCode, unLicNo, false, 9, ref ulOrigHWID, ref ulActHWID) == false)
								{
									DebugInfo.AddMessageToLogFile(8, res.GetString("dbgInfo_licenseInfo") + res.GetString("dbgInfo_invalidActCode"), HighResClock.Now);
									DebugInfo.AddMessageToLogFile(8, "OrgHWID: " + ulOrigHWID.ToString() + " ; ActHWID: " + ulActHWID.ToString(), HighResClock.Now);
									return 4;
								}
								DebugInfo.AddMessageToLogFile(4, res.GetString("dbgInfo_licenseInfo") + res.GetString("dbgInfo_licenseOK"), HighResClock.Now);
								DebugInfo.AddMessageToLogFile(4, "(HW-DBG: " + DateTime.UtcNow.Ticks.ToString() + ")", HighResClock.Now);
								return 5;		//Lizenz ok
							}
						}
						//Keine Lizenz vorhanden
						DebugInfo.AddMessageToLogFile(1, res.GetString("dbgInfo_licenseInfo") + res.GetString("dbgInfo_noLicense"), HighResClock.Now);
						return 1;
					}
					// The registry key could not be read; control leaves the try and returns 0.
					DebugInfo.AddMessageToLogFile(15, "(SV3) " + res.GetString("dbgInfo_licenseInfo") + res.GetString("dbgInfo_noLicense"), HighResClock.Now);
				}
				else
				{
					//Sonderlizenz für BlueEdit --> nur Gültigkeitsdatum pruefen
					LizenzNummer Lic = new LizenzNummer(szSoftwareType, CultureString);
					// This path reads no registry key and checks no activation. Results 1 and 4
					// count as valid; everything else returns 2.
					nRes = Lic.CheckRENNEDORLicense();
					if(nRes == 1 || nRes == 4)
					{
						DebugInfo.AddMessageToLogFile(4, res.GetString("dbgInfo_licenseInfo") + res.GetString("dbgInfo_licenseOK"), HighResClock.Now);
						return 5;
					}
					DebugInfo.AddMessageToLogFile(1, res.GetString("dbgInfo_licenseInfo") + res.GetString("dbgInfo_invalidLicense"), HighResClock.Now);
					return 2;
				}
			}
			catch(Exception Ex)
			{
				//Fehler beim Lesen --> Licence not Readable
				DebugInfo.AddMessageToLogFile(1, "(SV2) Exception: " + Ex.Message, HighResClock.Now);
				return 0;
			}
			//Registrydaten nicht lesbar
			return 0;
		}
		
		/// <summary>
		/// PID suchen (muss am Anfang definiert sein)
		/// </summary>
		/// <param name="ItemID"></param>
		/// <param name="Pids"></param>
		/// <returns></returns>
		public static uint GetPID(string ItemID, System.Collections.Hashtable Pids)
		{
			// This is a reverse lookup that searches the values for ItemID and returns the key. 0
			// means not found or null input, so a key of 0 cannot be told apart from a miss.
			if(Pids == null || ItemID == null)
				return 0;
			
			// This is a linear scan. With duplicate values the first match in Hashtable
			// enumeration order wins, and that order is unspecified. A value that is not a string
			// makes the cast throw.
			foreach(object o in Pids.Keys)
			{
				if((string)Pids[o] == ItemID)
					return System.Convert.ToUInt32(o);
			}
			
			return 0;
		}
		
		/// <summary>
		/// PID suchen (muss am Anfang definiert sein)
		/// </summary>
		/// <param name="nPID"></param>
		/// <param name="Pids"></param>
		/// <returns></returns>
		public static string GetItemname(object nPID, System.Collections.Hashtable Pids)
		{
			// Convert.ToUInt32 throws for a negative or non-numeric nPID. The lookup uses a boxed
			// uint, so keys stored as int or another integer type are not found.
			uint PIDVal = System.Convert.ToUInt32(nPID);
			if(Pids == null || !Pids.Contains(PIDVal))
				return null;
			
			// A value that is not a string yields null instead of throwing.
			if(Pids[PIDVal].GetType() != typeof(string))
				return null;
			
			return (string)Pids[PIDVal];
		}
		#endregion
	} //class NICEUTILS

	/// <summary>
	/// Definiert alle verwendeten Interfacearten und konvertiert von Device in Interface
	/// </summary>
	public partial class IFCTYPE
	{
		public const byte ISO1745 = 0;
		public const byte ISO1745_IQT605 = 1;
		public const byte ISO1745_EXT = 2;
		public const byte ISO1745_ETHERNET = 3;
		public const byte ISO1745_PROFIBUS = 4;
		public const byte MODBUS = 5;
		public const byte MODBUS_ETHERNET = 6;
		public const byte MODBUS_PBUSKOPPLER = 7;
		public const byte MODBUSTCPIPGATEWAY = 8;
		public const byte PROFIBUS = 9;
		public const byte ARITHMETIC = 10;
		public const byte CANBUS = 11;
		public const byte OPCSERVER = 12;
		public const byte EGATE = 13;
		public const byte PROGRAMMER = 14;
		public const byte MODBUSTCPIP = 15;

		/// <summary>
		/// Typ des Familiennummer bestimmen
		/// </summary>
		/// <param name="nDevFamily"></param>
		/// <returns></returns>
		public static byte GetFamilyType(short nDevFamily)
		{
			// Keys are the DEVICETYPE codes 0 to 15. Any other code, including device types 16 and
			// up, falls back to ISO1745.
			switch(nDevFamily)
			{
				case 0:		//DEVICETYPE.ARITHMETIK
				case 1:		//DEVICETYPE.KS40
				case 2:		//DEVICETYPE.KS4290
				case 3:		//DEVICETYPE.KS50
				case 4:		//DEVICETYPE.KS90
					return IFCTYPE.ISO1745;
				case 5:		//DEVICETYPE.KS92
				case 6:		//DEVICETYPE.KS94
				case 7:		//DEVICETYPE.KS98
				case 8:		//DEVICETYPE.D280
					return IFCTYPE.MODBUS;
				case 15:	//DEVICETYPE.CANBUS
					return IFCTYPE.MODBUSTCPIP;
				case 9:		//DEVICETYPE.D380
					return IFCTYPE.PROFIBUS;
				case 10:	//DEVICETYPE.ICS90
					return IFCTYPE.ARITHMETIC;
				case 11:	//DEVICETYPE.MODBUS
					return IFCTYPE.CANBUS;
				case 12:	//DEVICETYPE.HILSCHER
					return IFCTYPE.OPCSERVER;
				case 13:	//DEVICETYPE.OPCSERVER
					return IFCTYPE.EGATE;
				case 14:	//DEVICETYPE.EGATE
					return IFCTYPE.PROGRAMMER;
				default:
					return IFCTYPE.ISO1745;
			}
		}

		/// <summary>
		/// Default-COM-Schnittstelle basierend auf Interfacetyp
		/// </summary>
		/// <returns></returns>
		public static short GetDefaultComPort(short nIfcType)
		{
			// Returns 0 for the network-based interface types and 1 for the serial and Profibus
			// types. Unknown types also get 1.
			switch(nIfcType)
			{
				case IFCTYPE.ISO1745:		//= 0;
				case IFCTYPE.ISO1745_IQT605:	// = 1;
				case IFCTYPE.ISO1745_EXT:	// = 2;
				case IFCTYPE.MODBUS:	// = 5;
					return 1;								//3 = COM2
				case IFCTYPE.ISO1745_ETHERNET:	// = 3;";
				case IFCTYPE.MODBUS_ETHERNET:	// = 6;";
				case IFCTYPE.MODBUSTCPIPGATEWAY:	// = 8;";
				case IFCTYPE.ARITHMETIC:	// = 10;";
				case IFCTYPE.CANBUS:	// = 11;";
				case IFCTYPE.OPCSERVER:	// = 12;";
				case IFCTYPE.EGATE:	// = 13;";
				case IFCTYPE.PROGRAMMER:	// = 14;";
				case IFCTYPE.MODBUSTCPIP:	// = 15;";
					return 0;								//--> LAN
				case IFCTYPE.ISO1745_PROFIBUS:	// = 4;";
				case IFCTYPE.MODBUS_PBUSKOPPLER:	// = 7;";
				case IFCTYPE.PROFIBUS:	// = 9;";
					return 1;								//3 = COM2
				default:
					return 1;								//COM2...
			}
		}
		
		/// <summary>
		/// Familiennamen aus Index bestimmen
		/// </summary>
		/// <param name="nDevFamily"></param>
		/// <returns></returns>
		public static string GetFamilyName(short nDevFamily)
		{
			// Unlike GetFamilyType, unknown codes give "UNKNOWN" rather than the ISO1745 name.
			switch(nDevFamily)
			{
				case 0:		//DEVICETYPE.ARITHMETIK
				case 1:		//DEVICETYPE.KS40
				case 2:		//DEVICETYPE.KS4290
				case 3:		//DEVICETYPE.KS50
				case 4:		//DEVICETYPE.KS90
					return "ISO1745";
				case 5:		//DEVICETYPE.KS92
				case 6:		//DEVICETYPE.KS94
				case 7:		//DEVICETYPE.KS98
				case 8:		//DEVICETYPE.D280
				case 15:	//DEVICETYPE.MODBUSTCPIPPBK
					return "MODBUS";
				case 9:		//DEVICETYPE.D380
					return "PROFIBUS";
				case 10:	//DEVICETYPE.ICS90
					return "ARITHMETIC";
				case 11:	//DEVICETYPE.MODBUS
					return "CANBUS";
				case 12:	//DEVICETYPE.HILSCHER
					return "OPCSERVER";
				case 13:	//DEVICETYPE.OPCSERVER
					return "EGATE";
				case 14:	//DEVICETYPE.EGATE
					return "PROGRAMMER";
				default:
					return "UNKNOWN";
			}
		}

		/// <summary>
		/// Familientyp aus Familienname bestimmen
		/// </summary>
		/// <param name="szDevFamily"></param>
		/// <returns></returns>
		public static byte GetFamilyTypeFromName(string szDevFamily)
		{
			// This is the inverse of GetFamilyName for its eight names. "UNKNOWN", null and any
			// other string map to ISO1745.
			switch(szDevFamily)
			{
				case "ISO1745":
					return IFCTYPE.ISO1745;
				case "MODBUS":
					return IFCTYPE.MODBUS;
				case "PROFIBUS":
					return IFCTYPE.PROFIBUS;
				case "ARITHMETIC":
					return IFCTYPE.ARITHMETIC;
				case "CANBUS":
					return IFCTYPE.CANBUS;
				case "OPCSERVER":
					return IFCTYPE.OPCSERVER;
				case "EGATE":
					return IFCTYPE.EGATE;
				case "PROGRAMMER":
					return IFCTYPE.PROGRAMMER;
				default:
					return IFCTYPE.ISO1745;
			}
		}
	} //class IFCTYPE
	
	/// <summary>
	/// Device-Definitionen siehe globdef.pas
	/// </summary>
	public partial class DEVICETYPE
	{
		/// <summary>
		/// The array index is the device code, so Names[i] must line up with the constant of value
		/// i below. For example, Names[15] is "CANBUS" and CANBUS = 15.
		/// </summary>
		public static string[] Names = {
"ARITHMETIK","KS40","KS4290",
"KS50","KS90","KS92",
"KS94","KS98","D280",
"D380","ICS90","MODBUS",
"HILSCHER","OPCSERVER","EGATE",
 "CANBUS","KS40-1","KS40-1WH",
"KS50-1","KS90-1","KS90-1P",
"KS90-1S","KS50-1Tcont","TB40-1",
"Dig280_1","KS45","TB45",
"CI45","KS3000","KS3010",
"ISM101","IDL100","e.bloxx A1-1",
"e.bloxx A4-1","e.bloxx D1-1","e.bloxx A6-2CF",
"MODBUSTCPIP","MODBUSPBK", "KS800", "KS816", "KS98-1",
"KS108", "RM200-System"};

		/// <summary>
		/// Both sides are trimmed before an exact, case-sensitive compare. An unknown name returns
		/// 0, the same as ARITHMETIK, and a null szName throws.
		/// </summary>
		public static short GetCode(string szName)
		{
			for(short i = 0; i < Names.Length; i++)
			{
				if(Names[i].Trim() == szName.Trim())
					return i;
			}
			return 0;
		}

		public const short ARITHMETIK = 0;
		public const short KS40 = 1;
		public const short KS4290 = 2;
		public const short KS50 = 3;
		public const short KS90 = 4;
		public const short KS92 = 5;
		public const short KS94 = 6;
		public const short KS98 = 7;
		public const short D280 = 8;
		public const short D380 = 9;
		public const short ICS90 = 10;
		public const short MODBUS = 11;
		public const short HILSCHER = 12;
		public const short OPCSERVER = 13;
		public const short EGATE = 14;
		public const short CANBUS = 15;
		public const short KS40_1 = 16;
		public const short KS40_1WH = 17;
		public const short KS50_1 = 18;
		public const short KS90_1 = 19;
		public const short KS90_1P = 20;
		public const short KS90_1S = 21;
		public const short KS50_1Tcont = 22;
		public const short TB40_1 = 23;
		public const short Dig280_1 = 24;
		public const short KS45 = 25;
		public const short TB45 = 26;
		public const short CI45 = 27;
		public const short KS3000 = 28;
		public const short KS3010 = 29;
		public const short ISM101 = 30;
		public const short IDL100 = 31;
		public const short e_bloxx_A1_1 = 32;
		public const short e_bloxx_A4_1 = 33;
		public const short e_bloxx_D1_1 = 34;
		public const short e_bloxx_A6_2CF = 35;
		public const short MODBUSTCPIP = 36;
		public const short MODBUSPBK = 37;
		public const short KS800 = 38;
		public const short KS816 = 39;
		public const short KS98_1 = 40;
		public const short KS108 = 41;
		public const short RM200 = 42;
	} //class DEVICETYPE
}

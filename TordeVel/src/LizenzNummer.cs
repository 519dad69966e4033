/*
 * Validates numeric license numbers for several software types by unpacking bit fields from a
 * 32-bit value, and also builds and unpacks 8-byte codes that interleave 32 code bits with 32 time
 * bits. ValidateLicenseNo is the entry point; ValidateLicNo first asks CheckForSpecialLicNo
 * whether the number matches a fixed code derived from a hex string via GetBytesFromHexString and
 * ExtractLicenseNo, or, for BLUEEDIT, asks the native Licenc2E.dll check dialog. The software type
 * and culture string set in the constructor are the only shared state and choose the per-type
 * branches. Results are small codes: 0 invalid, 1 runtime, 4 demo or limited, 99 for the default
 * number.
 */
using System;
using System.Collections;
using System.Text;
using System.Runtime.InteropServices;

namespace TordeVel
{
    /// <summary>
    /// LizenzNummer ist die Klasse, welche alle Funktionen für das prüfen 
    /// der Lizenznummer beinhaltet
    /// </summary>
	[ComVisible(false)]
    public class LizenzNummer
    {
        /// <summary>
        /// Values of the 5-bit option field (bits 4 to 8) that ValidateLicNo compares per software
        /// type; BLUEEDIT is not compared anywhere in this class.
        /// </summary>
        const byte SERVERPMA = 1;
        const byte SERVERW = 2;
        const byte VISUandSERVER = 3;
        const byte DEMO = 4;
        const byte DIFFUSION = 5;
        const byte SERVERNICE = 6;
        const byte VISUNICE = 7;
        const byte BLUEEDIT = 255;


        /// <summary>
        /// Status bits returned by LicenseCheckDialog; CheckRENNEDORLicense tests them as flags, so
        /// a status can combine several, e.g. 6 means limited and expired.
        /// </summary>
        const short RENNEDOR_LICENSE_OK = 0;
        const short RENNEDOR_LICENSE_INTERNAL = 1;
        const short RENNEDOR_LICENSE_LIMITED = 2;
        const short RENNEDOR_LICENSE_EXPIRED = 4;
        const short RENNEDOR_LICENSE_INVALID = 8;
        const short RENNEDOR_LICENSE_NOTFOUND = 16;

        /// <summary>
        /// Importieren der Lizenzdialoge aus der Licenc2E.dll
        /// </summary>
		[DllImport("Licenc2E.dll")]
		private static extern short LicenseCheckDialog(UInt32 hinstApplication, IntPtr hwndParent, short Language, short ProductCode, byte[] lpszName, short Mask);

		/// <summary>
		/// Native info dialog used by ShowRennedorLicense; the product code passed is the same 32
		/// used by the check dialog.
		/// </summary>
		[DllImport("Licenc2E.dll")]
		private static extern short LicenseInfoDialog(UInt32 hinstApplication, IntPtr hwndParent, short Language, short ProductCode);

		/// <summary>
		/// Compared against fixed strings such as "MSIOPCSERVER" in both validation methods; an
		/// unlisted value skips all per-type rules.
		/// </summary>
		private string m_szSoftwareType = "";
		private string m_CultureString = "de";

		/// <summary>
		/// Both values are stored unchecked; a null culture string makes the dialog methods throw
		/// when they call ToUpper on it.
		/// </summary>
		public LizenzNummer(string szSoftwareType, string CultureString)
		{
			m_szSoftwareType = szSoftwareType;
			m_CultureString = CultureString;
		}

		/// <summary>
		/// Shows the native license info dialog with no parent window and returns its status
		/// unchanged.
		/// </summary>
		public short ShowRennedorLicense()
		{
			UInt32 hInstance;
			IntPtr hParent;
			short LangKey;
            short prodCode = 32;

			IntPtr intPtr = new IntPtr();
			// A default IntPtr is zero, so the instance handle passed is always 0.
			hInstance = Convert.ToUInt32(intPtr.ToInt32());

			hParent = new IntPtr();
			hParent = IntPtr.Zero;
			LangKey = 0; //0=deutsch,1=englisch,2=französisch
			// Any culture string without "DE" in it, case-insensitive, selects English (1);
			// otherwise German (0).
			if (m_CultureString.ToUpper().IndexOf("DE") == -1)
				LangKey = 1;

            

			return LicenseInfoDialog(hInstance, hParent, LangKey, prodCode);
		}

		//Diese Methode holt das Datum und die Zeit vom PC und trägt es im Bereich der Lizenznummer ein
		public byte[] MakeLicenseNo(UInt32 uiLicCode)
		{
			// Builds an 8-byte code by interleaving the 32 bits of uiLicCode with the low 32 bits
			// of the current tick count; ExtractLicenseNo undoes the interleaving.
			byte[] licCodeBytes = System.BitConverter.GetBytes(uiLicCode);
						
			DateTime dtNow = DateTime.Now;
			
			// Keeps only the low 32 bits of the ticks, so the time part wraps quickly and carries
			// no full date.
			uint iTicks = (UInt32) dtNow.Ticks & 0x00000000ffffffff;
            byte[] timeBytes = BitConverter.GetBytes(iTicks);

			BitArray licCodeBitArray = new BitArray(licCodeBytes);
			BitArray timeBitArray = new BitArray(timeBytes);

			// The two length tables each sum to 32, so the five rounds fill exactly 64 bits.
			BitArray licenseBits = new BitArray(64, false);

			int licArrayIndex = 0;
			int timeArrayIndex = 0;
			int licenseArrayIndex = 0;

			// Despite the names, ticksLength counts code bits and licCodeLength counts time bits
			// per round; e.g. round 0 writes code bits 0-2 to positions 0-2, then time bits 0-2 to
			// positions 3-5, and round 1 writes code bits 3-6 to positions 6-9. The same tables
			// must be used in ExtractLicenseNo and CheckIfExpired.
			int[] ticksLength = new int[5]{3,4,10,9,6};
			int[] licCodeLength = new int[5]{3,10,6,9,4};

			// The extra bounds only guard against the tables being shorter than five entries.
			for (int loopNo = 0; ((loopNo < 5) && (loopNo < ticksLength.Length) && (loopNo < licCodeLength.Length)); loopNo++)
			{
				for (int tempCounter = 0; tempCounter < ticksLength[loopNo]; tempCounter++)
				{
					licenseBits.Set(licenseArrayIndex, licCodeBitArray.Get(licArrayIndex));
					licenseArrayIndex++;
					licArrayIndex++;
				}

				for (int tempCounter = 0; tempCounter < licCodeLength[loopNo]; tempCounter++)
				{
					licenseBits.Set(licenseArrayIndex, timeBitArray.Get(timeArrayIndex));
					licenseArrayIndex++;
					timeArrayIndex++;
				}
			}

			// BitArray.CopyTo packs bit 0 into the low bit of byte 0, matching how the input
			// BitArrays were built from bytes.
			byte [] licenseBytes = new byte[8];
			licenseBits.CopyTo(licenseBytes, 0);

			return licenseBytes;
		}

		//Diese Methode extrahiert den echten Lizenzcode aus der HexadezimalenZahl
		public void ExtractLicenseNo(byte [] bytesLicenseCode, ref uint uiLicenseNo)
		{
			BitArray licenseBits = new BitArray(32, false);
			BitArray bitsForTimeConversion = new BitArray(32, false);

			// Needs at least 8 bytes, since the five rounds read positions 0 to 63; a shorter
			// array makes BitArray.Get throw, and bytes past the eighth are ignored.
			BitArray bitsForCodeConversion = new BitArray(bytesLicenseCode);

			int timeArrayIndex = 0;
			int licArrayIndex = 0;
			int licenseArrayIndex = 0;

			int[] ticksLength = new int[5]{3,4,10,9,6};
			int[] licCodeLength = new int[5]{3,10,6,9,4};

			uint uiTicks = 0;

			// The loop limit of 8 is capped by the five-entry tables, so exactly five rounds run,
			// mirroring MakeLicenseNo.
			for (int loopNo = 0; ((loopNo < 8) && (loopNo < ticksLength.Length) && (loopNo < licCodeLength.Length)); loopNo++)
			{
				for (int tempCounter = 0; tempCounter < ticksLength[loopNo]; tempCounter++)
				{
					licenseBits.Set(licArrayIndex, bitsForCodeConversion.Get(licenseArrayIndex));
					licenseArrayIndex++;
					licArrayIndex++;
				}

				for (int tempCounter = 0; tempCounter < licCodeLength[loopNo]; tempCounter++)
				{
					bitsForTimeConversion.Set(timeArrayIndex, bitsForCodeConversion.Get(licenseArrayIndex));
					licenseArrayIndex++;
					timeArrayIndex++;
				}
			}
			
			byte [] licCodeBytes = new byte[4];
			licenseBits.CopyTo(licCodeBytes, 0);
			// BitConverter uses the machine byte order, the same order MakeLicenseNo used when
			// splitting the code into bits.
			uiLicenseNo = System.BitConverter.ToUInt32(licCodeBytes, 0);

			licCodeBytes = new byte[4];
			bitsForTimeConversion.CopyTo(licCodeBytes, 0);
            uiTicks = System.BitConverter.ToUInt32(licCodeBytes, 0);
		}

		
		//Überprüfen ob das Ticks älter als 30 Tage ist
		public bool CheckIfExpired(byte [] bytesLicenseCode, ref uint uiRemainingDays)
		{
			// Unpacks the time bits the same way as ExtractLicenseNo, but reads them as a packed
			// date instead of ticks; returns true with the days left only while the date lies 0 to
			// 30 days in the past.
			BitArray licenseBits = new BitArray(32, false);
			BitArray bitsForTimeConversion = new BitArray(32, false);

			BitArray bitsForCodeConversion = new BitArray(bytesLicenseCode);

			int timeArrayIndex = 0;
			int licArrayIndex = 0;
			int licenseArrayIndex = 0;

			int[] ticksLength = new int[5]{3,4,10,9,6};
			int[] licCodeLength = new int[5]{3,10,6,9,4};

			uint uiTicks = 0;

			for (int loopNo = 0; ((loopNo < 8) && (loopNo < ticksLength.Length) && (loopNo < licCodeLength.Length)); loopNo++)
			{
				for (int tempCounter = 0; tempCounter < ticksLength[loopNo]; tempCounter++)
				{
					licenseBits.Set(licArrayIndex, bitsForCodeConversion.Get(licenseArrayIndex));
					licenseArrayIndex++;
					licArrayIndex++;
				}

				for (int tempCounter = 0; tempCounter < licCodeLength[loopNo]; tempCounter++)
				{
					bitsForTimeConversion.Set(timeArrayIndex, bitsForCodeConversion.Get(licenseArrayIndex));
					licenseArrayIndex++;
					timeArrayIndex++;
				}
			}
			
			byte [] licCodeBytes = new byte[4];
			licenseBits.CopyTo(licCodeBytes, 0);
            licCodeBytes = new byte[4];
			bitsForTimeConversion.CopyTo(licCodeBytes, 0);
			// The 32 time bits are read as low 16 bits year, bits 16-23 month and bits 24-31 day.
			uiTicks = System.BitConverter.ToUInt32(licCodeBytes, 0);
			
			//Konvertieren in DateTime
			int iYear = (int)uiTicks & 0x0000FFFF;
			int iMonth = ((int)uiTicks & 0x00FF0000) >>16;
			int iDay = (int)((uiTicks & 0xFF000000) >>24);

			// A month outside 1-12, a day not in that month, or year 0 makes this constructor
			// throw ArgumentOutOfRangeException.
			DateTime dtExpired = new DateTime(iYear, iMonth, iDay);
			DateTime dtNow = DateTime.Now;

			// A date still in the future counts as not expired but also reports 0 days left.
			if (dtNow < dtExpired)
			{
				uiRemainingDays = 0;
				return false;
			}

			// Example: a date 10 days back gives Days = 10 and 20 remaining days; 31 or more days
			// falls through to 0 and false.
			TimeSpan tsDifference = dtNow.Subtract(dtExpired);
			if (tsDifference.Days >= 0 && tsDifference.Days <= 30)
			{
				//30 Tage Testlizenz oder das Licenscheck.DLL vom RENNEDOR noch nicht installiert oder von User umgangen
				uiRemainingDays = (uint) (30 - tsDifference.Days);
				return true;
			}

			uiRemainingDays = 0;
			return false;
		}

		public byte[] GetBytesFromHexString(string strVal)
		{
			// Parses hex text two characters per byte; an odd trailing character is dropped and a
			// null string throws on ToUpper.
			ASCIIEncoding asciiEncoding = new ASCIIEncoding();
			string upperString = strVal.ToUpper();

			byte[] inputBytes = asciiEncoding.GetBytes(upperString);

			// Output length is half the input length rounded down, so "ABC" gives one byte.
			byte[] hexBytes = new byte[inputBytes.Length/2];

			byte tempCode;

			for (int j=0,i=0; i<hexBytes.Length; i++)
			{
				for (int counter = 0; ((j <= inputBytes.Length-1)&&(counter < 2)); counter++, j++)
				{
					// ASCII 48-57 are '0'-'9' mapping to 0-9; after ToUpper, 65-70 are 'A'-'F'
					// mapping to 10-15.
					if (inputBytes[j] >= 48 && inputBytes[j] <= 57)
					{
						tempCode = (byte) (inputBytes[j] - 48);
					}
					else if (inputBytes[j] >= 65 && inputBytes[j] <= 70)
					{
						tempCode = (byte) (inputBytes[j] - 55);
					}
					else 
					{
						// The break skips the j increment, so j stays on the bad character and
						// every later output byte also stops there and stays 0.
						break;
					}

					// Shifts in one nibble per character; e.g. "1A" gives 1, then 1*16+10 = 26.
					hexBytes[i] = (byte)((hexBytes[i]*16) + tempCode);
				}			

			}

			return hexBytes;

		}



        /// <summary>
        /// Überprüfen der Lizenznummer mit einer BlueVisuLicenz
        ///       
        /// DEMOLIZENZNUMMERN :
        /// DEMO                            = 17F4 (alt 167F)
        /// DEMO MIT MEHREREN ZUSATZEN      = 18F4 (alt 187F)
        /// DEMO MIT EINEM ZUSATZ           = 10F4 (alt 107F)
        /// 
        /// RUNTIME MIT 128 PUNKTEN 1 YEAR  = 2871        
        /// RUNTIME+VISUMASTER 128P 1 YEAR  = 3871
        /// RUNTIME EINZELSTATION           = 222F
        /// RUNTIME&VISU EINZELSTATION      = 322F
        /// VISUMASTER                      = 1041
        /// VISUMASTER ALLE ZUSAETZE UNLIMITED = 1871
        /// </summary>
        /// <param name="uiLicenseNo">die eingegebene Lizenznummer</param>
        /// <param name="usMaxItems">die maximale überwachte Anzahl der Punkte</param>
        /// <returns>
        /// 		Flags                               Return-Code
		///		invalid license number			    0
		///		runtime license					    1
        ///
		///		demo license mit Zusaetze				4  note: Zusaetze,Addon1,Addon2 buchstaeblich Addon
		///		demo license ohne Zusaetze				8  note: bytLicOptionen auf 32
		///    ggf. ins File schreiben
        /// </returns>
        public short ValidateLicenseNo(UInt32 uiLicenseNo, ref UInt16 usMaxItems, ref byte bOptionen)
        {
            // Numeric overload; goes straight to the shared validation.
            return ValidateLicNo(uiLicenseNo, ref usMaxItems, ref bOptionen);
        }
        public short ValidateLicenseNo(string sLicenseNo, ref UInt16 usMaxItems, ref byte bOptionen)
        {
            UInt32 uiLicenseNo = 0;

            // The first character is tested on the untrimmed string, so leading blanks return 0;
            // char.IsNumber also accepts non-ASCII digits.
            if (sLicenseNo == null || sLicenseNo.Trim().Length <= 0 || !char.IsNumber(sLicenseNo, 0))
            {
                return 0;
            }

            // Later characters are not checked first, so non-digit text or a value above
            // UInt32.MaxValue makes Convert throw instead of returning 0.
            uiLicenseNo = Convert.ToUInt32(sLicenseNo, 10);

            return ValidateLicNo(uiLicenseNo, ref usMaxItems, ref bOptionen);
        }



        /// <summary>
        /// Überprüfen der Lizenznummer
        /// </summary>
        /// <param name="uiLicenseNo">die eingegebene Lizenznummer</param>
        /// <param name="usMaxItems">die maximale überwachte Anzahl der Punkte</param>
        /// <returns>
        /// 		Flags                               Return-Code
		///		invalid license number			    0
		///		runtime license					    1
		///		demo license mit Zusaetze				4  note: Zusaetze,Addon1,Addon2 buchstaeblich Addon
		///		demo license ohne Zusaetze				8  note: bytLicOptionen auf 32
		///    ggf. ins File schreiben
        /// </returns>
		private short ValidateLicNo(UInt32 uiLicenseNo, ref UInt16 usMaxItems, ref byte bOptionen)
        {
			UInt32 uiTempLicNo = uiLicenseNo;
			// The low 4 bits must be 1 for a normal number; the special check below runs before
			// this is tested.
			byte bLicType = (byte)(uiLicenseNo & 0x0000000F);

			//check if special license or Demo
			short iSpecialLicenseType = CheckForSpecialLicNo(uiLicenseNo, ref usMaxItems, ref bOptionen);
			//Specials first
			if (iSpecialLicenseType > 0)
			{
                // 9999 is the "not licensed" result of CheckRENNEDORLicense and maps to invalid;
                // 1, 4 and 99 are returned as they are.
                if (iSpecialLicenseType == 9999)
                {
                    return (0);
                }

				return(iSpecialLicenseType);
			}

			// Overwrites the 16 set by CheckForSpecialLicNo, so any invalid result below leaves
			// 32.
			usMaxItems = 32;
			
            //check nur noch normale 128-Punkte Lizenznummern
			if (bLicType != 1)
			{
				return(0);
			}

			// zunächst ersten 4 Bits ausblenden
			uiTempLicNo  >>= 4;

			//next 5 Bits (Runtime od Visu?)
			byte bLicOption = (byte)(uiTempLicNo & 0x0000001F);

			//Punktezahl extrahieren
			uiTempLicNo >>= 5;
			// Example: 33620001 is 1 | 2<<4 | 128<<9 | 1<<25, giving type 1, option 2 (SERVERW),
			// 128 points and top field 1; as "MSIOPCSERVER" it returns 1 with usMaxItems 128.
			ushort usMaxItemsTemp = (ushort)(uiTempLicNo & 0x0000FFFF);

			//letzte Stelle: Planner od OPC-Server od Nice-Server
			uiTempLicNo >>= 16;
			// Bits 25-31; the mask keeps 7 bits, which is all that remain after the shifts.
			byte bLicTypeTemp = (byte)(uiTempLicNo & 0x0000007F);

			// Each known software type allows only certain option values and a top-field rule; an
			// unlisted type skips straight to the demo check, so any option passes there.
			if (m_szSoftwareType == "MSIOPCSERVER_RENNEDOR")
			{
				if (bLicOption == SERVERPMA || bLicOption == DEMO)
				{
					// SERVERPMA needs exactly 0x1000 or 10000 points, while DEMO may have any
					// count; both need the top field to equal 1.
					if (usMaxItemsTemp != 0x1000 && usMaxItemsTemp != 10000)
					{
						if (bLicOption == SERVERPMA)
							return (0);
					}

					if (bLicTypeTemp != 1)
						return (0);
				}
				else
				{
					return (0);
				}
			}
			else if (m_szSoftwareType == "MSIOPCSERVER")
			{
				// bOptionen is not set for either OPC server type and stays 0 from
				// CheckForSpecialLicNo.
				if (bLicOption == SERVERW || bLicOption == DEMO)
				{
					if (bLicTypeTemp == 0)
						return (0);
				}
				else
				{
					return (0);
				}
			}
			else if (m_szSoftwareType == "PELRAVEL-NICE-SERVER")
			{
				// For the Nice and Melretro types the top field must be nonzero and is passed back
				// as the options.
				if (bLicOption == SERVERNICE || bLicOption == VISUandSERVER || bLicOption == DEMO)
				{
					//do nothing
				}
				else
				{
					return (0);
				}

				if (bLicTypeTemp == 0)
					return (0);

				bOptionen = bLicTypeTemp;
			}
            else if (m_szSoftwareType == "PELRAVEL-NICE")
            {
                if (bLicOption == VISUandSERVER || bLicOption == VISUNICE || bLicOption == DEMO)
                {
                    //do nothing
                }
                else
                {
                    return (0);
                }

                if (bLicTypeTemp == 0)
                    return (0);

                bOptionen = bLicTypeTemp;
			}
            else if (m_szSoftwareType == "MSIMELRETRO")
			{
                if (bLicOption == DIFFUSION || bLicOption == DEMO)
				{
					//do nothing
				}
				else
				{
					return (0);
				}

				if (bLicTypeTemp == 0)
					return (0);
				bOptionen = bLicTypeTemp;
			}
			else if (m_szSoftwareType == "BLUEEDIT")
			{
				return(0);
			}

            //Check ob Demolizenz (ZB 18F4)
            if (bLicOption == DEMO)
            {
                // Demo point counts are clamped: 5000 gives 128, 5 gives 12, and 500 stays 500.
                if (usMaxItemsTemp > 1000)
                    usMaxItems = 128;
                else if (usMaxItemsTemp < 12)
                    usMaxItems = 12;
                else
                    usMaxItems = usMaxItemsTemp;
                return (4);
            }

            // A normal license grants exactly the encoded point count, which may be 0.
            usMaxItems = usMaxItemsTemp;

            return (1);
        }
        /// <summary>
        /// Überprüfen, ob spezielle Lizenznummer vorliegt
        /// </summary>
        /// <param name="uiLicenseNo">die eingegebene Lizenznummer</param>
        /// <param name="usMaxItems">die maximale überwachte Anzahl der Punkte</param>
        /// <returns>
        /// 		Flags                               Return-Code
		///		invalid license number			    0
		///		runtime license					    1
        ///		evaluation license          			99	
        ///		demo license mit Zusaetze				4  note: Zusaetze,Addon1,Addon2 buchstaeblich Addon
		///    ggf. ins File schreiben
        /// </returns>
        private short CheckForSpecialLicNo(UInt32 uiLicenseNo, ref UInt16 usMaxItems, ref byte bOptionen)
        {
            // Outputs are reset first, so callers always get 16 points and no options unless a
            // match sets them.
            UInt32 uiLicCode = 0;
            usMaxItems = 16;
			bOptionen = 0;

			//PELRAVELDummy   99EA0304080088FF
			//Dummy      9999 9999 9999 9999
			byte[] cPELRAVELDumValBytes;

			if (m_szSoftwareType == "MSIMELRETRO")
			{
				// The fixed hex strings are 16 characters, giving the 8 bytes ExtractLicenseNo
				// needs; only the 32 code bits are compared with the number.
				cPELRAVELDumValBytes = GetBytesFromHexString("99EA0304080088FF");
				ExtractLicenseNo(cPELRAVELDumValBytes, ref uiLicCode);

				if (uiLicenseNo == uiLicCode)
				{
				    bOptionen = DEMO;
					// A match makes ValidateLicNo return 1 with the 16 points set above; 99 is
					// passed through unchanged.
					return(1);
				}

				//Check auf "9999999999999999" LINT-Default-Licence
                cPELRAVELDumValBytes = GetBytesFromHexString("9999999999999999");
				ExtractLicenseNo(cPELRAVELDumValBytes, ref uiLicCode);

				if (uiLicenseNo == uiLicCode)
				{
					bOptionen = DEMO;
					return 99;				
				}
			}
			else if (m_szSoftwareType == "MSIOPCSERVER_RENNEDOR")
			{
				cPELRAVELDumValBytes = GetBytesFromHexString("99EA0304080088FF");
				ExtractLicenseNo(cPELRAVELDumValBytes, ref uiLicCode);

				if (uiLicenseNo == uiLicCode)
					return(1);
			}
			else if (m_szSoftwareType == "MSIOPCSERVER")
			{
				cPELRAVELDumValBytes = GetBytesFromHexString("99EA0304080088FF");
				ExtractLicenseNo(cPELRAVELDumValBytes, ref uiLicCode);

				if (uiLicenseNo == uiLicCode)
					return(1);

				//Check auf "9999999999999999" LINT-Default-Licence
				cPELRAVELDumValBytes = GetBytesFromHexString("9999999999999999");
				ExtractLicenseNo(cPELRAVELDumValBytes, ref uiLicCode);

				if (uiLicenseNo == uiLicCode)
				{
					usMaxItems = 1024;
					return 99;				
				}
			}
			else if (m_szSoftwareType == "PELRAVEL-NICE-SERVER")
			{
                cPELRAVELDumValBytes = GetBytesFromHexString("99EA0304080088FF");
                ExtractLicenseNo(cPELRAVELDumValBytes, ref uiLicCode);

                if (uiLicenseNo == uiLicCode)
                    return (1);

				//Check auf "9999999999999999" LINT-Default-Licence
				cPELRAVELDumValBytes = GetBytesFromHexString("9999999999999999");
				ExtractLicenseNo(cPELRAVELDumValBytes, ref uiLicCode);

				if (uiLicenseNo == uiLicCode)
				{
					usMaxItems = 1024;
					return 99;				
				}
			}
            else if (m_szSoftwareType == "PELRAVEL-NICE")
			{
                cPELRAVELDumValBytes = GetBytesFromHexString("99EA0304080088FF");
				ExtractLicenseNo(cPELRAVELDumValBytes, ref uiLicCode);

				if (uiLicenseNo == uiLicCode)
                {
                    bOptionen = DEMO;
					return 1;
                }

				//Check auf "9999999999999999" LINT-Default-Licence
				cPELRAVELDumValBytes = GetBytesFromHexString("9999999999999999");
				ExtractLicenseNo(cPELRAVELDumValBytes, ref uiLicCode);

				if (uiLicenseNo == uiLicCode)
				{
				    bOptionen = DEMO;
					usMaxItems = 1024;
					return 99;				
				}
			}
			else if (m_szSoftwareType == "BLUEEDIT")
			{
				// BLUEEDIT ignores the number and relies on the native check; only a full license
				// raises the points to 1024.
				short iRetVal = CheckRENNEDORLicense();
				if (iRetVal == 1)
					usMaxItems = 1024;
				return iRetVal;
			}


            return (0);
        }

		public short CheckRENNEDORLicense()
		{
			UInt32 hInstance;
			IntPtr hParent;
			short  LangKey;
			short ProductCode = 32;

			IntPtr intPtr = new IntPtr();

			// IntPtr.ToInt32 of a zero pointer is 0, so hInstance is 0 here too.
			hInstance = Convert.ToUInt32(intPtr.ToInt32());
            hParent = new IntPtr();
            hParent = System.IntPtr.Zero;
			
			LangKey = 0; //0=deutsch,1=englisch,2=französisch

			// The licensee name is passed as ASCII bytes without a trailing zero byte.
			string szLicensee = "BlueEdit";

			ASCIIEncoding asciiEncoding;
            byte[] cLicenseeBytes;			
            asciiEncoding = new ASCIIEncoding();            
			cLicenseeBytes = asciiEncoding.GetBytes(szLicensee);			

			// Same language rule as ShowRennedorLicense: no "DE" in the culture string means
			// English.
			if (m_CultureString.ToUpper().IndexOf("DE") == -1)
				LangKey = 1;

            // A mask of -1 sets all bits; the parent window is always zero.
            short status = LicenseCheckDialog(hInstance, IntPtr.Zero, LangKey, ProductCode, cLicenseeBytes, (short) -1);

            // Example: status 2 gives 4, status 6 (limited and expired) and status 8 give 9999,
            // and statuses 0 or 1 give 1.
            if (status == RENNEDOR_LICENSE_OK || status == RENNEDOR_LICENSE_INTERNAL)
            {
                return (1);
            }
            else if ((status & RENNEDOR_LICENSE_LIMITED) != 0 && (status & RENNEDOR_LICENSE_EXPIRED) != RENNEDOR_LICENSE_EXPIRED)
            {
                return (4);
            }
            else
            {
                return (9999);
            }
		}
	}
}

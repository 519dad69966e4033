/*
 * Drives field devices over a serial or TCP line through a native DLL. The caller sets line
 * parameters, opens the line with OpenComport, calls ReadData or WriteData with arrays of item
 * descriptors, and ends with CloseComport. m_Hline holds the line handle shared by all calls; -1
 * means no open line, and reading, writing and closing refuse to run in that state. ReadData picks
 * a reader from the first item's device type, code and access mode, which either fetches one whole
 * block and picks values by position or reads item by item. Function-block data passes through
 * fixed-offset byte buffers converted by the Copy helpers.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace SytaLin
{
	/// <summary>Summary description for ISO1745.</summary>
	
	[ComVisible(false)]public class ISO1745
	{
	#region Kills	
		/// <summary>
		/// Sizes of the real and integer arrays in a function block. They fix the byte layout used
		/// by the Copy helpers: 4 header bytes, 100 floats, 2 bytes, then 100 shorts, 606 bytes in
		/// all.
		/// </summary>
		public const short ICS_FB_MAX_REAL = 100;
		public const short ICS_FB_MAX_INT = 100;

		/// <summary>
		/// Block 0 carries 7 reals after its state bytes. ReadBlock0 adds two state values in
		/// front, which gives the 9 addressable positions of BLOCK_NR_REAL.
		/// </summary>
		public const short BLOCK_0_NR_REAL = 7;
		public const short BLOCK_NR_REAL = 9;

		/// <summary>
		/// Values of an item's Float_Int field, selecting whether its pos indexes data_real or
		/// data_int of a function block.
		/// </summary>
		public const byte IN_FLOAT_ARRAY = 0;
		public const byte IN_INT_ARRAY = 1;
        
		/// <summary>
		/// Access modes passed as Zugriff. The read modes select a reader in ReadData, and the
		/// write modes select a branch in WriteData; any other value makes WriteData return OK
		/// without touching the device.
		/// </summary>
		public const short SINGLEREAD = 0;
		public const short BLOCKREAD = 1;
		public const short BLOCK0READ = 2;
		public const short ALIFBREAD = 3;
		public const short PBREAD = 4;
		
		public const short ALIREALWRITE = 5;
		public const short ALIFBWRITE = 6;
		public const short PBWRITE = 7;

		public const short ALIDIR = 8;

		/// <summary>
		/// Values passed to the DLL as vod or channel. WriteData uses NO_VOD as the channel for
		/// devices addressed without a channel.
		/// </summary>
		public const short NO_VOD = -1;
		public const short NO_VOD_KS = -2;
		public const short OD_KSX = 0;
		public const short OD_DIG380 = 10;
		public const short KS_DEV = -1; 
		// Kon-Station-Blocktyp
		public const byte KSX_PAR = 198;
		/// <summary>
		/// A function block of this type makes WriteData wrap the block write in writes of 1 and 0
		/// to the WRITE_KON_PAR code.
		/// </summary>
		public const byte KSX_KON = 199;
		// ASCII-Control-Charakters
		private const byte STX = 2;
		private const byte ETX = 3;
		private const byte EOT = 4;
		private const byte ENQ = 5;
		private const byte ACK = 6;
		private const byte NAK = 21;
		
	#endregion


	#region Variablen
		/// <summary>
		/// Handle returned by the DLL open calls. It is -1 whenever no line is open, and every
		/// read, write and close checks it first.
		/// </summary>
		public short m_LineId;
		public short m_Hline;
		public short m_Baud;
		public short m_NoBits;
		public short m_Retries;
		public short m_Timeout;
		
		/// <summary>
		/// Dotted address passed to the Ethernet open; SetTcpIpParameter strips leading zeros from
		/// each octet before storing it.
		/// </summary>
		public string m_szIpAddress;
		public ushort m_usTcpPort;

		public bool m_bRegistryDone;
	#endregion


	#region API-Deklaration

		[DllImport("dch32dll.dll")]
		private static extern short dll_mpci_open(short line_id, short baud, short nr_bits, short retries, short time_out, ref short h_line);
		[DllImport("dch32dll.dll")]
		private static extern short dll_mpci_openEthernet(string szIPAddress, ushort usTcpPort, short retries, short time_out, short nType, ref short p_h_line);
		[DllImport("dch32dll.dll")]
		private static extern short dll_mpci_close(short h_line);
		[DllImport("dch32dll.dll")]
		private static extern short dll_set_DTR_RTS(short line_id, short bDTR, short bRTS);
		
		[DllImport("dch32dll.dll")]
		private static extern short dll_ali_block_0_read(short h_line, short address, short channel, ref byte p_v_bl_read, short vod);
		[DllImport("dch32dll.dll")]
		private static extern short dll_ali_block_real_read(short h_line, short address, short channel, short code, ref float p_v_block_read, short vod);
		[DllImport("dch32dll.dll")]
		private static extern short dll_ali_dir(short h_line, short max_length, ref byte p_msg_in, byte[] p_msg_out, ref short p_rtn_length);
		[DllImport("dch32dll.dll")]
		private static extern short dll_ali_fb_read(short h_line, short address, short channel, ref byte p_v_fb_read);
		[DllImport("dch32dll.dll")]
		private static extern short dll_ali_fb_write(short h_line, short address, short channel, ref byte p_v_fb_write);
		[DllImport("dch32dll.dll")]
		private static extern short dll_ali_real_read(short h_line, short address, short channel, short code, ref float p_v_real_read, short vod);
		[DllImport("dch32dll.dll")]
		private static extern short dll_ali_real_write(short h_line, short address, short channel, short code, float v_real_write, short vod);
		[DllImport("dch32dll.dll")]
		private static extern short dll_GetVersionString(ref byte retBuffer, short maxChar);

	#endregion

	#region Constructor
		public ISO1745()
		{
			m_Hline = -1;
			m_LineId = 0;
			m_Baud = 9600;
			m_NoBits = 7;
			m_Retries = 2;
			m_Timeout = 1000;
			m_szIpAddress = "000.000.000.000";
			m_usTcpPort = 5201;
			m_bRegistryDone = false;

		}
	#endregion


	#region Funktionen
		/// <summary>
		/// Only stores the settings, which take effect on the next OpenComport. The handle is reset
		/// to -1 without closing, so a line that is already open should be closed first or its
		/// handle is lost.
		/// </summary>
		public void SetComParameter(short LineId, short Baud, short NoBits, short Retries, short TimeOut)
		{
			m_Hline = -1;
			m_LineId = LineId;
			m_Baud = Baud;
			m_NoBits = NoBits;
			m_Retries = Retries;
			m_Timeout = TimeOut;
		}
			
		public void SetTcpIpParameter(string szIpAddress, ushort usTcpPort)
		{
			//Check IP-Address
			string[] szOctets = szIpAddress.Split('.');
			for (int i = 0; i < szOctets.Length; i++)
			{
				szOctets[i] = szOctets[i].TrimStart('0');
				if (szOctets[i].Length == 0)
					szOctets[i] = "0";
			}
			string szCheckIp = string.Join(".", szOctets);
			m_szIpAddress = szCheckIp;
			m_usTcpPort = usTcpPort;
		}


		/// <summary>
		/// sPortType 0 opens a serial line with the stored COM settings, and 1 opens a TCP line
		/// with the stored address and port. Any other value gives ERROR.TYPDEF. The DLL writes the
		/// handle straight into m_Hline.
		/// </summary>
		public long OpenComport(short sPortType)
		{
			long ret = 0;
			switch(sPortType)
			{
				case 0:
					ret = dll_mpci_open(m_LineId, m_Baud, m_NoBits, m_Retries, m_Timeout, ref m_Hline);
					break;
				case 1:
					// The fixed 1 is passed as the DLL's connection type argument.
					ret = dll_mpci_openEthernet(m_szIpAddress,m_usTcpPort,m_Retries,m_Timeout,(short)1, ref m_Hline);
					break;
				default:
					ret = (long)ERROR.TYPDEF;
					break;
			}

			// Any non-zero result, including TYPDEF, leaves the handle at -1, so later reads and
			// writes return LINEBAD instead of using a half-open line.
			if(ret != 0)
			{
				m_Hline = -1;
			}
			return ret;
		}


		/// <summary>
		/// Asks the DLL for at most 200 characters into a 1024-byte buffer. A positive return is
		/// taken as the character count, and each byte maps to the char with the same code. A zero
		/// or negative return gives an empty string.
		/// </summary>
		public string GetVersion()
		{
			string equipmentReport_returnvalue = "";
			byte[] retBuffer = new byte[1024];
			short ret = dll_GetVersionString(ref retBuffer[0], 200);
			if(ret > 0)
			{
				char[] zeichen = new Char[ret];
				for(int i = 0; i < ret; i++)
				{
					zeichen[i] = Convert.ToChar(retBuffer[i]);
				}
				equipmentReport_returnvalue = new string(zeichen,0,ret);
			}
			return equipmentReport_returnvalue;
		}




		/*********************************************************************/

		public long CloseComport()
		{
 			long		ret = 0;

			// Closing without an open line returns LINEBAD. After a real close the handle is reset
			// to -1 whatever the DLL returned, so the line counts as closed even if the close
			// failed.
			if (m_Hline < 0)
				return (long)ERROR.LINEBAD; 

 			ret = dll_mpci_close (m_Hline);			
			m_Hline = -1;
			return ret;
		}

		/**
		 * read response message from DIR
		 * @param ISO1745READWRITE r structure with read params
		 * @param byte[] ret_in received data

		 * 
		 */
		/*********************************************************************/
		public long ReadAliDirData(ISO1745READWRITE r, ref byte[] msg_in)
		{
			/*
			 * p_msg_out structure																

			 ENQ	'K'		4 byte block addr         	X FbNr , FNr , Code					|<				
			 OD     C=0/1     Source  C=0/1 = ON/OFF                                            |
			 Blocknr Blocktyp                          7 Bit Block = dez.   70H,8,4Fh,41h A    |
			 ETX																	         -
			*/
			
			byte[] outMsg = new byte[256];
			// The request is built as a payload of 'K', block type 4, address, hex code, then fbNr
			// and fNr after commas, with a zero terminator. No ENQ or ETX bytes are written into
			// it. It must fit in the 256-byte work buffer.
			byte[] outBytes;

			int i = 0;
			outMsg[i++] = (byte)'K';	// Direktmodus
			outMsg[i++] = (byte)4;		// Blocktyp

			// Block-Adresse
			outBytes = IFCUTILS.GetBytesFromIntValue(r.addr);
			// A one-byte address is padded with a leading '0' byte so the address field is at
			// least two bytes long.
			if (outBytes.Length == 1)
			{
				outMsg[i++] = (byte)'0';
				outMsg[i++] = outBytes[0];
			}
			else
			{
				for (int j = 0;j < outBytes.Length;j++)
				{
					outMsg[i++] = outBytes[j]; // Blockadresse 
				}
			}

			// Lesecode
			outBytes = IFCUTILS.GetBytesFromHexValue(r.code);
			for (int j = 0;j < outBytes.Length;j++)
			{
				outMsg[i++] = outBytes[j]; // Hex-Lesecode 
			}

			// Frame-Adresse
			outMsg[i++] = (byte)',';		// FB-Nr , F-Nr		
			outBytes = IFCUTILS.GetBytesFromIntValue(r.fbNr);
			for (int j = 0;j < outBytes.Length;j++)
			{
				outMsg[i++] = outBytes[j];   // Blockadresse 
			}
			outMsg[i++] = 44;		// ','
			outBytes = IFCUTILS.GetBytesFromIntValue(r.fNr);
			for (int j = 0;j < outBytes.Length;j++)
			{
				outMsg[i++] = outBytes[j];   // Blockadresse 
			}

			// The trailing zero is counted in i+1, so the copy below keeps the terminator in the
			// exact-size message.
			outMsg[i] = 0;
 
			byte[] msgOut = new byte[i+1];
			for (int j = 0;j<=i;j++)
			{
				msgOut[j] = outMsg[j];
			}

			return AliDirReadWrite(ref msg_in, msgOut);
		}

		/// <summary>
		/// msg_in must be non-null, but only as a flag: it is replaced by a new array built from
		/// the 1024-byte response buffer and the length the DLL reports. The replacement also
		/// happens when the DLL result is non-zero, which is returned as is.
		/// </summary>
		public long AliDirReadWrite(ref byte[] msg_in, byte[] msg_out)
		{
			short		v_len	= 0;
			long		ret	= 0;

			if(msg_in == null)
				return (long)IFCERROR.TPARERR;

			byte[] in_data = new byte[1024];
			ret = dll_ali_dir(m_Hline, (short)in_data.Length, ref in_data[0], msg_out, ref v_len);
		
			msg_in = IFCUTILS.GetBytesFromByteArray(in_data,v_len);
			return	ret;
		}

		/*********************************************************************/
		public long ReadData(ISO1745READWRITE[] r, ref float[] retValues, short noValues, short Zugriff,bool bNoBitMask)
		{
			long ret;

			if (m_Hline < 0)
				return (long)ERROR.LINEBAD; 
			// Only the first item decides the reader, so every item in r is treated as belonging
			// to the same device and address. An empty r throws IndexOutOfRangeException.
			switch (r[0].devType)
			{
				case (short)DEVTYPE.KS40:
				case (short)DEVTYPE.KS45:
				case (short)DEVTYPE.KS90:
				case (short)DEVTYPE.KS40F:
					// KS-family devices read block 0 for codes below REALPARA, and otherwise read
					// like the D280 path.
					if (r[0].code < (short)CODE.REALPARA)
						ret = ReadDataKS40(r,ref retValues,noValues,Zugriff,bNoBitMask);
					else 
						ret = ReadDataD280(r,ref retValues, noValues,Zugriff,bNoBitMask);
					break;
				case (short)DEVTYPE.D12:
				case (short)DEVTYPE.D15:
					// On D12/D15, fbNr 0 means plain parameters: a block read with code up to 9
					// goes through block 0, and everything else goes through the D280 path. A
					// non-zero fbNr addresses a function block, read like KSX.
					if (r[0].fbNr == 0)
					{
						if (Zugriff == (short)ISO1745.BLOCKREAD)
						{
							if(r[0].code <= 9)
							{
								ret = ReadDataKS40(r,ref retValues,noValues,Zugriff,bNoBitMask);		
							}
							else
							{
								ret = ReadDataD280(r,ref retValues, noValues,Zugriff,bNoBitMask);
							}
						}
						else
							ret = ReadDataD280(r,ref retValues, noValues,Zugriff,bNoBitMask);
					}
					else
						ret = ReadDataKSX(r,ref retValues,noValues,Zugriff,bNoBitMask);
					break;
				case (short)DEVTYPE.D16:
					ret = ReadDataD280(r,ref retValues, noValues,Zugriff,bNoBitMask);
					break;
				case (short)DEVTYPE.DIG380:
					ret = ReadDataD380(r,ref retValues, noValues,Zugriff,bNoBitMask);
					break;
				default:
					ret = ReadDataKSX(r,ref retValues, noValues,Zugriff,bNoBitMask);
					break;
				
			}
			return	ret;
		}


		/*********************************************************************/
		private long ReadDataKSX(ISO1745READWRITE[] r, ref float[] retValues, short noValues, short Zugriff,bool bNoBitMask)
		{
			long ret = (long)RET_RESULT.L_DEVICE_PROBLEM;
			long ret2 = (long)RET_RESULT.L_DEVICE_PROBLEM;
	
			if (Zugriff == (short)ISO1745.ALIFBREAD)
				ret = ReadFbBlock(r,ref retValues, noValues,bNoBitMask);
			else if(Zugriff == (short)ISO1745.BLOCKREAD)
				ret = ReadBlock(r, ref retValues, noValues, (short)OD.OD_KSX,bNoBitMask);
			else
			{
				short channel = (short)FB_NR.NO_CHANNEL;

				for (short i = 0; i < noValues && i < r.Length; i++)
				{
					float retValue = 0F;

					// ret2 becomes OK only when item 0 is processed.
					if (i == 0)
					{
						ret2 = (long)RET_RESULT.L_GENERAL_OK;
					}

					// Kanalkonvertierung von FbNr, Fnr zu Channelnr.
					channel = (short)MAKECHANNEL((ushort)r[i].fbNr,(ushort)r[i].fNr);

					ret = ReadSingle(r[i],ref retValue, (short)OD.OD_KSX,bNoBitMask,channel);
					if(ret == (long)RET_RESULT.L_GENERAL_OK)
					{
						retValues[i] = retValue;
					}
					else
					{
						ret2 = ret;
					}

				}
				ret = ret2;
			}				
				
			return	ret;
		}

		/*********************************************************************/
		private long ReadDataKS40(ISO1745READWRITE[] r, ref float[] retValues, short noValues, short Zugriff,bool bNoBitMask)
		{
			long ret = (long)RET_RESULT.L_DEVICE_PROBLEM;

			if (Zugriff == (short)ISO1745.ALIFBREAD)
				ret = ReadFbBlock(r,ref retValues, noValues,bNoBitMask);
			else	
				ret = ReadBlock0(r,ref retValues, noValues,(short)ISO1745.NO_VOD_KS,bNoBitMask);	
			
			return	ret;
		}

		/*********************************************************************/
		/*********************************************************************/
		private long ReadDataD280(ISO1745READWRITE[] r, ref float[] retValues, short noValues, short Zugriff,bool bNoBitMask)
		{
			long ret = (long)RET_RESULT.L_DEVICE_PROBLEM;
			long ret2 = ret;
	
			if (Zugriff == (short)ISO1745.ALIFBREAD)
				ret = ReadFbBlock(r,ref retValues, noValues,bNoBitMask);
			else if(Zugriff == (short)ISO1745.BLOCKREAD)
			{

				short channel = (short)FB_NR.NO_CHANNEL;
				ret = ReadBlockStandard(r, ref retValues, noValues, (short)ISO1745.NO_VOD_KS, bNoBitMask, channel);
			}
				
			else
			{
				bool bFirstRead = true;
				for (short i = 0; i < noValues && i < r.Length; i++)
				{
					float retValue = 0F;

					if (i == 0)
					{
						ret2 = (long)RET_RESULT.L_GENERAL_OK;
					}

					// Pseudoprozesswerte (ACME) können nicht gelesen werden
					if ((r[i].code == (short)CODE.ACME_REALPARA)
						|| (r[i].code == (short)CODE.ACME_BINPARA))
					{
						continue;
					}


					if (bFirstRead)
					{
						ret2 = (long)RET_RESULT.L_GENERAL_OK;
						bFirstRead = false;
					}

					short channel = (short)FB_NR.NO_CHANNEL;
					ret = ReadSingle(r[i],ref retValue,(short)ISO1745.NO_VOD_KS,bNoBitMask,channel);
					if(ret == (long)RET_RESULT.L_GENERAL_OK)
					{
						retValues[i] = retValue;
					}
					else
					{
						ret2 = ret;
					}
				}
				ret = ret2;
			}				
		
			return	ret;
		}

		/*********************************************************************/
		private long ReadDataD380(ISO1745READWRITE[] r, ref float[] retValues, short noValues, short Zugriff,bool bNoBitMask)
		{
			long ret = (long)RET_RESULT.L_DEVICE_PROBLEM;

			if (Zugriff == (short)ISO1745.ALIFBREAD)
				ret = ReadFbBlock(r,ref retValues, noValues,bNoBitMask);
			else	
				ret = ReadBlock(r,ref retValues, noValues,(short)ISO1745.OD_DIG380,bNoBitMask);
			
			return	ret;
		}

		/*********************************************************************/
		private long ReadBlock0(ISO1745READWRITE[] r, ref float[] retValues, short noValues, short vod,bool bNoBitMask)
		{
			long 	ret = (long)RET_RESULT.L_GENERAL_OK;
			PCI_BLOCK_0		block0;
			block0 = new PCI_BLOCK_0();
			block0.data_real = new float[BLOCK_0_NR_REAL]; // 7 real-Werte

			float[] RealValues	= new float[BLOCK_0_NR_REAL+2];
			short pos;

			// byte-Array for Rsponse
			byte[] p_v_read = new byte[132]; // p_v_block_0_read[132]; 
			

			ret =  dll_ali_block_0_read(m_Hline, r[0].addr, (short)FB_NR.NO_CHANNEL, ref p_v_read[0], vod);  	
			// The response is parsed even when the read failed. Those values are not used, because
			// the loop below returns INVALID whenever ret is not OK.
			CopyReadBl0Bytes(ref block0, p_v_read);

			// RealValues maps positions to data: 0 is state_1, 1 is state_2, and 2 to 8 are
			// data_real[0] to [6]. For example, pos 3 gives data_real[1]. state_3 and vod_in
			// cannot be selected.
			RealValues[0]	= block0.state_1;
			RealValues[1]	= block0.state_2;
			for (short i = 0; (i+2) < BLOCK_NR_REAL && i < BLOCK_0_NR_REAL; i++)
			{
				RealValues[i+2] = block0.data_real[i];
			}
			

			for (int i = 0; (i < noValues) && (i < r.Length) && (i < retValues.Length); i++)
			{
				pos = r[i].pos; //position

				if (pos >= 0 && pos < BLOCK_NR_REAL && ret == (long)RET_RESULT.L_GENERAL_OK)
					retValues[i] = RealValues[pos];
				else
					retValues[i] = (float)T_INVALID.INVALID;

				// The bit mask is applied here even to the INVALID marker unless bNoBitMask is
				// set, so a failed read of a bit item comes back as 0 or 1.
				if (r[i].bitNr > 0 && !bNoBitMask)
				{
					short wert = (short)retValues[i];
					// bitNr counts from 1. bitNr 3 gives mask 4, so a value of 5.0 (binary 101)
					// yields 1, and 2.0 yields 0. The float is cut to short first, so fractions
					// are dropped.
					short bit = (short)(1 << r[i].bitNr-1);
					wert &= bit;
					if (wert != 0)
						retValues[i] = 1;
					else
						retValues[i] = 0;

				}		
			}	
			return	ret;
		}

		/*********************************************************************/
		private long ReadSingle(ISO1745READWRITE r, ref float retValue, short vod,bool bNoBitMask, short channel)
		{
			long 	ret = (long)RET_RESULT.L_GENERAL_OK;

			// The output starts as INVALID, so that value comes back if the DLL leaves it
			// unchanged. The DLL result is returned unmodified, and the bit mask is applied even
			// after a failed read.
			float retValue_hlp = (float)T_INVALID.INVALID;
			ret = dll_ali_real_read(m_Hline, r.addr, channel, r.code, ref retValue_hlp, (short)vod);					

			retValue = retValue_hlp;
			if (r.bitNr > 0 && !bNoBitMask)
			{
				short wert = (short)retValue;
				short bit = (short)(1 << r.bitNr-1);
				wert &= bit;
				if (wert != 0)
					retValue = 1;
				else
					retValue = 0;

			}				
			
			return	ret;
		}

		/*********************************************************************/
		private long ReadBlockStandard(ISO1745READWRITE[] r, ref float[] retValues, short noValues, short vod, bool bNoBitMask, short channel)
		{
			long 	ret = (long)RET_RESULT.L_GENERAL_OK;
			short pos;

			// The buffer holds 14 floats, more than the 9 positions that can be selected, so the
			// DLL can fill a full block through the reference to element 0.
			float[] RealValues	= new float[BLOCK_NR_REAL+5];

			// Only the upper nibble of the code is sent as the block code: code 0x23 requests
			// block 0x20. Items that share that nibble are served by this one read.
			ret = dll_ali_block_real_read(m_Hline, r[0].addr,(short)channel, (short)(r[0].code & 0xF0), ref RealValues[0], (short)vod);

			for (int i = 0; (i < noValues) && (i < r.Length) && (i < retValues.Length); i++)
			{
				pos = r[i].pos; //position

				if (pos >= 0 && pos < BLOCK_NR_REAL && ret == (long)RET_RESULT.L_GENERAL_OK)
					retValues[i] = RealValues[pos];
				else
					retValues[i] = (float)T_INVALID.INVALID;

				if (r[i].bitNr > 0 && !bNoBitMask)
				{
					short wert = (short)retValues[i];
					short bit = (short)(1 << r[i].bitNr-1);
					wert &= bit;
					if (wert != 0)
						retValues[i] = 1;
					else
						retValues[i] = 0;

				}		
			}	
			return	ret;
		}

		/*********************************************************************/
		private long ReadBlock(ISO1745READWRITE[] r, ref float[] retValues, short noValues, short vod,bool bNoBitMask)
		{
			long 	ret = (long)RET_RESULT.L_GENERAL_OK;
			
			ushort	channel;
			short pos;

			float[] RealValues	= new float[BLOCK_NR_REAL+5];

			channel = MAKECHANNEL((ushort)r[0].fbNr ,(ushort)r[0].fNr);

			
			ret = dll_ali_block_real_read(m_Hline, r[0].addr,(short)channel, (short)(r[0].code & 0xF0), ref RealValues[0], (short)vod);
			
			for (int i = 0; (i < noValues) && (i < r.Length) && (i < retValues.Length); i++)
			{
				pos = r[i].pos; //position

				if (pos >= 0 && pos < BLOCK_NR_REAL && ret == (long)RET_RESULT.L_GENERAL_OK)
					retValues[i] = RealValues[pos];
				else
					retValues[i] = (float)T_INVALID.INVALID;

				if (r[i].bitNr > 0 && !bNoBitMask)
				{
					short wert = (short)retValues[i];
					short bit = (short)(1 << r[i].bitNr-1);
					wert &= bit;
					if (wert != 0)
						retValues[i] = 1;
					else
						retValues[i] = 0;

				}				
			}	
			return	ret;
		}

		/*********************************************************************/
		private long ReadFbBlock(ISO1745READWRITE[]  r, ref float[] retValues, short noValues,bool bNoBitMask)
		{
			long ret = (long)RET_RESULT.L_GENERAL_OK;

			byte		StandardType;
			short			pos;

			ICS_FB_RB	fbStruct;
			fbStruct = new ICS_FB_RB();

			ushort		channel;

			channel = MAKECHANNEL((ushort)r[0].fbNr,(ushort)r[0].fNr);

			
			fbStruct.data_real = new float[ICS_FB_MAX_REAL];
			fbStruct.data_int = new short[ICS_FB_MAX_INT];

			// Codes 178 and 179 map to the KSX_PAR and KSX_KON block types (198 and 199). Any
			// other code is used as the block type itself, cut to a byte.
			if (r[0].code == 178)
			{
				StandardType = 198;
			}
			else if (r[0].code == 179)
			{
				StandardType = 199;
			}
			else
			{
				StandardType = (byte)r[0].code;
			}

			fbStruct.data_block_typ = StandardType;
			fbStruct.block_nr = 0;
			

			// The request header is type, block 0, and fb_typ_nr and nr_real, both 0 in a fresh
			// struct. The DLL fills the same buffer with the reply, which uses 606 of the 706
			// bytes.
			byte[] p_v_fb_read = new byte[706];
			p_v_fb_read[0] = StandardType;
			p_v_fb_read[1] = (byte)fbStruct.block_nr;
			p_v_fb_read[2] = (byte)fbStruct.fb_typ_nr;
			p_v_fb_read[3] = (byte)fbStruct.nr_real ;

			ret =  dll_ali_fb_read(m_Hline, r[0].addr, (short)channel, ref p_v_fb_read[0]);

			if (ret == (long)RET_RESULT.L_GENERAL_OK)
			{
				CopyReadFbBytesToICS_FB_RB(ref fbStruct, p_v_fb_read);

				for (int i = 0; (i < noValues) && (i < r.Length) && (i < retValues.Length); i++)
				{
					pos = r[i].pos; //position
					switch (r[i].Float_Int)
					{
						case (short)IN_FLOAT_ARRAY:
							// pos is checked against the array size (100), not against nr_real or
							// nr_int, so positions past the count the device reports return
							// whatever is stored there.
							if (pos >= 0 && pos < ICS_FB_MAX_REAL && ret == (long)RET_RESULT.L_GENERAL_OK)
								retValues[i] = fbStruct.data_real[pos];
							else
								retValues[i] = (float)T_INVALID.INVALID;
							break;
						case (short)IN_INT_ARRAY:
							if (pos >= 0 && pos < ICS_FB_MAX_INT && ret == (long)RET_RESULT.L_GENERAL_OK)
								retValues[i] = fbStruct.data_int[pos];
							else
								retValues[i] = (float)T_INVALID.INVALID;
							break;
						default:
							retValues[i] = (float)T_INVALID.INVALID;
							break;
					}
					
					// The mask is applied whenever bitNr is positive; bNoBitMask is not consulted
					// in this reader.
					if (r[i].bitNr > 0)
					{
						short wert = (short)retValues[i];
						short bit = (short)(1 << r[i].bitNr-1);
						wert &= bit;
						if (wert != 0)
							retValues[i] = 1;
						else
							retValues[i] = 0;

					}				
				}	
			}
			return ret;
		}
		/*********************************************************************/


		/*********************************************************************/
		public long WriteData(ISO1745READWRITE[]  w, float[] writeValues, short noValues, short Zugriff)
		{
			long ret = (long)RET_RESULT.L_GENERAL_OK;

			short			channel	= 0;
			short			v_vod	= 0;

			if (m_Hline < 0)
				return (long)ERROR.LINEBAD; 

			// Only the first item is written; noValues and any further items are ignored. The
			// device type picks the vod and channel in the same way ReadData picks its reader, and
			// DIG380 passes fbNr as the channel without conversion.
			switch(w[0].devType)
			{
				case (short)DEVTYPE.KS40:
				case (short)DEVTYPE.KS45:
				case (short)DEVTYPE.KS90:
				case (short)DEVTYPE.KS40F:
				case (short)DEVTYPE.D16:
					v_vod = (short)ISO1745.NO_VOD_KS;
					channel = (short)ISO1745.NO_VOD;
					break;
				case (short)DEVTYPE.D12:
				case (short)DEVTYPE.D15:
					if (w[0].fbNr == 0)
					{
						v_vod = (short)ISO1745.NO_VOD_KS;
						channel = (short)ISO1745.NO_VOD;
					}
					else 
					{
						v_vod = (short)OD.OD_KSX;
						channel = (short)MAKECHANNEL((ushort)w[0].fbNr,(ushort)w[0].fNr);
					}
					break;
				case (short)DEVTYPE.DIG380:
					v_vod = (short)OD.OD_DIG380;
					channel = w[0].fbNr;
					break;
				default:
					v_vod = (short)OD.OD_KSX;
					channel = (short)MAKECHANNEL((ushort)w[0].fbNr,(ushort)w[0].fNr);
					break;

			}


			if (Zugriff == (short)ISO1745.ALIREALWRITE)   
			{
				float retValue;

				retValue = writeValues[0];
				// Bit writes read the current word unmasked, clear the bit and set it when the new
				// value is positive. With current 5, bitNr 2 and value 1: mask 2, cleared 5,
				// result 7. With value 0 on bitNr 1 the result is 4. A failed read aborts before
				// anything is written.
				if (w[0].bitNr > 0)
				{
					float[] vl_arr_values = new float[1];

					ret = ReadData(w, ref vl_arr_values, 1, (short)ISO1745.SINGLEREAD,true);
					if (ret != (long)RET_RESULT.L_GENERAL_OK)
						return ret;

					ushort wert = (ushort)vl_arr_values[0];
					ushort bit = (ushort)(1 << w[0].bitNr-1);
					bit = (ushort)(0xFFFF - bit);
					wert &= bit;
					bit = writeValues[0] > 0 ? (ushort)1 : (ushort)0;
					bit = (ushort)(bit << w[0].bitNr-1);
					retValue = wert | bit;
				}
				ret = dll_ali_real_write(m_Hline, w[0].addr, channel, w[0].code, (float)retValue, (short)v_vod);					
				return ret;
			}
			else if (Zugriff == (short)ISO1745.ALIFBWRITE)
			{
				byte StandardType;
				ICS_FB_RB	fbStruct;
				fbStruct = new ICS_FB_RB();

				
				fbStruct.data_real = new float[ICS_FB_MAX_REAL];
				fbStruct.data_int = new short[ICS_FB_MAX_INT];
				
				if (w[0].code == 178)
				{
					StandardType = KSX_PAR;
				}
				else if (w[0].code == 179)
				{
					StandardType = KSX_KON;
				}
				else
				{
					StandardType = (byte)w[0].code;
				}

				fbStruct.data_block_typ = StandardType;
				fbStruct.block_nr = 0;


				byte[] v_fb_read = new byte[706];
				v_fb_read[0] = StandardType;
				v_fb_read[1] = (byte)fbStruct.block_nr;
				v_fb_read[2] = (byte)fbStruct.fb_typ_nr;
				v_fb_read[3] = (byte)fbStruct.nr_real;

				// A function-block write reads the whole block, changes one element and writes the
				// block back, so all other elements keep their device values. The item's pos must
				// be below the count the device reports, otherwise PARERR is returned without
				// writing.
				ret =  dll_ali_fb_read(m_Hline, w[0].addr, channel, ref v_fb_read[0]);
				if (ret != (long)RET_RESULT.L_GENERAL_OK)
				{
					return ret;
				}

				CopyReadFbBytesToICS_FB_RB(ref fbStruct, v_fb_read);


				if (w[0].Float_Int == (short)IN_FLOAT_ARRAY && w[0].pos < fbStruct.nr_real)
				{
					fbStruct.data_real[w[0].pos] = (float)writeValues[0];  
				}
				else if (w[0].Float_Int == (short)IN_INT_ARRAY && w[0].pos < fbStruct.nr_int)
				{
					fbStruct.data_int[w[0].pos] = (short)writeValues[0]; 
				}
				else
				{
					return (long)IFCERROR.PARERR;
				}

				// For KSX_KON blocks the block write is wrapped: 1 goes to WRITE_KON_PAR first,
				// and a failure there aborts. After the block write, 0 goes there, with one retry
				// and a one-second sleep. Only the block write's result is returned.
				if (StandardType == KSX_KON)
				{
					// write '1' sollte nicht notwendig sein (ist aber noetig)
					ret = dll_ali_real_write(m_Hline, w[0].addr, (short)0, (short)CODE.WRITE_KON_PAR, (float)1, (short)w[0].vod);					

					if (ret != (long)RET_RESULT.L_GENERAL_OK)
						return ret;

				}

				// The whole struct, headers included, is converted back into the same 706-byte
				// buffer that was read, so the header returned by the device is written back
				// unchanged.
				CopyICS_FB_RB_ToBytes(fbStruct, ref v_fb_read);

				ret =  dll_ali_fb_write(m_Hline, w[0].addr, channel, ref v_fb_read[0]);

				// write '0' sollte nicht notwendig sein (ist aber noetig)
				if (StandardType == KSX_KON)
				{
					if (dll_ali_real_write(m_Hline, w[0].addr, (short)0, (short)CODE.WRITE_KON_PAR, (float)0, (short)w[0].vod) != 0)
						// Kon-Par liefert << soft-Error >> beim ersten Schreiben --> also 2x schreiben
						dll_ali_real_write(m_Hline, w[0].addr, (short)0, (short)CODE.WRITE_KON_PAR, (float)0, (short)w[0].vod);					
				// kann offenbar auch entfallen, wenn das Programm etwas wartet
					Thread.Sleep(1000);
				}
				return ret;
			}	// ALIWRITE
			else
			if (Zugriff == (short)ISO1745.PBWRITE)
			{
 				/*******************************************************************************
				p_msg_out structure																

				ENQ	'K'		4 byte block addr		FbNr				FNr       X  DIR	
				OD     C=0/1     Source  C=0/1 = ON/OFF  Sati S 48|49|50|51*16|17|20|20*67197     	ON/OFF. Wert als Float (?)
				Blocknr Blocktyp                          7 Bit Block = dez.   70H,8,4Fh,41h A L  
				ETX																	         -
				*/
				
				ushort hl_FbNr;
				string hl_szMsg;
				byte[] msg;

				byte[] _msg_in = new byte[256];
				short size = 0;
				
				// Function block and function numbers are packed in decimal: fbNr 3 and fNr 12
				// give 312.
				hl_FbNr = (ushort)(w[0].fbNr * 100 + w[0].fNr);

				float retValue;

				retValue = writeValues[0];

				// Items flagged WRITEONLY are refused with DIRRW before any device access.
				if (w[0].ReadWrite == (short)ReadWriteFlag.WRITEONLY)
					return (long)ERROR.DIRRW;

				byte vl_bit_saved = w[0].bitNr;
				if (w[0].bitNr > 0)
				{
					float[] vl_arr_values;
					byte vl_bit_dummy;

					vl_arr_values = new float[1];

					// bitNr is cleared before the read so that the read returns the whole word and
					// not a masked 0/1. It is restored once the message below is built, and the
					// message always carries bit 0.
					vl_bit_dummy = w[0].bitNr;
					w[0].bitNr = 0;

					// PBREAD with no bit mask goes to the item-by-item path of the selected
					// reader, which returns the whole current word to patch.
					ret = ReadData(w, ref vl_arr_values, 1, (short)ISO1745.PBREAD,true);
					if (ret == (long)RET_RESULT.L_GENERAL_OK)
					{

						ushort wert = (ushort)vl_arr_values[0];
						ushort bit = (ushort)(1 << vl_bit_dummy-1);
						bit = (ushort)(0xFFFF - bit);
						wert &= bit;

						bit = writeValues[0] > 0 ? (ushort)1 : (ushort)0;
						bit = (ushort)(bit << vl_bit_dummy-1);
						retValue = wert | bit;
					}
					else
					{
						w[0].bitNr = vl_bit_dummy;
						return ret;
					}
				}
				else if (w[0].iFormat != (short)ISOTYPE.OT_BOOL)
				{
					// Non-bool values are scaled by 10 per decimal, so 12.34 with NoDec 2 is sent
					// as 1234. Bit values already hold the whole patched word and are not scaled.
					for(short i = w[0].NoDec; i > 0; i--)
					{
						retValue *= 10;
					}				
				}

				// Message-String
				hl_szMsg = "=HILSCHER;" + w[0].addr.ToString("d") +";"+ hl_FbNr.ToString("d") +";"+ w[0].iFormat.ToString("d")
					+";"+ w[0].bitNr.ToString() +";"+ w[0].code.ToString("d") +";"+ retValue.ToString("f");
				w[0].bitNr = vl_bit_saved;

				msg = IFCUTILS.ConvertStringToByteArray(hl_szMsg);

				// The reply is read into a local 256-byte buffer and discarded. Only the DLL
				// result is returned.
				ret = dll_ali_dir(m_Hline, (short)_msg_in.Length, ref _msg_in[0], msg, ref size);		
				
				return ret;
			}

			// Reached only for a Zugriff that matches none of the write modes; it returns the
			// initial L_GENERAL_OK and nothing is sent.
			return ret;
}

		// module support routines

		/*********************************************************************/
		private ushort MAKECHANNEL(ushort a, ushort b)
		{
			// Packs both numbers into one 16-bit channel: the low byte of a goes to bits 0-7, bit
			// 8 of a goes to bit 15, and the low 7 bits of b go to bits 8-14. a=3, b=2 gives
			// 0x0203; a=0x104, b=1 gives 0x8104. Other bits of a and b are dropped.
			ushort c; 
			ushort d1 = (byte)a;
			ushort d2 = (ushort)((a & 0x100) << 7);
			ushort d3 = (ushort)((b & 0x7F) << 8);
			c = (ushort)(d1 | d2 | d3);

			return c;
		}

		/// <summary>
		/// Offsets 0-3 are the state bytes and vod_in, and offsets 4-31 are seven reals.
		/// BitConverter uses the machine's byte order. data_real must already hold 7 elements.
		/// </summary>
		private void CopyReadBl0Bytes(ref ISO1745.PCI_BLOCK_0 bl0Struct, byte[] p_v_read)
		{
			int offset = 0;

			bl0Struct.state_1 = p_v_read[offset++];
			bl0Struct.state_2 = p_v_read[offset++];
			bl0Struct.state_3 = p_v_read[offset++];
			bl0Struct.vod_in  = p_v_read[offset++];
			for (int i=0;i<(int)ISO1745.BLOCK_0_NR_REAL;i++)
			{
				bl0Struct.data_real[i] = BitConverter.ToSingle(p_v_read,offset);
				offset += 4;
			}
		}

		/// <summary>
		/// Offsets: 0-3 header, 4-403 hold 100 reals, 404 nr_int, 405 dummy, 406-605 hold 100
		/// shorts. Both data arrays must be allocated at full size beforehand. All slots are copied
		/// whatever nr_real and nr_int say.
		/// </summary>
		private void CopyReadFbBytesToICS_FB_RB(ref ISO1745.ICS_FB_RB fbStruct, byte[] p_v_fb_read)
		{
			int offset = 0;

			fbStruct.data_block_typ = p_v_fb_read[offset++];
			fbStruct.block_nr       = p_v_fb_read[offset++];
			fbStruct.fb_typ_nr      = p_v_fb_read[offset++];
			fbStruct.nr_real        = p_v_fb_read[offset++];

			for (int i=0;i<(int)ISO1745.ICS_FB_MAX_REAL;i++)
			{
				fbStruct.data_real[i] = BitConverter.ToSingle(p_v_fb_read,offset);
				offset += 4;
			}

			fbStruct.nr_int         = p_v_fb_read[offset++];
			fbStruct.dummy          = p_v_fb_read[offset++];

			for (int i=0;i<(int)ISO1745.ICS_FB_MAX_INT;i++)
			{
				fbStruct.data_int[i] = BitConverter.ToInt16(p_v_fb_read,offset);
				offset += 2;
			}
		}

		/// <summary>
		/// Exact inverse of CopyReadFbBytesToICS_FB_RB, using the same offsets, so a
		/// read-modify-write round trip changes only the patched element. The buffer must hold at
		/// least 606 bytes.
		/// </summary>
		private void CopyICS_FB_RB_ToBytes(ISO1745.ICS_FB_RB fbStruct, ref byte[] p_v_fb_read)
		{
			int offset = 0;

			p_v_fb_read[offset++] = fbStruct.data_block_typ; 
			p_v_fb_read[offset++] = fbStruct.block_nr;      
			p_v_fb_read[offset++] = fbStruct.fb_typ_nr;     
			p_v_fb_read[offset++] = fbStruct.nr_real;       

			for (int i=0;i<(int)ISO1745.ICS_FB_MAX_REAL;i++)
			{
				byte[] hlpByteArray = BitConverter.GetBytes(fbStruct.data_real[i]);
				p_v_fb_read[offset++] = hlpByteArray[0];
				p_v_fb_read[offset++] = hlpByteArray[1];
				p_v_fb_read[offset++] = hlpByteArray[2];
				p_v_fb_read[offset++] = hlpByteArray[3];
			}

			p_v_fb_read[offset++] = fbStruct.nr_int;        
			p_v_fb_read[offset++] = fbStruct.dummy;         

			for (int i=0;i<(int)ISO1745.ICS_FB_MAX_INT;i++)
			{
				byte[] hlpByteArray = BitConverter.GetBytes(fbStruct.data_int[i]);
				p_v_fb_read[offset++] = hlpByteArray[0];
				p_v_fb_read[offset++] = hlpByteArray[1];
			}
		}

		#region helper structures

		/// <summary>
		/// The array fields are managed references, so this struct is never handed to the DLL. The
		/// Copy helpers convert it to and from the flat 606-byte layout.
		/// </summary>
		[ComVisibleAttribute(false), StructLayout(LayoutKind.Sequential)] 
		public struct ICS_FB_RB
		{
			public byte 	data_block_typ;  										/*  typ des datenblocks	*/
			public byte     block_nr;												/*  laufende BN                           */
			public byte     fb_typ_nr;												/*  FB-Typ	                              */
			public byte     nr_real;												/* anzahl der real                        */
			public float[] 	data_real;												/* Realwerte als float                    */
			public byte		nr_int;													/* anzahl der int                         */
			public byte		dummy;													/* dummy                                  */
			public short[]	data_int;												/* Integerwerte						      */
			// data_block_typ wird nur vom Server ausgewertet und gesetzt
			// im Rawdata-Block kommt zuerst das lo-byte, dann das hi-byte
			// bei Integer (short =      (short)rawdata[18]) | (short)(rawdata[19] << 8));
		}
		
		/// <summary>
		/// Parsed form of the block 0 reply; the DLL sees only the byte buffer filled by
		/// dll_ali_block_0_read.
		/// </summary>
		[ComVisibleAttribute(false), StructLayout(LayoutKind.Sequential)] 
		public struct PCI_BLOCK_0 
		{
			public byte 	state_1;												/* State								  */
			public byte		state_2;												/* State								  */
			public byte		state_3;												/* State								  */
			public byte		vod_in;													/* Vom								      */
			public float[]	data_real;												/* Daten REAL								  */
		}
		#endregion

	}
}
	#endregion

/*
 * Wraps one ISO1745_IFC interface object behind a line-oriented API. One of the two setters stores
 * the serial or TCP/IP settings and creates the interface, OpenComport opens it and records the
 * open state in m_Hline, and ReadData and WriteData refuse to work while m_Hline is negative.
 * ReadData dispatches on the devType of the first request entry to a device-family reader. That
 * reader uses a single-value, block, block-0 or function-block read and maps each entry's pos and
 * bitNr onto the returned data. WriteData performs real, function-block or communication-word
 * writes, doing a read-modify-write when a single bit is targeted; 0 means success throughout.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;


 
namespace VeltaRen

{
    /// <summary>
    /// Holds the line settings and a single ISO1745_IFC instance; every read and write goes through
    /// that instance, so one object serves one line at a time.
    /// </summary>
    [ComVisibleAttribute(false)]
    public class ISO1745
    {

        /// <summary>
        /// Capacity of the data_real and data_int arrays allocated for an ICS_FB_RB before FbRead;
        /// ReadFbBlock and the byte-copy helpers bound pos and their loops by these.
        /// </summary>
        public const short      ICS_FB_MAX_REAL           = 100;
        public const short      ICS_FB_MAX_INT            = 100;
        /// <summary>
        /// Number of reals in a PCI_BLOCK_0; ReadBlock0 and CopyReadBl0Bytes both loop over it.
        /// </summary>
        public const short      BLOCK_0_NR_REAL           = 7;
        /// <summary>
        /// Length of the value array used by ReadBlock0 and ReadBlock; in ReadBlock0 it is 2 state
        /// values plus the 7 reals, so pos 0..8 is accepted and anything else yields -9999.9f.
        /// </summary>
        public const short      BLOCK_NR_REAL             = 9;
 
        public short m_LineId;                                  // internal line id
        /// <summary>
        /// -1 while the line is closed; OpenComport sets it to m_LineId on success and CloseComport
        /// resets it, and ReadData, WriteData and CloseComport test it before touching m_IFC.
        /// </summary>
        public short m_Hline;                                   // line handle
        public short m_Baud;
        public  short m_NoBits;
        public   short m_Retries;
        public     short m_Timeout;
        public string m_szIpAddress;                            // the ip address for TCP/IP
        public ushort m_usTcpPort;                              // the port for TCP/IP
        public bool m_bRegistryDone;                            // is the channel registry done ?

        /// <summary>
        /// Value of ISO1745READWRITE.Float_Int that selects which array of a function block pos
        /// indexes into.
        /// </summary>
        public const byte IN_FLOAT_ARRAY = 0; // 1 Block-Fb ist vom Typ float
        public const byte IN_INT_ARRAY = 1; // 1 Block-Fb ist vom Typ integer


        /// <summary>
        /// Access modes passed as Zugriff: the family readers treat ALIFBREAD and BLOCKREAD
        /// specially and everything else as single reads, while WriteData acts on ALIREALWRITE,
        /// ALIFBWRITE and PBWRITE.
        /// </summary>
        public const short SINGLEREAD      = 0;
        public const short BLOCKREAD       = 1;
        public const short BLOCK0READ      = 2;
        public const short ALIFBREAD       = 3;
        public const short PBREAD          = 4;
        public const short ALIREALWRITE    = 5;
        public const short ALIFBWRITE      = 6;
        public const short PBWRITE         = 7;
        public const short ALIDIR          = 8;

        /// <summary>
        /// Passed as the vod argument to ReadBlock0, ReadSingle and ReadBlock depending on the
        /// device family.
        /// </summary>
        public const short NO_VOD               = -1;
	    public const short NO_VOD_KS            = -2;
	    public const short OD_KSX               = 0;
	    public const short OD_DIG380            = 10;
	    public const short KS_DEV               = -1;

        /// <summary>
        /// Block types substituted into data_block_typ when the request code is 178 (KSX_PAR) or
        /// 179 (KSX_KON); a KSX_KON write is bracketed by extra RealWrite calls in WriteData.
        /// </summary>
        public const byte KSX_PAR               = 198;
        public const byte KSX_KON               = 199;

        /// <summary>
        /// Created by SetComParameter or SetTcpIpParameter and null until one of them runs, so a
        /// setter must precede OpenComport.
        /// </summary>
        private ISO1745_IFC m_IFC = null;


        /// <summary>
        /// Starts with the line closed and no interface object; the defaults matter only where a
        /// later setter leaves them alone, e.g. SetTcpIpParameter keeps m_Timeout, which
        /// OpenComport passes to the TCP open.
        /// </summary>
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


        /// <summary>
        /// LineId is zero-based: it is stored as LineId+1, so LineId 0 opens "COM1" in OpenComport.
        /// Any previous interface object is replaced by a new serial-mode one and the line is
        /// marked closed.
        /// </summary>
        public void SetComParameter(short LineId, short Baud, short NoBits, short Retries, short TimeOut)
        {
            m_Hline = -1;
            m_LineId = (short)(LineId+1);
            m_Baud = Baud;
            m_NoBits = NoBits;
            m_Retries = Retries;
            m_Timeout = TimeOut;

            m_IFC = new ISO1745_IFC(true);
        }

        /// <summary>
        /// Replaces the interface with a TCP/IP-mode one; unlike SetComParameter it leaves m_Hline
        /// and m_LineId unchanged.
        /// </summary>
        public void SetTcpIpParameter(string szIpAddress, ushort usTcpPort)
        {
            m_szIpAddress = szIpAddress;
            m_usTcpPort = usTcpPort;
            m_IFC = new ISO1745_IFC(false);
        }



        /// <summary>
        /// sPortType 0 opens the serial port from the stored settings with even parity and one stop
        /// bit fixed, 1 opens TCP/IP with the stored address, port and timeout, and any other value
        /// returns 65536 without calling the interface. A 0 result marks the line open by copying
        /// m_LineId into m_Hline; for TCP/IP that is whatever the constructor or SetComParameter
        /// left, e.g. 0, which still counts as open.
        /// </summary>
        public Int64 OpenComport(short sPortType)
        {
            Int64 retVal = 9999;       // line doesn't open

            if (sPortType == 0)        // serial port
            {
                SERIALCOMMPARA scomPara = new SERIALCOMMPARA();
                scomPara.portName = "COM" + m_LineId.ToString();
                scomPara.baudRate = m_Baud;
                scomPara.dataBits = m_NoBits;
                scomPara.parity = System.IO.Ports.Parity.Even;
                scomPara.stopBits = System.IO.Ports.StopBits.One;
                scomPara.Retries = m_Retries;
                scomPara.TimeOut = m_Timeout;

                retVal = m_IFC.Open(scomPara);
            }
            else
            {
                if (sPortType == 1)    // TCP/IP
                {
                    retVal = m_IFC.Open(m_szIpAddress, (int)m_usTcpPort, (int)m_Timeout);
                }
                else
                {
                    retVal = 65536;
                }
            }

            if (retVal == 0)
                m_Hline = m_LineId;
            else
                m_Hline = -1;

            return retVal;
        }
 

		/// <summary>
		/// AssemblyName.ToString() already yields the full display name including its own Version
		/// part, and the version number is appended again after "Version: ".
		/// </summary>
		public string GetVersion()
		{
 			string versionString = System.Reflection.Assembly.GetExecutingAssembly().GetName() + "Version: " +
				System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            return (versionString);
		}

        /// <summary>
        /// Returns 65538 without calling the interface when the line is not open; otherwise the
        /// interface result is returned and the line is marked closed even if Close reported an
        /// error.
        /// </summary>
        public Int64 CloseComport()
        {
            Int64 retVal = 0;

            if (m_Hline >= 0)
            {
                retVal = m_IFC.Close();
                m_Hline = -1;

                return retVal;
            }
            else
                return 65538;
        }

        /// <summary>
        /// Sends msg_out through the interface's AliDir and receives the reply into msg_in, whose
        /// length is passed as the reply limit; the count of characters read is dropped, so callers
        /// get only the status code. A null msg_in returns -207 before anything is sent.
        /// </summary>
        public Int64 AliDirReadWrite(ref byte[] msg_in, byte[] msg_out)
        {
            int nredchars = 0;
            Int64 retVal = 0;

            if (msg_in == null)
                return -207;

            // The driver's direct mode ('K' first, as ReadWriteKSx sends it) is framed first.
            if (msg_out != null && msg_out.Length > 1 && msg_out[0] == (byte)'K')
                msg_out = m_IFC.DirectFrame(msg_out);
            retVal = m_IFC.AliDir(msg_out, ref msg_in, msg_in.Length, ref nredchars);
            return retVal;
        }


        /// <summary>
        /// Only r[0] picks the device family, and for types 5 and 6 r[0].fbNr and r[0].code choose
        /// the mode, so all entries should address the same device. Types 1-4 move to the D280
        /// reader from code 9 upward, while types 5 and 6 keep code 9 in KS40 mode for block reads:
        /// devType 5, fbNr 0, BLOCKREAD, code 9 goes to ReadDataKS40. Unlisted types such as 0 or 7
        /// fall to ReadDataKSX.
        /// </summary>
        public Int64 ReadData(ISO1745READWRITE[] r, ref float[] retValues, short noValues, short Zugriff,
	      		bool bNoBitMask)
        {
            Int64 dllret = 65539;		// returned value from DLL

            if (m_Hline < 0)
                    return 65538;					// port is not open


    		switch (r[0].devType)		// is it a Digiplan2 or a Digiplan3?
            {
                case 1:		// Digiplan 2.X
                case 2: 	// DIGISTAR 280
                case 3:	// DIGIBRIDGE ein 280er mit DPS_Stecker
                case 4:	// DIGIBRIDGE ein 280 er mit DPS_Stecker
                    if (r[0].code < 9)
                        dllret = ReadDataKS40(r, ref retValues, noValues, Zugriff, bNoBitMask);	// read in the KS40 mode
        		    else
                        dllret = ReadDataD280(r, ref retValues, noValues, Zugriff, bNoBitMask);	// read in the D280 mode
                    break;
		        case 5:
                case 6: // OPC507 with or without KS
        	        // A nonzero fbNr sends types 5 and 6 to the KSX reader whatever Zugriff is;
        	        // only fbNr 0 looks at Zugriff and code.
        	        if (r[0].fbNr == 0)
                    {
                        if (Zugriff == ISO1745.BLOCKREAD)
                        {
                            if (r[0].code <= 9)	// 2.X Mode
                                dllret = ReadDataKS40(r, ref retValues, noValues, Zugriff, bNoBitMask);	// read in the KS40 mode
                            else
                                dllret = ReadDataD280(r, ref retValues, noValues, Zugriff, bNoBitMask);	// read in the D280 mode
                        }
                        else
                            dllret = ReadDataD280(r, ref retValues, noValues, Zugriff, bNoBitMask);	// read in the D280 mode
                    }
                    else
                        dllret = ReadDataKSX(r, ref retValues, noValues, Zugriff, bNoBitMask);	
                    break;
                case 8:
                    dllret = ReadDataD280(r, ref retValues, noValues, Zugriff, bNoBitMask);	// read in the D280 mode
                    break;
                case 9:
                    dllret = ReadDataD380(r, ref retValues, noValues, Zugriff, bNoBitMask);	// read in the D380 mode
                    break;

            default:	
                dllret = ReadDataKSX(r, ref retValues, noValues, Zugriff, bNoBitMask);	
                break;
        }
            return dllret;
        }

        // read data from a Digiplan3 or (2.x with KS)
        private Int64 ReadDataKSX(ISO1745READWRITE[] r, ref float[] retValues, short noValues, short Zugriff,
	    		bool bNoBitMask)
        {
            Int64 dllret = 65539;		// returned value from DLL
            Int64 retval = 65539;

            if (Zugriff ==ISO1745.ALIFBREAD)							// ALIFB with SBus
                dllret = ReadFbBlock(r, ref retValues, noValues, bNoBitMask);
            else
                if (Zugriff == ISO1745.BLOCKREAD)						// normal block read, no ALIFB
                    dllret = ReadBlock(r, ref retValues, noValues, 0, bNoBitMask);
                else
                {
                    // Other access modes read entry by entry. A failing read leaves its retValues
                    // slot untouched and its code becomes the result, so the last failure wins and
                    // 0 means every read succeeded; with noValues 0 the initial 65539 is returned.
                    short channel = -1;
                    for (int q = 0; (q < noValues) && (q < r.Length); q++)
                    {
                        float tmpval = 0;
                        if (q == 0)
                            retval = 0;
                        channel = (short)MAKECHANNEL((ushort)r[q].fbNr, (ushort)r[q].fNr);
                        dllret = ReadSingle(r[q], ref tmpval, 0, bNoBitMask, channel);
                        if (dllret == 0)
                            retValues[q] = tmpval;
                        else
                            retval = dllret;
                    }
                    dllret = retval;
                }
            return dllret;
        }
        // read data from a KS40 device
        private Int64 ReadDataKS40(ISO1745READWRITE[] r, ref float[] retValues, short noValues, short Zugriff,
	 	  		bool bNoBitMask)
        {
            Int64 dllret = 65539;		// returned value from DLL

            // Anything but ALIFBREAD becomes a block-0 read, SINGLEREAD included, so single values
            // for these devices are picked out of the block-0 data by pos.
            if (Zugriff == ISO1745.ALIFBREAD)							// ALIFB with SBus
                dllret = ReadFbBlock(r, ref retValues, noValues, bNoBitMask);
            else
                dllret = ReadBlock0(r, ref retValues, noValues, ISO1745.NO_VOD_KS,
                bNoBitMask);

            return dllret;
        }

        // read data from a digistar 280 or a digiplan 2.x
        private Int64 ReadDataD280(ISO1745READWRITE[] r, ref float[] retValues, short noValues, short Zugriff,
	  	  		bool bNoBitMask)
        {
            Int64 dllret = 65539;		// returned value from DLL
            Int64 retVal = 65539;

            if (Zugriff == ISO1745.ALIFBREAD)							// ALIFB with SBus
                dllret = ReadFbBlock(r, ref retValues, noValues, bNoBitMask);
            else
                if (Zugriff == ISO1745.BLOCKREAD)						// normal block read, no ALIFB
                {
                    short channel = -1;
                    dllret = ReadBlockStandard(r, ref retValues, noValues, ISO1745.NO_VOD_KS, bNoBitMask, channel);
                }
                else
                {
                    // The result is set to 0 only once a non-skipped entry is reached, so a
                    // request made entirely of code 82/83 entries returns 65539.
                    bool bFirstRead = true;
                    for (int q = 0; (q < noValues) && (q < r.Length); q++)
                    {
                        // Entries with code 82 or 83 are skipped here. retValues at those
                        // positions are left untouched.
                        if ((r[q].code == 82) || (r[q].code == 83))
                        continue;

                        float tmpval = 0;
                        short channel = -1;
                        if (bFirstRead)
                        {
                            retVal = 0;
                            bFirstRead = false;
                        }
                        dllret = ReadSingle(r[q], ref tmpval, ISO1745.NO_VOD_KS, bNoBitMask, channel);
                        if (dllret == 0)
                            retValues[q] = tmpval;
                        else
                            retVal = dllret;
                    }
                    dllret = retVal;
                }
            return dllret;
        }


        // read data from a digiplan380
        private Int64 ReadDataD380(ISO1745READWRITE[] r, ref float[] retValues, short noValues, short Zugriff,
	    		bool bNoBitMask)
        {
            Int64 dllret = 65539;       // returned value from DLL

            // Non-ALIFB reads, single reads included, are served from one block read addressed by
            // r[0].
            if (Zugriff == ISO1745.ALIFBREAD)                           // ALIFB with SBus
                dllret = ReadFbBlock(r, ref retValues, noValues, bNoBitMask);
            else
                dllret = ReadBlock(r, ref retValues, noValues, ISO1745.OD_DIG380, bNoBitMask);

            return dllret;
        }

        /// <summary>
        /// Reads block 0 once at r[0].addr and lays it out as a 9-value array: indexes 0 and 1 hold
        /// state_1 and state_2, and indexes 2-8 hold the seven data_real values. Each entry's pos
        /// indexes that array, e.g. pos 3 returns data_real[1]; when the read failed or pos is
        /// outside 0..8 the entry becomes -9999.9f. The loop also stops at retValues.Length, so a
        /// short output array limits the count.
        /// </summary>
        private Int64 ReadBlock0(ISO1745READWRITE[] r, ref float[] retValues, 
                                   short noValues, short vod, bool bNoBitMask)
        {
            Int64 dllret = 65539;		// returned value from DLL
            short pos;
            PCI_BLOCK_0 block_0 = new PCI_BLOCK_0();

            block_0.data_real = new float[ISO1745.BLOCK_0_NR_REAL];

            dllret = m_IFC.Block_0_Read(r[0].addr, ref block_0);

            float[] tmpFloat = new float[ISO1745.BLOCK_NR_REAL];
            tmpFloat[0] = block_0.state_1;
            tmpFloat[1] = block_0.state_2;

            for (int i = 0; i < ISO1745.BLOCK_0_NR_REAL; i++ )
                tmpFloat[i + 2] = block_0.data_real[i];


            for (int q = 0; (q < noValues) && (q < r.Length) && (q < retValues.Length); q++)
            {
                pos = r[q].pos;

                if ((pos >= 0) && (pos < ISO1745.BLOCK_NR_REAL) && (dllret == 0))
                    retValues[q] = tmpFloat[pos];
                else
                    retValues[q] = -9999.9f;
                

                // As in ReadSingle, the value is reduced to 0 or 1 when bitNr is set and
                // bNoBitMask is false.
                if ((r[q].bitNr > 0) && (!bNoBitMask))
                {
                    // bitNr is 1-based: bitNr 3 gives mask 4, so 5.0 becomes 1 and 3.0 becomes 0.
                    // The value is truncated to short first, so fractions are dropped before
                    // masking.
                    short tt = (short)retValues[q];
                    short andMask = (short)(1<<(r[q].bitNr-1));
                    tt &= andMask;
                    if (tt != 0)
                        retValues[q] = 1;
                    else
                        retValues[q] = 0;
                }


            }

            return dllret;
        }

        // read a single value
        private Int64 ReadSingle(ISO1745READWRITE r, ref float retValue, short vod, bool bNoBitMask, short channel)
        {
            Int64 dllret = 65539;       // returned value from DLL
            float tmp = -9999.9f;
            // retValue receives tmp whatever the return code, so callers check the result before
            // storing it, as ReadDataKSX and ReadDataD280 do.
            dllret = m_IFC.RealRead(r.addr, r.fbNr, r.fNr, r.code, ref tmp);
            retValue = tmp;


            // With bNoBitMask true the raw value is kept; WriteData relies on this to read the
            // full word before changing one bit.
            if ((r.bitNr > 0) && (!bNoBitMask))
            {
                short tt = (short)retValue;
                short andMask = (short)(1 << (r.bitNr-1));
                tt &= andMask;
                if (tt != 0)
                    retValue = 1;
                else
                    retValue = 0;
            }
        

            return dllret;
        }


        // read a block without error
        private Int64 ReadBlockStandard(ISO1745READWRITE[] r, ref float[] retValues, 
                                 short noValues, short vod, bool bNoBitMask, short channel)
        {
            Int64 dllret = 65539;       // returned value from DLL
            short pos;

            // This buffer holds 14 floats, but pos is still bounded by BLOCK_NR_REAL (9) below.
            float [] tmpFloat = new float[14];

            // One block read addressed by r[0] serves all entries; only their pos and bitNr
            // differ.
            dllret = m_IFC.BlockRealRead(r[0].addr, r[0].fbNr, r[0].fNr, r[0].code, ref tmpFloat);

	     	for (int q=0; (q < noValues) && (q < r.Length) && (q < retValues.Length); q++)
            {
                pos = r[q].pos;

                if ((pos >= 0) && (pos < ISO1745.BLOCK_NR_REAL) && (dllret == 0))
                    retValues[q] = tmpFloat[pos];
                else
                    retValues[q] = -9999.9f;
                

                if ((r[q].bitNr > 0) && (!bNoBitMask))
                {
                    short tt = (short)retValues[q];
                    short andMask = (short)(1 << (r[q].bitNr-1));
                    tt &= andMask;
                    if (tt != 0)
                        retValues[q] = 1;
                    else
                        retValues[q] = 0;
                }
		    }

            return dllret;
        }

        // read a block without error
        private Int64 ReadBlock(ISO1745READWRITE[] r, ref float[] retValues,
                                    short noValues, short vod, bool bNoBitMask)
        {
            Int64 dllret = 65539;       // returned value from DLL
            short pos;
            float[] tmpFloat = new float[ISO1745.BLOCK_NR_REAL];

            // Same mapping as ReadBlockStandard: one read at r[0], pos 0..8 selects the value and
            // a failed read or bad pos gives -9999.9f.
            dllret = m_IFC.BlockRealRead(r[0].addr, r[0].fbNr, r[0].fNr, r[0].code, ref tmpFloat);
            for (int q = 0; (q < noValues) && (q < r.Length) && (q < retValues.Length); q++)
            {
                pos = r[q].pos;

                if ((pos >= 0) && (pos < ISO1745.BLOCK_NR_REAL) && (dllret == 0))
                    retValues[q] = tmpFloat[pos];
                else
                    retValues[q] = -9999.9f;


                if ((r[q].bitNr > 0) && (!bNoBitMask))
                {
                    short tt = (short)retValues[q];
                    short andMask = (short)(1 << (r[q].bitNr-1));
                    tt &= andMask;
                    if (tt != 0)
                        retValues[q] = 1;
                    else
                        retValues[q] = 0;
                }
            }

            return dllret;
        }

        // read a whole function block (ALIFB)
        private Int64 ReadFbBlock(ISO1745READWRITE[] r, ref float[] retValues, 
                    short noValues, bool bNoBitMask)
        {
            Int64 dllret = 65539;

            ushort channel = MAKECHANNEL((ushort)r[0].fbNr, (ushort)r[0].fNr);
            short pos = 0;

            ICS_FB_RB fb_block = new ICS_FB_RB();

            fb_block.data_real = new float[ISO1745.ICS_FB_MAX_REAL];
            fb_block.data_int = new short[ISO1745.ICS_FB_MAX_INT];

            // Codes 178 and 179 map to the KSX_PAR and KSX_KON block types, and other codes are
            // truncated to a byte and used as the type directly; WriteData's ALIFBWRITE branch
            // repeats this mapping, so keep both in step.
            if (r[0].code==178)
                fb_block.data_block_typ = (byte)ISO1745.KSX_PAR;   
            else
            if (r[0].code==179)
                fb_block.data_block_typ = (byte)ISO1745.KSX_KON;   
            else
                fb_block.data_block_typ = (byte)r[0].code;

            fb_block.block_nr = (byte)0;

            dllret = m_IFC.FbRead(r[0].addr, r[0].fbNr, r[0].fNr, r[0].code, ref fb_block);

            // On a failed FbRead no entry is written, so retValues keeps its previous contents and
            // only the code reports the failure.
            if (dllret == 0)
            {
                for (int q = 0; (q < noValues) && (q < r.Length) && (q < retValues.Length); q++)
                {
                    pos = r[q].pos;

                    // Float_Int picks the real or integer array, and pos must be below that
                    // array's capacity of 100; an unknown Float_Int yields -9999.9f. Integer
                    // entries are widened to float.
                    switch (r[q].Float_Int)
                    {
                        case ISO1745.IN_FLOAT_ARRAY:
                            if ((pos >= 0) && (pos < ISO1745.ICS_FB_MAX_REAL) && (dllret == 0))
                                retValues[q] = fb_block.data_real[pos];
                            else
                                retValues[q] = -9999.9f;    
                        break;
                case ISO1745.IN_INT_ARRAY:
                    if ((pos >= 0) && (pos < ISO1745.ICS_FB_MAX_INT) && (dllret == 0))
                        retValues[q] = fb_block.data_int[pos];
                            else
                                retValues[q] = -9999.9f;    
                            break;
                        
                default:		// could not handle this FB type!
                    retValues[q] = -9999.9f;    
                            break;
                    }

                    // Here bit extraction happens whenever bitNr is set, independent of
                    // bNoBitMask.
                    if (r[q].bitNr > 0)
                    {
                        short tt = (short)retValues[q];
                        short andMask = (short)(1 << (r[q].bitNr-1));
                        tt &= andMask;
                        if (tt != 0)
                            retValues[q] = 1;
                        else
                            retValues[q] = 0;
                    }
                }
            }

            return dllret;
        }

        /// <summary>
        /// Checks that the line is open, then acts on Zugriff: ALIREALWRITE writes one real,
        /// ALIFBWRITE rewrites one entry of a function block, and PBWRITE sends a text command
        /// through AliDir. Only w[0] and writeValues[0] are used, and any other Zugriff returns
        /// 65539.
        /// </summary>
        public Int64 WriteData(ISO1745READWRITE[] w, float[] writeValues, short noValues, short Zugriff)
        {
    	Int64 dllret = 65539;		// returned value from DLL
	    short comChannel = 0;

	    if (m_Hline < 0)
		    return 65538; // port is not open

	    switch (w[0].devType)		// is it a Digiplan2 or a Digiplan3?
	    {
		    case 1:		// DIGIPLAN 2.X
		    case 2:
		    case 3:
		    case 4:
		    case 8:
			    comChannel = -1;
			    break;
		    case 5:
            case 6: // OPC507 with or without KS
			    if (w[0].fbNr == 0)
				    comChannel = -1;
                else
                {
                    comChannel = (short)MAKECHANNEL((ushort)w[0].fbNr, (ushort)w[0].fNr);
                }
			    break;
		    case 9:
			    comChannel =  w[0].fbNr ;
                break;
            default:
                comChannel = (short)MAKECHANNEL((ushort)w[0].fbNr, (ushort)w[0].fNr);
			    break;
	}


		switch (Zugriff)
		{
		    case ISO1745.ALIREALWRITE: // 5; write a real value
			    {
				    float wTmp = writeValues[0];
                    // A nonzero bitNr turns the write into a read-modify-write. The current word
                    // is read raw, the target bit is cleared, and it is set again if
                    // writeValues[0] is positive. E.g. current 15, bitNr 2, value 0: mask 0xFFFD
                    // gives 13, which is written.
                    if (w[0].bitNr > 0)
				    {
					    // read the actual value
					    float[] readVal = new float[1];
					    // A failed read aborts before anything is written, so a bit is never
					    // merged into an unknown word.
					    dllret = ReadData(w, ref readVal, 1, ISO1745.SINGLEREAD, true);
					    if (dllret != 0) 
                            return dllret;

					    ushort actBinVal = (ushort)readVal[0];		// save the actual content of the hw
					    ushort andMask   = (ushort)(1<<(w[0].bitNr-1));
					    andMask   = (ushort)(0xffff - andMask);
					    actBinVal &= andMask;			//  create the andMask

                        ushort orMask = (writeValues[0] > 0) ? (ushort)1 : (ushort)0;
					    orMask <<= (w[0].bitNr-1);		//  create the orMask
				
					    wTmp = (float)(actBinVal | orMask);		//  generate the new parameter
				    }

			    dllret = m_IFC.RealWrite(w[0].addr, w[0].fbNr, w[0].fNr, w[0].code, wTmp);
			    return dllret;		
			    }

		    case ISO1745.ALIFBWRITE: // 6; write a function block
			    {
				    ICS_FB_RB fb = new ICS_FB_RB();

				    fb.data_real = new float[ISO1745.ICS_FB_MAX_REAL];
				    fb.data_int = new short[ISO1745.ICS_FB_MAX_INT];

				    if (w[0].code==178)
					    fb.data_block_typ = ISO1745.KSX_PAR;   
				    else
					    if (w[0].code==179)
						    fb.data_block_typ = ISO1745.KSX_KON;   
				    else
					    fb.data_block_typ = (byte)w[0].code;

				    fb.block_nr = (byte)0;
                    byte[] msg_in_PC = new byte[706];
                    msg_in_PC[0] = fb.data_block_typ;
                    msg_in_PC[1] = 0;
                    msg_in_PC[2] = 0;
                    msg_in_PC[3] = 0;

				    // The whole block is read first, so the write sends every other entry back
				    // unchanged; the nr_real and nr_int held in fb after this read bound the
				    // position being patched.
				    dllret = m_IFC.FbRead(w[0].addr, w[0].fbNr, w[0].fNr, w[0].code, ref fb);
				    if (dllret != 0) 
                        return dllret;
				

				    // A Float_Int other than the two array types, or a pos at or above the count,
				    // returns 65540 before anything is written.
				    if ((w[0].Float_Int == IN_FLOAT_ARRAY) && (w[0].pos < fb.nr_real))
					    fb.data_real[w[0].pos] = (float)writeValues[0];
				    else
					    if ((w[0].Float_Int == IN_INT_ARRAY) && (w[0].pos < fb.nr_int))
						    fb.data_int[w[0].pos] = (short)writeValues[0];
				    else
					    return 65540;


			        // For KSX_KON blocks a RealWrite of 1.0 with code 33 on channel 0/0 precedes
			        // the block write. When the block is not KSX_KON, dllret still holds the
			        // successful FbRead result, so the check below only stops on a failed
			        // pre-write.
			        if (fb.data_block_typ == KSX_KON)
				        dllret = m_IFC.RealWrite(w[0].addr, 0,0, 33, (float)1.0); 
			        if (dllret != 0) 
                        return dllret;

				    dllret = m_IFC.FbWrite(w[0].addr, w[0].fbNr, w[0].fNr, w[0].code, fb );
                    // After a KSX_KON block write, 0.0 is written with code 33 twice, each retried
                    // once on a nonzero result, and the thread then sleeps 1000 ms; the code
                    // returned is FbWrite's, not that of these follow-up writes.
                    if (fb.data_block_typ == KSX_KON)
                    {
					    if (m_IFC.RealWrite(w[0].addr, 0, 0, 33, (float)0.0) != 0)
                            m_IFC.RealWrite(w[0].addr, 0, 0, 33, (float)0.0);
					    if (m_IFC.RealWrite(w[0].addr, 0, 0, 33, (float)0.0) != 0)
                            m_IFC.RealWrite(w[0].addr, 0, 0, 33, (float)0.0);
					    System.Threading.Thread.Sleep(1000);
                    }

				    return dllret;
			    }

        case ISO1745.PBWRITE: // 7; write a communication word (D280 and D380)
			    {
				    byte[] msgOut = new byte[256];
				    int noReadBytes = 0;

				    // chan packs fbNr and fNr in decimal, e.g. fbNr 2 and fNr 5 give 205.
				    ushort chan =  (ushort)((w[0].fbNr * 100) + w[0].fNr);
				    float wTmp = (float)writeValues[0];
				    byte savedBitNr = w[0].bitNr;
				
                // Entries with ReadWrite 0 are refused with 1112 before anything is read or sent.
                if (w[0].ReadWrite == 0)
                        return 1112;
				    else
					    if (w[0].bitNr > 0)
					    {
						    // read the actual communication word
						    float[] readVal = new float[1];
						    byte bitNr = w[0].bitNr;
						    // bitNr is cleared on the caller's array so the read returns the raw
						    // word. It is restored once the message is built, so only the outgoing
						    // message carries bit 0.
						    w[0].bitNr = 0;
						    dllret = ReadData(w, ref readVal, 1, ISO1745.PBREAD, true);		// read the plain hw value, no bit mask!
                            if (dllret == 0)
						    {
							    ushort actBinVal = (ushort)readVal[0];		// save the actual content of the hw
							    ushort andMask   = (ushort)(1<<(bitNr-1));
							    andMask   = (ushort)(0xffff - andMask);
							    actBinVal &= andMask;			//  create the andMask

							    ushort orMask = (ushort)((writeValues[0] > 0) ?1:0);
							    orMask <<= (bitNr-1);		//  create the orMask
							
							    wTmp = (float)(actBinVal | orMask);		//  generate the new parameter
						    }
						    else
						    {
							    // On a failed read the caller's bitNr is put back before
							    // returning, so w[0].bitNr leaves this branch unchanged on every
							    // path.
							    w[0].bitNr = bitNr;
							    return dllret;
						    }
					    }
				    else			// the value has to be written as no decimal
				    {
					    // Without a bit, the value is scaled by NoDec decimal places unless
					    // iFormat is 6, e.g. 1.5 with NoDec 2 is sent as 150.
					    if (w[0].iFormat != 6)
					    {
						    for (int no=0; no<w[0].NoDec; no++)
							    wTmp *= 10;
					    }
				    }

                // The command is one ';'-separated text line holding address, chan, iFormat,
                // bitNr, code and the value in fixed-point form using the current culture's number
                // format.
                string tMsgOut = "=HILSCHER;"+w[0].addr.ToString("d")+";" + chan.ToString("d") + ';' +
	    		          w[0].iFormat.ToString("d")+';' + w[0].bitNr.ToString()+';' + w[0].code.ToString("d")+';' +
				          wTmp.ToString("f");
				    w[0].bitNr = savedBitNr;

				// The reply lands in the 256-byte msgOut and goes no further; only the AliDir
				// status reaches the caller.
				byte[] msgToSend = IFCUTILS.ConvertStringToByteArray(tMsgOut);
	   		
				    dllret = m_IFC.AliDir(msgToSend, ref msgOut, msgOut.Length, ref noReadBytes);
				

		            return dllret;
			    }   // write communication word
		    default:		
			    break;
		}

		return dllret;

        }

        /// <summary>
        /// Packs a and b into 16 bits: the low byte of a stays in bits 0-7, bit 8 of a moves to bit
        /// 15, and the low 7 bits of b go to bits 8-14. E.g. a 261 (0x105) and b 3 give 0x8305, and
        /// callers that cast the result to short get -31995. Higher bits of a and b are dropped.
        /// </summary>
        private ushort MAKECHANNEL(ushort a, ushort b) 
        {
            
            ushort channel;
            ushort a2 =  (byte)a;
            ushort a1 = (ushort)((a & 0x0100) << 7);
            ushort b1 = (ushort)((b & 0x007f) << 8);
            channel = (ushort)(a2 | a1 | b1);
            return channel;
        }

        /// <summary>
        /// Unpacks a block-0 byte image of 4 status bytes followed by seven 4-byte floats in
        /// machine byte order, 32 bytes in all; data_real must already hold 7 elements and p_v_read
        /// at least 32 bytes.
        /// </summary>
        private void CopyReadBl0Bytes(ref PCI_BLOCK_0 bl0Struct, byte[] p_v_read)
        {
            int posi = 0;
            bl0Struct.state_1 = p_v_read[posi++];
            bl0Struct.state_2 = p_v_read[posi++];
            bl0Struct.state_3 = p_v_read[posi++];
            bl0Struct.vod_in = p_v_read[posi++];

            for (int no = 0; no < ISO1745.BLOCK_0_NR_REAL; no++)
            {
                bl0Struct.data_real[no] = BitConverter.ToSingle(p_v_read, posi);
                posi += 4;
            }
        }

        /// <summary>
        /// Byte image layout: 4 header bytes, 100 floats (400 bytes), nr_int and dummy, then 100
        /// shorts (200 bytes), 606 bytes in all, in machine byte order; both arrays of fbStruct
        /// must be allocated to full capacity first.
        /// </summary>
        private void CopyReadFbBytesToICS_FB_RB(ref ICS_FB_RB fbStruct, byte[] p_v_fb_read)
        {
            int posi = 0;
            fbStruct.data_block_typ = p_v_fb_read[posi++];
            fbStruct.block_nr = p_v_fb_read[posi++];
            fbStruct.fb_typ_nr = p_v_fb_read[posi++];
            fbStruct.nr_real = p_v_fb_read[posi++];


            for (int no = 0; no < ISO1745.ICS_FB_MAX_REAL; no++)
            {
                fbStruct.data_real[no] = BitConverter.ToSingle(p_v_fb_read, posi);
                posi += 4;
            }

            fbStruct.nr_int = p_v_fb_read[posi++];
            fbStruct.dummy = p_v_fb_read[posi++];

            for (int no = 0; no < ISO1745.ICS_FB_MAX_INT; no++)
            {
                fbStruct.data_int[no] = BitConverter.ToInt16(p_v_fb_read, posi);
                posi += 2;
            }
        }

        /// <summary>
        /// Exact inverse of CopyReadFbBytesToICS_FB_RB, writing the same 606-byte layout; the
        /// target must be at least that long, and all 100 entries of each array are written
        /// whatever nr_real and nr_int say.
        /// </summary>
        private void CopyICS_FB_RB_ToBytes( ICS_FB_RB fbStruct, ref byte[] p_v_fb_read)
        {
            int posi = 0;
            p_v_fb_read[posi++] = fbStruct.data_block_typ;
            p_v_fb_read[posi++] = fbStruct.block_nr;
            p_v_fb_read[posi++] = fbStruct.fb_typ_nr;
            p_v_fb_read[posi++] = fbStruct.nr_real;

            for (int no = 0; no < ISO1745.ICS_FB_MAX_REAL; no++)
            {
                byte[] tmpByte = BitConverter.GetBytes(fbStruct.data_real[no]);
                p_v_fb_read[posi++] = tmpByte[0];
                p_v_fb_read[posi++] = tmpByte[1];
                p_v_fb_read[posi++] = tmpByte[2];
                p_v_fb_read[posi++] = tmpByte[3];
            }

            p_v_fb_read[posi++] = fbStruct.nr_int;
            p_v_fb_read[posi++] = fbStruct.dummy;

            for (int no = 0; no < ISO1745.ICS_FB_MAX_INT; no++)
            {
                byte[] tmpByte = BitConverter.GetBytes(fbStruct.data_int[no]);
                p_v_fb_read[posi++] = tmpByte[0];
                p_v_fb_read[posi++] = tmpByte[1];
            }
        }


    }
}

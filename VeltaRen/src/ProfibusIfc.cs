/*
 * Drives up to four Profibus boards, numbered 0 to 3, through the CIF32DLL native driver. Open
 * must run first for a board: it opens the driver, reads board info, initialises the board and
 * sets the host flag to ready, and only then marks the board open in m_PbOpen. Read,
 * ReadFromWriteMemory, Write and ReadParameterCh return -1 for a board that is not marked open,
 * and Close clears the mark. Driver results come back as short codes, while bad board numbers and
 * other exceptions are rethrown with a prefixed message.
 */
using System;
using System.Runtime.InteropServices;  // Define Win32 API
using System.Threading;

namespace VeltaRen
{
    public class ProfibusIfc
    {
        [DllImport("CIF32DLL.dll")]
        private static extern short DevOpenDriver(ushort usDevNumber); //[in] device number cifx 0..3 
        //OUT SHORT      - 0 if OK !=0 if error  

        [DllImport("CIF32DLL.dll")]
        private static extern short DevCloseDriver(ushort usDevNumber); //[in] device number cifx 0..3 
        //OUT SHORT      - 0 if OK !=0 if error  

        [DllImport("CIF32DLL.dll")]
        private static extern short DevGetBoardInfo(ushort usDevNumber,   //[in] device number 0..3
                                                    ushort usSize,        //[in] size of buffer  
                                                    ref byte pvData);     //[in,out] buffer to receive data 
        //OUT SHORT      - 0 if OK !=0 if error 

        [DllImport("CIF32DLL.dll")]
        private static extern short DevInitBoard(ushort usDevNumber,   //[in] device number 0..3
                                                 IntPtr pDevAddress);  //[in] virtual address of device     
        //OUT SHORT      - 0 if OK !=0 if error 

        private const short HOST_NOT_READY = 0; // Host-Flag NOT ready
        /// <summary>
        /// Passed to DevSetHostState in Open with timeout 0 to tell the board the host is ready.
        /// </summary>
        private const ushort HOST_READY = 1;    // Host-Flag ready
        [DllImport("CIF32DLL.dll")]
        private static extern short DevSetHostState(ushort usDevNumber,    //[in] device number 
                                                    ushort usMode,         //[in] HOST_READY/HOST_NOT_READY
                                                    uint ulTimeout);       //[in] Timeout in system ticks
        //OUT SHORT      - 0 if OK !=0 if error 

        [DllImport("CIF32DLL.dll")]
        private static extern short DevExitBoard(ushort usDevNumber);      //[in] device number 
        //OUT SHORT      - 0 if OK !=0 if error 

        [DllImport("CIF32DLL.dll")]
        private static extern short DevExchangeIO(ushort usDevNumber,       //[in] device number 
                                                 ushort usSendOffset,       //[in] write offset 
                                                 ushort usSendSize,         //[in] write data area 
                                                 ref byte pvSendData,       //[in] ptr to data of data Tele (override of read area)
                                                 ushort usReceiveOffset,    //[in] read  offset 
                                                 ushort usReceiveSize,      //[in] read  data area 
                                                 ref byte pvReceiveData,    //[in,out] data (data from board)
                                                 uint ulTimeout);           //[in] time out in ms (UInt32) 
        //OUT SHORT      - 0 if OK !=0 if error 

        [DllImport("CIF32DLL.dll")]
        private static extern short DevReadSendData(ushort usDevNumber,      //[in] device number 
                                                    ushort usOffset,         //[in] read offset 
                                                    ushort usSize,           //[in] read data size 
                                                    ref byte pvData);        //[in,out] read data(data from board)

        /// <summary>
        /// One flag per board number. A flag is set only after Open finishes every step and is
        /// cleared by Close. The array's length, 4, is the upper bound checked on every board
        /// number.
        /// </summary>
        private bool[] m_PbOpen = new bool[4];

        /// <summary>
        /// Timeout in ms handed to every DevExchangeIO call. It stays 10 until Open replaces it
        /// with the caller's value.
        /// </summary>
        private uint m_Timeout = 10; // timeout in ms

        /// <summary>
        /// Profibus initialisieren
        /// </summary>
        public short Open(ushort usDevNumber, short nTimeout)
        {
            short nRes;
            byte[] pbBoardInfo;
            ushort usBoardInfoSize;

            try
            {
                // A negative nTimeout makes Convert.ToUInt32 throw OverflowException. The catch
                // below rethrows it with the prefix.
                m_Timeout = (uint)Convert.ToUInt32(nTimeout);

                // nur vier Geraete ..
                if (usDevNumber < 0 || usDevNumber >= m_PbOpen.Length) throw new Exception("Profibus-Open: " + usDevNumber.ToString() + " ???");

                // Zuerst Treiber oeffnen .
                nRes = DevOpenDriver(usDevNumber);
                if (nRes != 0)
                {
                    throw new Exception("Profibus-Open: DevOpen ( " + nRes.ToString());
                }

                pbBoardInfo = new Byte[256];
                // Only 56 bytes of board info are requested into the 256-byte buffer. The data is
                // not read afterwards; this step only has to succeed.
                usBoardInfoSize = 56;

                nRes = DevGetBoardInfo(usDevNumber, usBoardInfoSize, ref pbBoardInfo[0]);
                // From this step on, each failure closes the driver again before throwing. A
                // failed Open thus leaves the board unmarked.
                if (nRes != 0)
                {
                    DevCloseDriver(usDevNumber);
                    throw new Exception("Profibus-Open: DevBoardInfo ( " + nRes.ToString());
                }

                nRes = DevInitBoard(usDevNumber, System.IntPtr.Zero);
                if (nRes != 0)
                {
                    DevCloseDriver(usDevNumber);
                    throw new Exception("Profibus-Open: DevInit ( " + nRes.ToString());
                }

                nRes = DevSetHostState(usDevNumber, HOST_READY, 0);
                if (nRes != 0)
                {
                    DevCloseDriver(usDevNumber);
                    throw new Exception("Profibus-Open: DevSetHostState ( " + nRes.ToString());
                }
                m_PbOpen[usDevNumber] = true;

                return 0;
            }
            catch (Exception e)
            {
                // Every exception, including those thrown above, is wrapped once more, so a
                // message reads like "Profibus-Open:Profibus-Open: DevInit ( 5".
                throw new Exception("Profibus-Open:" + e.Message);
            }
        }


        /// <summary>
        /// Profibus schliessen
        /// </summary>
        public short Close(ushort usDevNumber)
        {
            short nRes;
            try
            {
                // usDevNumber is a ushort, so only the upper bound can fail: numbers 4 and above
                // throw.
                if (usDevNumber < 0 || usDevNumber >= m_PbOpen.Length) throw new Exception("Profibus-Close: " + usDevNumber.ToString() + " ???");

                if (m_PbOpen[usDevNumber] == true)
                {
                    // The DevExitBoard result is overwritten, so the caller sees only the
                    // DevCloseDriver code. The open flag is cleared either way.
                    nRes = DevExitBoard(usDevNumber); //Board beenden
                    nRes = DevCloseDriver(usDevNumber); //Treiber schließen
                    m_PbOpen[usDevNumber] = false;
                    return nRes;
                }
                return -1;

            }
            catch (Exception e)
            {
                throw new Exception("Profibus-Close:" + e.Message);
            }
        }


        /// <summary>
        /// Reads 4 bytes at usMemAddr through DevExchangeIO with a write size of 0, so nothing is
        /// written. ReceiveData is replaced by a new 8-byte array, and its first 4 bytes receive
        /// the data.
        /// </summary>
        public short Read(ushort usDevNumber, ushort usMemAddr, short nDatenTyp, ref byte[] ReceiveData)
        {
            byte[] lpbBoardMem;
            ushort usSizeW = 0;
            ushort usSizeR = 4;

            try
            {
                if (usDevNumber < 0 || usDevNumber >= m_PbOpen.Length) throw new Exception("Profibus-Read: " + usDevNumber.ToString() + " ???");

                if (m_PbOpen[usDevNumber] == true)
                {
                    lpbBoardMem = new Byte[1];
                    usSizeW = 0;
                    usSizeR = 4;
                    lpbBoardMem[0] = (byte)0;
                    ReceiveData = new byte[usSizeR * 2];
                    for (int i = 0; i < usSizeR; i++) ReceiveData[i] = 0;
                    // Passing the first element by ref hands the native call the start of the
                    // array. The same address serves as both the write and the read offset.
                    short nRes = DevExchangeIO(usDevNumber, usMemAddr, usSizeW, ref lpbBoardMem[0], usMemAddr, usSizeR, ref ReceiveData[0], m_Timeout);
                    return nRes;
                }
                return -1;
            }
            catch (Exception e)
            {
                throw new Exception("Profibus-Read:" + e.Message);
            }
        }

        /// <summary>
        /// Reads 4 bytes at usMemAddr through DevReadSendData, without any write, into a new 8-byte
        /// ReceiveData. It returns the driver code, or -1 if the board is not open.
        /// </summary>
        public short ReadFromWriteMemory(ushort usDevNumber, ushort usMemAddr, short nDatenTyp, ref byte[] ReceiveData)
        {
            ushort usSizeR;

            try
            {
                if (usDevNumber < 0 || usDevNumber >= m_PbOpen.Length) throw new Exception("Profibus-Read: " + usDevNumber.ToString() + " ???");

                if (m_PbOpen[usDevNumber] == true)
                {
                    usSizeR = 4;
                    ReceiveData = new byte[usSizeR * 2];
                    for (int i = 0; i < usSizeR; i++) ReceiveData[i] = 0;
                    short nRes = DevReadSendData(usDevNumber, usMemAddr, usSizeR, ref ReceiveData[0]);
                    return nRes;
                }
                return -1;

            }
            catch (Exception e)
            {
                throw new Exception("Profibus-ReadFromWriteMem:" + e.Message);
            }
        }

        /// <summary>
        /// Writes usSizeW bytes of pvSendData at usMemAddr in one DevExchangeIO call. The same call
        /// reads 4 bytes from that offset into a local scratch buffer that is then dropped.
        /// </summary>
        public short Write(ushort usDevNumber, ushort usMemAddr, short nDatenTyp, byte[] pvSendData, ushort usSizeW)
        {
            byte[] lpbBoardMem;

            try
            {
                if (usDevNumber < 0 || usDevNumber >= m_PbOpen.Length) throw new Exception("Profibus-Write: " + usDevNumber.ToString() + " ???");

                if (m_PbOpen[usDevNumber] == true)
                {
                    lpbBoardMem = new Byte[256];
                    // An empty pvSendData throws IndexOutOfRangeException on pvSendData[0], which
                    // is rethrown with the prefix.
                    short nRes = DevExchangeIO(usDevNumber, usMemAddr, usSizeW, ref pvSendData[0], usMemAddr, 4, ref lpbBoardMem[0], m_Timeout);
                    return nRes;
                }
                return -1;

            }
            catch (Exception e)
            {
                throw new Exception("Profibus-Write:" + e.Message);
            }
        }

        /// <summary>
        /// Parameterkanal lesen
        /// </summary>
        public short ReadParameterCh(PARAMETERCHANNEL paraCh)
        {
            byte[] lpbSendMem;
            byte[] lpbReceiveMem;
            short nRes;
            ushort usParameterLength, usReceiveLength;

            try
            {
                if (paraCh.usDevNumber < 0 || paraCh.usDevNumber >= m_PbOpen.Length) throw new Exception("Profibus-Read Parameterchannel: " + paraCh.usDevNumber.ToString() + " ???");

                // The 8-byte request is 0x10 and 3, then code, function block number, function
                // number and type number, then two zero bytes. Each of the four numbers must fit
                // in a byte, or Convert.ToByte throws OverflowException.
                lpbSendMem = new Byte[2400];
                if (m_PbOpen[paraCh.usDevNumber] == true)
                {
                    lpbReceiveMem = new Byte[256];
                    lpbSendMem[0] = 0x10; //Teleg. -oder day (hi) (lo)
                    lpbSendMem[1] = 3;    //Telegramm 3 lesen (Parameter)
                    lpbSendMem[2] = System.Convert.ToByte(paraCh.nCode);
                    lpbSendMem[3] = System.Convert.ToByte(paraCh.nFBnr);
                    lpbSendMem[4] = System.Convert.ToByte(paraCh.nFKTnr);
                    lpbSendMem[5] = System.Convert.ToByte(paraCh.nTYPnr);
                    lpbSendMem[6] = 0;
                    lpbSendMem[7] = 0;

                    nRes = Abort(paraCh);
                    if (nRes != 0)
                    {
                        return nRes;
                    }
                    usParameterLength = 8;
                    usReceiveLength = 8;
                    short RetryCount = 0; // Number of read trys after error code FB-online
                    // At most two passes. The first pass writes the 8-byte request with
                    // DevExchangeIO using read size 0, then reads 8 bytes back from the same
                    // offset with DevReadSendData. After a successful read, usParameterLength is
                    // 0, so a second pass only reads again.
                    while (RetryCount < 2)
                    {
                        // When the request was already sent, nRes still holds 0 from that pass, so
                        // control goes straight to the read.
                        if (usParameterLength > 0)
                            nRes = DevExchangeIO(paraCh.usDevNumber, paraCh.usMemAddrOffset, usParameterLength, ref lpbSendMem[0], paraCh.usMemAddrOffset, 0, ref lpbReceiveMem[0], m_Timeout);
                        if (nRes == 0)
                        {
                            nRes = DevReadSendData(paraCh.usDevNumber, paraCh.usMemAddrOffset, usReceiveLength, ref lpbReceiveMem[0]);
                        }
                        if (nRes == 0) usParameterLength = 0;
                        if (nRes != 0)
                        {
                            // Codes -3 and -4 are retried after a 1 ms pause. Any other code is
                            // shifted by 1000, so -5 becomes -1005. Two -3 results in a row use up
                            // both passes and end in -7.
                            if ((nRes == -3 || nRes == -4) && (RetryCount < 2))
                            {
                                // test if Busbuild is Online (-3 or -4 is returned)
                                RetryCount++;
                                Thread.Sleep(1);
                                continue;
                            }
                            return (short)(nRes - 1000);
                        }
                        // low.- highbyte-vertauschung in Antwort?
                        if ((paraCh.bHiLoPar == 0) || (paraCh.bHiLoPar == 3))
                        {
                            // For bHiLoPar 0 or 3, the two bytes of each of the four 16-bit words
                            // are exchanged before the check: 12 34 becomes 34 12.
                            _swapW(ref lpbReceiveMem, 0);
                            _swapW(ref lpbReceiveMem, 2);
                            _swapW(ref lpbReceiveMem, 4);
                            _swapW(ref lpbReceiveMem, 6);

                        }
                        // The answer counts only when its first byte echoes the 0x10 of the
                        // request. Otherwise the pass is used up.
                        if (lpbReceiveMem[0] == lpbSendMem[0]) return 0;
                        RetryCount++;
                    }
                    return -7;  // Error no response
                }
                return -1;
            }
            catch (Exception e)
            {
                throw new Exception("Profibus-Read Parameterchannel:" + e.Message);
            }
        }

        private short Abort(PARAMETERCHANNEL paraCh)
        {
            // Returns 0 for any channel, so ReadParameterCh always goes on to send.
            return 0;
        }

        /// <summary>
        /// swap High-Low-Bytes z.B. Modbus-Adress-Offset
        /// </summary>
        private byte[] _swapW(ref byte[] W, short Index)
        {
            //To store value we use a temporary variable
            byte TmpB = W[Index];
            //Swap High&Low
            W[Index] = W[Index + 1];
            // Completes the swap from the saved byte. W is changed in place and also returned, and
            // Index + 1 must lie inside W.
            W[Index + 1] = TmpB;
            //Return the swaped value
            return W;
        }
    }
}

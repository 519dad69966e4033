/*
 * Sends Modbus requests over a TCP socket held by EthernetComm. Read and Write each advance a
 * transaction counter that both share, then build a frame and send it. The frame has the 7-byte
 * MBAP header (transaction ID, zero protocol ID, length, unit ID) followed by the function code,
 * the register address and then either the word count or the write data. Each call then waits for
 * one reply. Open must succeed before Read or Write, and Close ends the socket. Results are 0, -7
 * when no reply bytes arrive, or the codes EthernetComm returns.
 */
using System;
using System.Text;

namespace VeltaRen
{
    class ModbusOnTCPIP
    {
        private EthernetComm m_Ethn = null;
        /// <summary>
        /// Transaction ID of the last request. The first request uses 1, and the value after 0xFFFF
        /// wraps to 0.
        /// </summary>
        private ushort usTransID = 0;
        
        public ModbusOnTCPIP()
        {
            m_Ethn = new EthernetComm();
        }

        public int Open(string ipString, int iPort, int nTimeout)
        {
            if (m_Ethn == null)
                return (int)SERIALCOMM_ERROR_CODES.DEVICE_NOT_AVAILABLE;
            else
                return m_Ethn.CreateSocket(ipString, iPort, nTimeout);
        }

        public short Close()
        {
            if (m_Ethn == null)
                return (int)SERIALCOMM_ERROR_CODES.DEVICE_NOT_AVAILABLE;
            else
            {
                m_Ethn.CloseSocket();
                return (int)SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR;
            }
        }

        /// <summary>
        /// Reads noWords items starting at usMemAddr with function nFunc from unit nAddr. The reply
        /// bytes are left in retBuffer as Receive delivered them; only Receive's code and the byte
        /// count are checked here, not the reply's contents.
        /// </summary>
        public int Read(short nAddr, short nFunc, ushort usMemAddr, short noWords, ref byte[] retBuffer)
        {
            int nRet = (int)SERIALCOMM_ERROR_CODES.DEVICE_NOT_AVAILABLE;
            byte[] lpData;
            int lpBytesRead;

            if (m_Ethn == null)
                return (int)SERIALCOMM_ERROR_CODES.DEVICE_NOT_AVAILABLE;

            lpData = new byte[0x0C];

            // Example: 0xFFFE becomes 0xFFFF on the next call and 0 on the call after that.
            if (usTransID < (0xFFFF))
                usTransID++;
            else
                usTransID = 0;
          
            BuildTcpIpCommandStr( (byte)nAddr, usTransID , (byte)nFunc, usMemAddr, noWords, ref lpData);

            nRet = m_Ethn.Send(lpData);
            if (nRet == (int)SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR)
            {
                lpBytesRead = 0;
                nRet = m_Ethn.Receive(ref retBuffer, ref lpBytesRead);
                // Success needs both a clean receive and at least one byte; a clean receive with
                // no bytes gives -7.
                if (lpBytesRead > 0 && nRet == (int)SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR)
                    return (int)SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR;
                if (nRet != (int)SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR)
                    return nRet;
                return (int)SERIALCOMM_ERROR_CODES.DEVICE_NOT_AVAILABLE;
            }
            else
                return nRet;
        }

        /// <summary>
        /// Writes noWords registers from sendBuffer. The reply goes into a local buffer and is
        /// discarded, so success only means that some bytes came back.
        /// </summary>
        public int Write(short nAddr, short nFunc, ushort usMemAddr, short noWords, byte[] sendBuffer)
        {
            int nRet = (int)SERIALCOMM_ERROR_CODES.DEVICE_NOT_AVAILABLE;
            byte[] lpData;
            byte[] retBuffer;
            int lpBytesRead;

            if (m_Ethn == null)
                return (int)SERIALCOMM_ERROR_CODES.DEVICE_NOT_AVAILABLE;

            // Sized exactly: 12 bytes for one word, else a 13-byte header plus payload; for
            // example, noWords 3 gives 19 bytes.
            lpData = new byte[noWords > 1 ? 13 + noWords * 2 : 12];

            if( usTransID < (0xFFFF))
                usTransID++;
            else
                usTransID = 0;
           
            BuildTcpIpWriteCommandStr((byte)nAddr, usTransID, (byte)nFunc, usMemAddr, noWords, ref lpData, sendBuffer);
          
            nRet = m_Ethn.Send(lpData);
            if (nRet == (int)SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR)
            {
                retBuffer = new byte[1024];
                lpBytesRead = 0;
                nRet = m_Ethn.Receive(ref retBuffer, ref lpBytesRead);
                if (lpBytesRead > 0 && nRet == (int)SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR)
                    return (int)SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR;
                if (nRet != (int)SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR)
                    return nRet;
                return (int)SERIALCOMM_ERROR_CODES.DEVICE_NOT_AVAILABLE;
            }
            else
                return nRet;          
        }

        /// <summary>
        /// Builds the 12-byte read request, and the caller's buffer is replaced by a new array.
        /// BitConverter gives bytes in host order, so taking index 1 before index 0 writes each
        /// 16-bit value high byte first on a little-endian host. For example, address 0x0102 is
        /// written as 0x01, 0x02.
        /// </summary>
        short BuildTcpIpCommandStr(byte adr, ushort usNewTransId, byte func, ushort memAddr, short anzWords, ref byte[] buffer)
        {
            short nCounter = 0;
            byte[] lpBytes = new byte[4];

            buffer = new byte[0x0C];

            lpBytes = BitConverter.GetBytes(usNewTransId);
            buffer[0] = lpBytes[1];
            buffer[1] = lpBytes[0];

            buffer[2] = (byte)0x00;
            buffer[3] = (byte)0x00;
            buffer[6] = adr;
            nCounter++;
            buffer[7] = func;
            nCounter++;
            lpBytes = BitConverter.GetBytes(memAddr);
            buffer[8] = lpBytes[1];
            nCounter++;
            buffer[9] = lpBytes[0];
            nCounter++;
            lpBytes = BitConverter.GetBytes(anzWords);
            buffer[10] = lpBytes[1];
            nCounter++;
            buffer[11] = lpBytes[0];
            nCounter++;

            // nCounter has counted the six bytes after the length field (unit ID, function, two
            // address bytes, two count bytes), so the length is always 6.
            lpBytes = BitConverter.GetBytes(nCounter);
            buffer[4] = lpBytes[1];
            buffer[5] = lpBytes[0];

            return 0x0C;
        }

        /// <summary>
        /// Write frame: the same MBAP header, then the payload; the caller must size buf to at
        /// least 13 + nIOCnt * 2 bytes.
        /// </summary>
        short BuildTcpIpWriteCommandStr(byte nNode, ushort usNewTransId, byte nFunc, ushort nMemAddr, short nIOCnt, ref byte[] buf, byte[] lpData)
	    {
		    int nOffset;
            int i;
		    short nTmp = 0;
		    byte nCnt;
		    byte [] lpBytes = new byte[4];

		    lpBytes = BitConverter.GetBytes(usNewTransId);
		    buf[0] = lpBytes[1];
		    buf[1] = lpBytes[0];

		    buf[2] = (byte)0x00;
		    buf[3] = (byte)0x00;

		    buf[6] = nNode;
		    nTmp++;
		    buf[7] = nFunc;								
		    nTmp++;				
		    lpBytes = BitConverter.GetBytes(nMemAddr);
		    buf[8] = lpBytes[1];						
		    nTmp++;										
		    buf[9] = lpBytes[0];							
		    nTmp++;

		    // nCnt is a byte, so the payload length is taken modulo 256 once more than 127 words
		    // are given.
		    nCnt = (byte)(nIOCnt * 2);

		    // As in the RTU frame, more than one word carries the word count and the byte count
		    // before the payload; one word follows the address directly (single-register form).
		    int nStart = 10;
		    if (nIOCnt > 1)
		    {
			    buf[10] = (byte)(nIOCnt >> 8);
			    buf[11] = (byte)nIOCnt;
			    buf[12] = nCnt;
			    nStart = 13;
			    nTmp += 3;
		    }
		    for (i = 0; i < nCnt; i++)
		    {																
			    buf[i + nStart] = lpData[i];
			    nTmp++;
		    }
		    // nTmp counts the bytes after the length field. For 3 words it is 4 + 3 + 6 = 13,
		    // which gives a 19-byte frame.
		    lpBytes = BitConverter.GetBytes(nTmp);
		    buf[4] = lpBytes[1];
		    buf[5] = lpBytes[0];

		    // Returns the number of bytes filled; for example, 1 word gives 12.
		    return (short)(i + nStart);
	    }
    }
}

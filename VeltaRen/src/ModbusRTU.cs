/*
 * Acts as a Modbus RTU master over SerialComm. Open keeps the SERIALCOMMPARA whose Retries and
 * TimeOut later drive Read, so Open must come first. Read builds an 8-byte request that ends in
 * the Modbus CRC-16 (start value 0xFFFF, reflected polynomial 0xA001, low byte sent first) and
 * writes it. It then gathers the reply byte by byte and checks it with CheckReceivedData after
 * each byte, until the reply is complete with a valid CRC. Read resends on errors and timeouts.
 * Write sends a frame that carries the data and reads the reply once without checking it.
 */
using System;
using System.Text;



namespace VeltaRen
{
    class ModbusRTU
    {
        /// <summary>
        /// Copied in Open. Read uses its Retries and its TimeOut, in milliseconds.
        /// </summary>
        private SERIALCOMMPARA m_SerPara;
        private SerialComm m_SerComm = null;

        public ModbusRTU()
        {
            m_SerComm = new SerialComm();
        }
        
        public short Open(SERIALCOMMPARA commPara)
        {
            if (m_SerComm == null)
                return (int)SERIALCOMM_ERROR_CODES.DEVICE_NOT_AVAILABLE;

            m_SerPara = commPara;
            return m_SerComm.Open(commPara);
        }

        public short Close()
        {
            if (m_SerComm == null)
                return (int)SERIALCOMM_ERROR_CODES.DEVICE_NOT_AVAILABLE;

            m_SerComm.Close();
            return (int)ModbusCommErrCode.SERCOM_NO_ERROR;
        }

        /// <summary>
        /// Returns 0 for a complete reply with a valid CRC and a matching function code. Once
        /// retries run out, it returns the CheckReceivedData code: -102 for a CRC mismatch, or
        /// -1460 minus the exception code. A timeout or a failed write returns -7. The raw reply
        /// bytes are in retBuffer.
        /// </summary>
        public short Read(short nAddr, short nFunc, ushort usMemAddr, short noWords, ref byte[] retBuffer)
        {          
           bool writeStatus = false;
           bool retry = false;
           int lpBytesWritten = 0;
           int lpBytesRead = 0;
           short nRet = (int)ModbusCommErrCode.DEVICE_NOT_AVAILABLE;
           int nRetries = 0;

           DateTime dtLastTime, dtCurrTime;
           byte[] lpData;
           int totBytesToWrite;

           if (m_SerComm == null)
               return (int)SERIALCOMM_ERROR_CODES.DEVICE_NOT_AVAILABLE;
        
            lpData = new byte[0x0C];
            do
            {
                retry = false;
                lpBytesWritten = 0;
                // Rebuilt on every attempt; the call replaces lpData with a new 8-byte frame.
                totBytesToWrite = BuildRtuCommandStr((byte)nAddr, (byte)nFunc, usMemAddr, noWords, ref lpData);

                m_SerComm.Flush();

                writeStatus = m_SerComm.Write(lpData, 0, totBytesToWrite);

                if (writeStatus == true)
                {
                    // The timeout runs from the end of the write, not from the last byte received,
                    // so TimeOut bounds the whole reply of one attempt.
                    dtLastTime = DateTime.Now;

                    // Each attempt receives from the start of retBuffer. nRet keeps the failed
                    // result of the last attempt, so the receive loop is entered again.
                    while (nRet != (int)SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR)
                    {
                        // lpBytesWritten counts the reply bytes gathered in this attempt and is
                        // passed to each read; it was reset to 0 before the send.
                        lpBytesRead = m_SerComm.Read(ref retBuffer, lpBytesWritten, 1);

                        if (lpBytesRead > 0)
                        {
                            lpBytesWritten += lpBytesRead;

                            nRet = CheckReceivedData(retBuffer, lpBytesWritten, (byte)nAddr, (byte)nFunc);

                            if (nRet == (int)ModbusCommErrCode.SERCOM_NO_ERROR)
                                return (int)ModbusCommErrCode.SERCOM_NO_ERROR;

                            // -2 means the reply is still incomplete, so reading goes on without a
                            // retry. The time check below runs only when a read returns no byte.
                            if (nRet != -2)
                            {
                                nRetries++;
                                // The total number of attempts equals Retries, with at least one.
                                // For Retries 3, the first two failures resend and the third
                                // returns its code.
                                if (nRetries < m_SerPara.Retries)
                                {
                                    retry = true;
                                    break;
                                }
                                else
                                    return nRet; //Error Happened.
                            }
                            else
                                continue;
                        }
                        else
                        {
                            dtCurrTime = DateTime.Now;

                            if (dtCurrTime > dtLastTime.AddMilliseconds(m_SerPara.TimeOut))
                            {
                                nRetries++;
                                if (nRetries < m_SerPara.Retries)
                                {
                                    retry = true;
                                    break;
                                }
                                else
                                    return (int)SERIALCOMM_ERROR_CODES.DEVICE_NOT_AVAILABLE;//Time Exists
                            }
                        }
                    }
                }
            }
            while (retry);

            if (writeStatus == true)
            {
                return (int)SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR;
            }
            // Reached when the serial write fails; a failed write is not retried.
            return (int)SERIALCOMM_ERROR_CODES.DEVICE_NOT_AVAILABLE;
        }
        
        /// <summary>
        /// Returns 0 whenever the serial write succeeds. The single read that follows fills a local
        /// buffer that is then discarded, and the read count overwrites totBytesToWrite.
        /// </summary>
        public short Write(short nAddr, short nFunc, ushort usMemAddr, short noWords, byte[] sendBuffer)
        {
            bool writeStatus = false;
            int totBytesToWrite = 0;
            byte[] lpData;
            byte[] retBuffer;

            if (m_SerComm == null)
                return (int)SERIALCOMM_ERROR_CODES.DEVICE_NOT_AVAILABLE;
            
            lpData = new byte[0x0C];

            totBytesToWrite = BuildRtuWriteCommandStr((byte)nAddr, (byte)nFunc, usMemAddr, noWords, ref lpData, sendBuffer);

            writeStatus = m_SerComm.Write(lpData, 0, totBytesToWrite);            
            if (writeStatus == true)
            {
                retBuffer = new byte[0x400];
                totBytesToWrite = m_SerComm.Read(ref retBuffer, 0, 1);
            }
            if (writeStatus == true)
                return (int)SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR;

            return (int)SERIALCOMM_ERROR_CODES.DEVICE_NOT_AVAILABLE;
        }

        /// <summary>
        /// Writes address, function, register address and count, each 16-bit value high byte first
        /// on a little-endian host, then the CRC over those six bytes. The frame is always 8 bytes,
        /// and buffer is replaced by a new array.
        /// </summary>
        short BuildRtuCommandStr(byte adr, byte func, ushort memAddr, short anzWords, ref byte[] buffer)
        {
            short nCounter = 0;
            byte[] lpBytes = new byte[4];
            buffer = new byte[8];
            short i;
            byte cDataByte;
            short j;
            ushort usCRC;

            buffer[0] = adr;
            nCounter++;
            buffer[1] = func;
            nCounter++;
            lpBytes = BitConverter.GetBytes(memAddr);
            buffer[2] = lpBytes[1];
            nCounter++;
            buffer[3] = lpBytes[0];
            nCounter++;
            lpBytes = BitConverter.GetBytes(anzWords);
            buffer[4] = lpBytes[1];
            nCounter++;
            buffer[5] = lpBytes[0];
            nCounter++;
            
            usCRC = 0xFFFF;
            // For each byte, XOR it into the CRC, then eight times shift right and XOR 0xA001
            // whenever the bit shifted out was 1.
            for (i = 0; i < 6; i++)
            {
                cDataByte = buffer[i];
                usCRC ^= cDataByte;
                for (j = 8; j != 0; j--)
                    if((usCRC & 1) == 1)
                    {
                        usCRC >>= 1;
                        usCRC ^= 0xA001;
                    }
                    else
                        usCRC >>= 1;
            }
            lpBytes = BitConverter.GetBytes(usCRC);
            // The CRC is sent low byte first.
            buffer[6] = lpBytes[0];
            buffer[7] = lpBytes[1];

            return 0x08;
        }


        /// <summary>
        /// A buffer of 9 + 2n bytes fits the multi-word frame exactly: 7 header bytes, 2n data
        /// bytes and 2 CRC bytes, so 2 words give 13. One word uses the single-register form of 4
        /// header bytes, 2 data bytes and the CRC; it returns 8 and leaves the last 3 bytes of
        /// buffer unsent.
        /// </summary>
        short BuildRtuWriteCommandStr(byte adr, byte func, ushort memAddr, short anzWords, ref byte[] buffer, byte[] sendBuffer)
        {
            short nCounter = 0;
            short nStart;
            byte[] lpBytes = new byte[4];
            byte NoOfBytes= 0;
            buffer = new byte[9 + anzWords * 2];
            short i;
            byte cDataByte;
            short j;
            ushort usCRC;

            buffer[0] = adr;
            nCounter++;
            buffer[1] = func;
            nCounter++;
            lpBytes = BitConverter.GetBytes(memAddr);
            buffer[2] = lpBytes[1];
            nCounter++;
            buffer[3] = lpBytes[0];
            nCounter++;
            if (anzWords > 1)
            {
                lpBytes = BitConverter.GetBytes(anzWords);
                buffer[4] = lpBytes[1];
                nCounter++;
                buffer[5] = lpBytes[0];
                nCounter++;
                NoOfBytes = (byte)(anzWords * 2);
                buffer[6] = NoOfBytes;
                nCounter++;
            }

            // Set again so that the one-word case, which skips the block above, still copies two
            // data bytes. sendBuffer must hold at least anzWords * 2 bytes.
            NoOfBytes = (byte)(anzWords * 2);

            nStart = nCounter;
            for (i = 0; i < NoOfBytes; i++)
            {
                buffer[i + nStart] = sendBuffer[i];
                nCounter++;
            }

            usCRC = 0xFFFF;
            for (i = 0; i < nCounter; i++)
            {
                cDataByte = buffer[i];
                usCRC ^= cDataByte;
                for (j = 8; j != 0; j--)
                    if ((usCRC & 1) == 1)
                    {
                        usCRC >>= 1;
                        usCRC ^= 0xA001;
                    }
                    else
                        usCRC >>= 1;
            }
            lpBytes = BitConverter.GetBytes(usCRC);
            // nCounter now points to the byte after the data, so the CRC goes right after it and
            // the return value is the full frame length.
            buffer[nCounter++] = lpBytes[0];
            buffer[nCounter++] = lpBytes[1];

            return nCounter;
        }

        /// <summary>
        /// Parses the first noBytes bytes of byteRecv from the start on every call, so callers pass
        /// the total gathered so far. Returns 0 for a normal reply with a valid CRC and the error
        /// value for an exception reply with a valid CRC. Returns -102 for a CRC mismatch, -2 when
        /// noBytes ends before the CRC, and -1 when noBytes is 0.
        /// </summary>
        short CheckReceivedData(byte[] byteRecv, int noBytes, byte nAddr, byte nFunc)
        {
            byte cData;
            short j = 0;
            short nResult = 0;
            byte nRecAddr = 0;
            byte nRecFunCode = 0;
            byte[] lpF = new byte[4]; 
            short nState = 0;
            short nTotalBytes = 0;
            ushort usRealCRC = 0;
            ushort usRecCRC = 0;
            byte[] lpd = new byte[4];
            short nErrCode = 0;
            short i4ByteArr = 0;
            int j4;

            if (noBytes > 0 && byteRecv.Length >= 0)
            {
                j = 0;
                i4ByteArr = 0;                
                for (j4 = 0; j4 < noBytes; j4++)
                {
                    cData = byteRecv[i4ByteArr];
                    
                    j++;
                    nResult++;

                    // j is the byte's position in the reply: 1 is the address, 2 the function
                    // code, 3 the byte count, and data and then the CRC follow.
                    if (j == 0x01)
                    {
                        usRealCRC--;
                        nRecAddr = cData;
                    }
                    else if (j == 0x02)
                    {
                        usRealCRC--;
                        nRecFunCode = cData;
                        // A function code that differs from the request, as in an exception reply,
                        // skips the byte-count byte. j jumps to 3, so the next byte is handled as
                        // data byte 1, the exception code, with nState set to 1 and the error
                        // preset to -1460.
                        if (nRecFunCode != nFunc)
                        {
                            j = 0x03;
                            nState = 0x01;
                            nTotalBytes = 0;
                            nErrCode = (int)SERIALCOMM_ERROR_CODES.ERROR_DEVICE_TIMEOUT;
                        }
                    }
                    else if (j == 0x03)
                    {
                        // The byte-count byte gives the number of data bytes before the CRC; for
                        // an exception, nState 1 puts the CRC at data bytes 2 and 3.
                        nState = cData;
                        nTotalBytes = 0;
                    }
                    else if (j > 0x03) // Reading data.
                    {
                        nTotalBytes++;
                        if (nErrCode == ((int)SERIALCOMM_ERROR_CODES.ERROR_DEVICE_TIMEOUT) && nTotalBytes == 0x01)
                            nErrCode -= cData;

                        // Example: a byte count of 4 puts data at positions 1 to 4 and the CRC at
                        // positions 5 and 6, giving a 9-byte reply.
                        if (nTotalBytes == nState + 0x01) 
                            usRecCRC = (ushort)(cData);

                        else if (nTotalBytes == nState + 0x02) // reading last byte of CRC
                        {
                            // The received CRC is assembled low byte first, as it is sent.
                            usRecCRC += ((ushort)(cData << 8));
                            // nResult counts the bytes consumed, so nResult - 2 covers everything
                            // before the CRC, which is 7 bytes in the example above.
                            if (usRecCRC == GetCRC(byteRecv, (short)(nResult - 0x02)))
                            {
                                if (nErrCode == (int)SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR)
                                    return (int)SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR;

                                return nErrCode;
                            }

                            return -102;
                        }
                    }
                    ++i4ByteArr;
                }
                return -2;
            }
            return -1;
        }

        /// <summary>
        /// Computes the same Modbus CRC as the frame builders, over the first anz bytes of buffer.
        /// </summary>
        ushort GetCRC(byte[] buffer, short anz)
        {
            byte cDataByte;
            ushort CRC = 0xFFFF;
            short i;
            short j;

            for (i = 0; i < anz; i++)
            {
                cDataByte = buffer[i];
                CRC ^= cDataByte;
                for (j = 8; j != 0; j--)
                    if ((CRC & 1) == 1)
                    {
                        CRC >>= 1;
                        CRC ^= 0xA001;
                    }
                    else
                        CRC >>= 1;
            }
            return CRC;
        }


    }
}

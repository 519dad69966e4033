/*
 * Talks to a device with ISO 1745-style ASCII frames, over either a serial line or a socket chosen
 * once in the constructor. Each public read or write builds a frame in a 256-byte buffer: EOT and
 * a two-digit address, then either the request text closed by ENQ for a poll, or STX, text, ETX
 * and an XOR block check for a select. AliDir sends it through ReadSerial or ReadEthernet, which
 * gather reply bytes until CheckInputBytes sees an ACK, a NAK or a checked ETX block, or until the
 * TimeOut runs out. Reply text is then split on commas and its values decoded by GetValueFromStr.
 * The Open overload that matches the constructor's choice must run first, since it sets that
 * timeout.
 */
using System;
namespace VeltaRen
{
	internal class ISO1745_IFC
	{
		/// <summary>
		/// ASCII control bytes that frame requests and mark replies; the builders below also write
		/// 44 (',') and 61 ('=') as plain numbers.
		/// </summary>
		private const byte STX = 2; //Ctrl+B
		private const byte ETX = 3; //Ctrl+C
		private const byte EOT = 4; //Ctrl+D
		private const byte ENQ = 5; //Ctrl+E
		private const byte ACK = 6; //Ctrl+F
		private const byte NAK = 21; //Ctrl+U

        /// <summary>
        /// Set by either Open overload; later code reads only its TimeOut, as the reply deadline in
        /// milliseconds.
        /// </summary>
        private SERIALCOMMPARA m_SerPara;
        private SerialComm m_SerComm = null;
        private EthernetComm m_EthComm = null;

        /// <summary>
        /// Selects the link that Close and AliDir use; the constructor creates only the one of
        /// m_SerComm and m_EthComm that this flag picks.
        /// </summary>
        private bool m_bSerialComm = true;

        public ISO1745_IFC(bool bSerialComm)
        {
            m_bSerialComm = bSerialComm;
            if (bSerialComm)
                m_SerComm = new SerialComm();
            else
                m_EthComm = new EthernetComm();
        }
        /// <summary>
        /// Returns -7 when the object was built for Ethernet, since m_SerComm is then null;
        /// otherwise it keeps the settings for their TimeOut and returns SerialComm.Open's result.
        /// </summary>
        public short Open(SERIALCOMMPARA commPara)
        {
            if (m_SerComm == null)
                return -7;
            m_SerPara = commPara;
            return m_SerComm.Open(commPara);
        }
        /// <summary>
        /// Ethernet counterpart: returns -7 when the object was built for serial; otherwise a fresh
        /// SERIALCOMMPARA holds only nTimeOut, and the socket result is returned.
        /// </summary>
        public int Open(string szIp, int iPort, int nTimeOut)
        {
            if (m_EthComm == null)
                return -7;
            m_SerPara = new SERIALCOMMPARA();
            m_SerPara.TimeOut = nTimeOut;
            return m_EthComm.CreateSocket(szIp, iPort, nTimeOut);
        }
        /// <summary>
        /// Closes whichever link the constructor chose and returns 0 after the close call, or -6 if
        /// that link object is missing.
        /// </summary>
        public short Close()
        {
            if (m_bSerialComm)
            {
                if (m_SerComm == null)
                    return -6;
                m_SerComm.Close();
            }
            else 
            {
                if (m_EthComm == null)
                    return -6;
                m_EthComm.CloseSocket();
            }
            return 0;
        }
        /// <summary>
        /// Polls one value. Example: nAddr 1, nCode 5, nFbNr 2 and nFNr 3 send EOT "01" "05" ","
        /// "02" "," "03" ENQ, and a checked reply "05=12.5" passes the prefix test and yields 12.5.
        /// </summary>
        public int RealRead(Int16 nAddr, Int16 nFbNr, Int16 nFNr, Int16 nCode, ref float fVal)
        {
            byte[] msg_out = new byte[256];
            int nOff = 0;
            int ret;

            try
            {
                msg_out[nOff++] = EOT;
                nOff = GetBytesFromIntValue(ref msg_out, nOff, nAddr, true);
                nOff = GetBytesFromIntValue(ref msg_out, nOff, nCode, true);
                msg_out[nOff++] = 44;
                nOff = GetBytesFromIntValue(ref msg_out, nOff, nFbNr, true);
                msg_out[nOff++] = 44;
                nOff = GetBytesFromIntValue(ref msg_out, nOff, nFNr, true);
                msg_out[nOff++] = ENQ;

                // The frame is copied into an array of exactly nOff bytes, so this poll sends no
                // trailing NUL, unlike FbRead and Block_0_Read.
                byte[] sendBytes = new byte[nOff];
                byte[] recBytes = new byte[1024];
                int nRecByte = 0;

                for (int i = 0; i < nOff; i++)
                    sendBytes[i] = msg_out[i];

                ret = AliDir(sendBytes, ref recBytes, recBytes.Length, ref nRecByte);
                // Only a link-level failure sets fVal to -9999.9; the -6 and -7 reply checks below
                // leave fVal unchanged.
                if (ret != 0)
                {
                    fVal = -9999.9F;
                    return ret;
                }
                // After a checked ETX block the buffer holds just the text between STX and ETX.
                // After a bare ACK it is the whole 1024-byte buffer starting with that ACK, so the
                // prefix check returns -7.
                string retStr = GetStringFromBytes(recBytes);
                if (String.IsNullOrEmpty(retStr) || retStr.Length < 4)
                    return -6;
                if (retStr.Substring(0, 3) != (nCode.ToString("00") + "="))
                    return -7;
                string valStr = retStr.Substring(3);
                fVal = GetValueFromStr(valStr);

                return 0;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Sends one value as a select: EOT, address, STX, code, fb and fn separated by commas,
        /// '=', the value from GetBytesFromFloatValue, ETX and the block check. The result is
        /// AliDir's, so 0 means an ACK or a reply whose block check matched.
        /// </summary>
        public int RealWrite(Int16 nAddr, Int16 nFbNr, Int16 nFNr, Int16 nCode, float fVal)
        {
            byte[] msg_out = new byte[256];
            int nOff = 0;
            try
            {
                msg_out[nOff++] = EOT;
                nOff = GetBytesFromIntValue(ref msg_out, nOff, nAddr, true);
                msg_out[nOff++] = STX;
                nOff = GetBytesFromIntValue(ref msg_out, nOff, nCode, true);
                msg_out[nOff++] = 44;
                nOff = GetBytesFromIntValue(ref msg_out, nOff, nFbNr, true);
                msg_out[nOff++] = 44;
                nOff = GetBytesFromIntValue(ref msg_out, nOff, nFNr, true);
                msg_out[nOff++] = 61;
                nOff = GetBytesFromFloatValue(ref msg_out, nOff, fVal);
                // The check below starts at index 3, which is the STX only when the address
                // formats to two characters (0 to 99); GetBCC skips that STX, so the check covers
                // the code through ETX.
                msg_out[nOff++] = ETX;
                // The count nOff - 3 starts at index 3 and includes the ETX byte just written.
                msg_out[nOff++] = GetBCC(msg_out, 3, nOff - 3, 0);
                msg_out[nOff] = 0;
                // sendBytes runs through index nOff, so the NUL written after the block check is
                // sent as well.
                byte[] sendBytes = new byte[nOff+1];
                byte[] recBytes = new byte[1024];
                int nRecByte = 0;

                for (int i = 0; i <= nOff; i++)
                    sendBytes[i] = msg_out[i];

                int ret = AliDir(sendBytes, ref recBytes, recBytes.Length, ref nRecByte);

                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Reads a whole function block. The block code goes through GetFbCode, so 0xB1 to 0xB3 are
        /// sent as "B1" to "B3". The reply splits on commas into block code, block number,
        /// "fn=type", real count, the reals, int count and the ints. Fewer than five fields, or a
        /// mismatch in the first three, returns 113.
        /// </summary>
        public int FbRead(short  nAddr, short  nFbNr,short nFNr, short nCode, ref ICS_FB_RB fbRead)
        {
            byte[] msg_out = new byte[256];
            int nOff = 0;
            int i;
            try
            {
                msg_out[nOff++] = EOT;
                nOff = GetBytesFromIntValue(ref msg_out, nOff, nAddr, true);
                nOff = GetFbCode(ref msg_out, nOff, nCode);
                msg_out[nOff++] = 44;
                nOff = GetBytesFromIntValue(ref msg_out, nOff, nFbNr, true);
                msg_out[nOff++] = 44;
                nOff = GetBytesFromIntValue(ref msg_out, nOff, nFNr, true);
                msg_out[nOff++] = ENQ;
                msg_out[nOff] = 0;
                byte[] sendBytes = new byte[nOff+1];
                byte[] recBytes = new byte[1024];
                int nRecByte = 0;

                for (i = 0; i <= nOff; i++)
                    sendBytes[i] = msg_out[i];

                int ret = AliDir(sendBytes, ref recBytes, recBytes.Length, ref nRecByte);
                if (ret != 0)
                {
                    return ret;
                }
                string retStr = GetStringFromBytes(recBytes);
                string[] retStrArr = retStr.Split(new char[] {','});
                if (retStrArr.Length < 5)
                    return 113;

                // Example: with nCode 0xB1, nFbNr 2 and nFNr 3, the reply
                // "B1,02,03=5,2,1.5,2.0,..." passes these checks. It gives fb_typ_nr 5 and nr_real
                // 2, fills data_real with 1.5 and 2.0, and takes the int count from field 6.
                if ((retStrArr[0] != GetFbStr(nCode)) || 
                    (retStrArr[1] != nFbNr.ToString("00")))
                    return 113;
                int nOffs = retStrArr[2].IndexOf(nFNr.ToString("00") + "=");
                if (nOffs == -1)
                    return 113;

                nOffs = retStrArr[2].IndexOf("=");
                // Only the text after '=' is the type. Convert.ToByte throws on a non-number or a
                // value above 255, and the catch rethrows that; a type of 0 returns 113.
                byte fbTyp = Convert.ToByte(retStrArr[2].Substring(nOffs + 1));
                if (fbTyp <= 0)
                    return 113;
                fbRead.fb_typ_nr = fbTyp;
                byte nrReal = Convert.ToByte(retStrArr[3]);
                fbRead.nr_real = nrReal;
                nOffs = 4;
                // The loop stops at the count, the array length or the last field, whichever comes
                // first, so a short array drops values without an error.
                for (i = 0; (i < nrReal) && ((i < fbRead.data_real.Length)) && 
                           ((i + nOffs) < retStrArr.Length); i++,nOffs++)
                {
                    fbRead.data_real[i] = GetValueFromStr(retStrArr[nOffs]);
                }
                // nOffs is moved past all nr_real reals, even when data_real clipped the list. A
                // short real list makes the int count get read from the wrong field or
                // past the end.
                nOffs = 4 + nrReal;
                byte nrInt = Convert.ToByte(retStrArr[nOffs]);
                fbRead.nr_int = nrInt;
                nOffs++;
                for (i = 0; (i < nrInt) && ((i < fbRead.data_int.Length)) &&
                           ((i + nOffs) < retStrArr.Length); i++, nOffs++)
                {
                    // Convert.ToInt16 throws on text that is not a whole number in range, and the
                    // catch rethrows it.
                    fbRead.data_int[i] = Convert.ToInt16(retStrArr[nOffs]);
                }

                return 0;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Same frame layout as FbWrite's read counterpart, with the block payload after '='. Type,
        /// counts and ints are written without zero padding, and the fields are separated by ','
        /// as in FbRead's reply.
        /// </summary>
        public int FbWrite(Int16 nAddr, Int16 nFbNr, Int16 nFNr, Int16 nCode, ICS_FB_RB fbWrite)
        {
            byte[] msg_out = new byte[256];
            int nOff = 0;
            int i;
            try
            {
                msg_out[nOff++] = EOT;
                nOff = GetBytesFromIntValue(ref msg_out, nOff, nAddr, true);
                msg_out[nOff++] = STX;
                nOff = GetFbCode(ref msg_out, nOff, nCode);
                msg_out[nOff++] = 44;
                nOff = GetBytesFromIntValue(ref msg_out, nOff, nFbNr, true);
                msg_out[nOff++] = 44;
                nOff = GetBytesFromIntValue(ref msg_out, nOff, nFNr, true);
                msg_out[nOff++] = 61;
                // Example: fb_typ_nr 5, two reals 1.5 and 2, and one int 7 produce the text
                // "=5,2,1.5,2,1,7" between the function number and ETX.
                nOff = GetBytesFromIntValue(ref msg_out, nOff, fbWrite.fb_typ_nr, false);
                msg_out[nOff++] = 44;
                nOff = GetBytesFromIntValue(ref msg_out, nOff, fbWrite.nr_real, false);
                // The counts are written as given, while the loops stop at the array lengths. The
                // whole frame must fit the 256-byte buffer; a longer one throws
                // IndexOutOfRangeException, which the catch rethrows.
                for(i = 0; (( i < fbWrite.nr_real) && (i < fbWrite.data_real.Length)); i++)
                {
                    msg_out[nOff++] = 44;
                    nOff = GetBytesFromFloatValue(ref msg_out, nOff, fbWrite.data_real[i]);
                }
                msg_out[nOff++] = 44;
                nOff = GetBytesFromIntValue(ref msg_out, nOff, fbWrite.nr_int, false);
                for (i = 0; (i < fbWrite.nr_int) && (i < fbWrite.data_int.Length); i++)
                {
                    msg_out[nOff++] = 44;
                    nOff = GetBytesFromIntValue(ref msg_out, nOff, fbWrite.data_int[i], false);
                }

                msg_out[nOff++] = ETX;
                // As in RealWrite, the count nOff - 3 from index 3 includes the ETX byte.
                msg_out[nOff++] = GetBCC(msg_out, 3, nOff - 3, 0);
                msg_out[nOff] = 0;
                byte[] sendBytes = new byte[nOff + 1];
                byte[] recBytes = new byte[1024];
                int nRecByte = 0;

                for (i = 0; i <= nOff; i++)
                    sendBytes[i] = msg_out[i];

                // Returns 0 on an ACK or on a reply with a matching block check; the reply text
                // itself is not examined.
                int ret = AliDir(sendBytes, ref recBytes, recBytes.Length, ref nRecByte);
                if (ret != 0)
                {
                    return ret;
                }

                return 0;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Reads block 0 by polling the code "00" with no block or function number: EOT, address,
        /// "00" and ENQ, with the trailing NUL sent too.
        /// </summary>
        public int Block_0_Read(Int16 nAddr, ref PCI_BLOCK_0 block_0)
        {
            byte[] msg_out = new byte[256];
            int nOff = 0;
            try
            {
                // state_3 is never set from the reply. data_real entries the reply does not reach
                // stay -31000, the same value GetValueFromStr returns for text it cannot parse.
                block_0.state_1 = block_0.state_2 = block_0.state_3 = 0;
                for (int i = 0; (i < block_0.data_real.Length); i++)
                    block_0.data_real[i] = -31000F;

                msg_out[nOff++] = EOT;
                nOff = GetBytesFromIntValue(ref msg_out, nOff, nAddr, true);
                nOff = GetFbCode(ref msg_out, nOff, 0);
                msg_out[nOff++] = ENQ;
                msg_out[nOff] = 0;

                byte[] sendBytes = new byte[nOff+1];
                byte[] recBytes = new byte[1024];
                int nRecByte = 0;
                
                for(int i = 0; i <= nOff;i++)
                    sendBytes[i] = msg_out[i];

                int ret = AliDir(sendBytes, ref recBytes, recBytes.Length, ref nRecByte);
                if (ret != 0)
                {
                    return ret;
                }
                string retStr = GetStringFromBytes(recBytes);
                string[] retStrArr = retStr.Split(new char[] { ',' });
                int nStatus=0;
                int nOffs = 0;

                // Each comma field must contain '=', otherwise -107. Field 0 sets state_1, field 1
                // sets state_2, and later fields set data_real[field - 2] while the array has
                // room. An eleventh field returns -106 after the first ten are stored.
                foreach (string substr in retStrArr)
                {
                    if (nStatus > 9)
                        return -106;
                    nOffs = substr.IndexOf("=");
                    if(nOffs != -1)
                    {
                        // The value is rounded to a byte and its top bit cleared, so "200" gives
                        // 200 & 0x7F = 72; a value outside the byte range throws
                        // OverflowException.
                        if(nStatus == 0)
                            block_0.state_1 = (byte)(Convert.ToByte(GetValueFromStr(substr.Substring(nOffs+1))) & 0x7F);
                        else if(nStatus == 1)
                            block_0.state_2 = (byte)(Convert.ToByte(GetValueFromStr(substr.Substring(nOffs+1))) & 0x7F);
                        else if ((nStatus-2) < block_0.data_real.Length)
                            block_0.data_real[nStatus - 2] = GetValueFromStr(substr.Substring(nOffs + 1));
                    }
                    else
                        return -107;

                    nStatus++;
                }
                
                return 0;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Reads up to ten consecutive reals in one poll. The code is sent with its low four bits
        /// cleared, and the function number only when it is positive. Example: nCode 0x25 sends
        /// "32" and expects fields "33=...", "34=..." and so on, stored in fVal[0], fVal[1] and
        /// onward.
        /// </summary>
        public int BlockRealRead(Int16 nAddr, Int16 nFbNr, Int16 nFNr, Int16 nCode, ref float[] fVal)
        {
            byte[] msg_out = new byte[256];
            int nOff = 0;

            try
            {
                msg_out[nOff++] = EOT;
                nOff = GetBytesFromIntValue(ref msg_out, nOff, nAddr, true);
                nOff = GetBytesFromIntValue(ref msg_out, nOff, nCode & 0xF0, true);
                msg_out[nOff++] = 44;
                nOff = GetBytesFromIntValue(ref msg_out, nOff, nFbNr, true);
                if (nFNr > 0)
                {
                    msg_out[nOff++] = 44;
                    nOff = GetBytesFromIntValue(ref msg_out, nOff, nFNr, true);
                }
                msg_out[nOff++] = ENQ;

                byte[] sendBytes = new byte[nOff];
                byte[] recBytes = new byte[1024];
                int nRecByte = 0;

                for (int i = 0; i < nOff; i++)
                    sendBytes[i] = msg_out[i];

                int ret = AliDir(sendBytes, ref recBytes, recBytes.Length, ref nRecByte);
                // On a link failure every fVal entry becomes -9999.9. The reply-format errors
                // below return -106 or -107 and keep the values already parsed.
                if (ret != 0)
                {
                    for (int i = 0; i < fVal.Length; i++)
                        fVal[i] = -9999.9F;
                    return ret;
                }
                string retStr = GetStringFromBytes(recBytes);
                string[] retStrArr = retStr.Split(new char[] { ',' });
                int nStatus = 0;
                foreach (string substr in retStrArr)
                {
                    // More than ten fields, or more fields than fVal holds, returns -106; a field
                    // shorter than three characters makes Substring throw, and the catch rethrows
                    // it.
                    if ((nStatus > 9) || (nStatus >= fVal.Length))
                        return -106;
                    int iKennung = (nCode & 0xF0) +  nStatus + 1;
                    if (substr.Substring(0, 3) == (iKennung.ToString("00") + "="))
                    {
                        string valStr = substr.Substring(3).Trim();
                        fVal[nStatus] = GetValueFromStr(valStr);
                    }
                    else
                        return -107;
                    nStatus++;
                }
                return 0;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Frames a message of the driver's direct mode: 'K', EOT, address, text (a select with
        /// STX before it), ended by NUL or the array end. 'K' and NUL go; a poll gets ENQ, a select
        /// ETX and the block check.
        /// </summary>
        public byte[] DirectFrame(byte[] msg)
        {
            // n marks the end of the message: the first NUL after the leading byte, or the array
            // length when there is none.
            int n = Array.IndexOf(msg, (byte)0, 1);
            if (n < 0) n = msg.Length;
            // An STX inside the message makes it a select. Dropping the leading byte shifts every
            // index down by one, which leaves room for ETX and, in a select, the block check.
            int stx = Array.IndexOf(msg, STX, 1, n - 1);
            byte[] frame = new byte[(stx < 0) ? n : n + 1];
            Array.Copy(msg, 1, frame, 0, n - 1);
            frame[n - 1] = (stx < 0) ? ENQ : ETX;
            // Example: 'K', EOT, '0', '1', STX, 'A', 'B', NUL gives n 7 and stx 4, so the frame is
            // EOT, '0', '1', STX, 'A', 'B', ETX, BCC. The check is taken over frame indices 3 to 6
            // with the STX skipped.
            if (stx >= 0)
                frame[n] = GetBCC(frame, stx - 1, n - stx + 1, 0);
            return frame;
        }
        /// <param name="MsgOut">Message to be send to device</param>
        /// <param name="MsgIn">Response message from device</param>
        public int AliDir(byte[] MsgOut, ref byte[] MsgIn, int nMaxBytesIn, ref int nBytesIn)
        {
            try
            {
                if(m_bSerialComm)
                    return ReadSerial(MsgOut, ref MsgIn, nMaxBytesIn, ref nBytesIn);
                return ReadEthernet(MsgOut, ref MsgIn, nMaxBytesIn, ref nBytesIn);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Flushes the port and writes the whole request, returning -7 if the write fails. It then
        /// polls Read until the TimeOut deadline, handing each chunk to CheckInputBytes, which
        /// carries the fill level in nOffs across calls. It returns the first decision reported,
        /// -110 if the total would exceed nMaxBytesIn, or -7 when time runs out.
        /// </summary>
        private int ReadSerial(byte[] MsgOut, ref byte[] MsgIn, int nMaxBytesIn, ref int nBytesIn)
        {
            DateTime oldTime = DateTime.Now;
            m_SerComm.Flush();
            if (m_SerComm.Write(MsgOut, 0, MsgOut.Length))
            {
                byte[] recBytes;
                int nRecByte = 0;
                int nOffs = 0;
                oldTime = DateTime.Now.AddMilliseconds(m_SerPara.TimeOut);
                do
                {
                    recBytes = new byte[1];
                    // Sleep(0) only gives up the rest of the time slice, so the wait is a busy
                    // poll bounded by the deadline.
                    System.Threading.Thread.Sleep(0);
                    nRecByte = m_SerComm.Read(ref recBytes, 0, nMaxBytesIn);
                    if (nRecByte > 0 && (recBytes != null) && (recBytes.Length > 0))
                    {
                        int ret = -7;
                        if ((nOffs + nRecByte) > nMaxBytesIn)
                            return -110;
                        if (CheckInputBytes(ref MsgIn, ref nOffs, recBytes, nRecByte, ref ret))
                        {
                            return ret;
                        }
                    }
                } while (DateTime.Now < oldTime);
                return -7;
            }
            return -7;
        }
        /// <summary>
        /// Same pattern as ReadSerial but over the socket, where Send and Receive report success as
        /// 0.
        /// </summary>
        private int ReadEthernet(byte[] MsgOut, ref byte[] MsgIn, int nMaxBytesIn, ref int nBytesIn)
        {
            DateTime oldTime = DateTime.Now;
            byte[] recBytes = null;
            int nRecByte = 0;
            // Drains leftover data already received, without waiting, so an old reply is not
            // matched to this request.
            while (m_EthComm.Available > 0 && m_EthComm.Receive(ref recBytes, ref nRecByte) == 0) { }
            if (m_EthComm.Send(MsgOut) == 0)
            {
                int ret = 0;
                int nOffs = 0;

                oldTime = DateTime.Now.AddMilliseconds(m_SerPara.TimeOut);
                do
                {
                    recBytes = null;
                    System.Threading.Thread.Sleep(0);
                    nRecByte = 0;
                    ret = m_EthComm.Receive(ref recBytes, ref nRecByte);
                    if ((ret == 0) && (nRecByte > 0) && (recBytes != null) && (recBytes.Length > 0))
                    {
                        ret = -7;
                        // This limit counts the whole received array, recBytes.Length, where
                        // ReadSerial counts the number of bytes read.
                        if ((nOffs + recBytes.Length) > nMaxBytesIn)
                            return -110;
                        if (CheckInputBytes(ref MsgIn, ref nOffs, recBytes, nRecByte, ref ret))
                        {
                            return ret;
                        }
                    }
                } while (DateTime.Now < oldTime);
                return -7;
            }
            return -7;
        }
        /// <summary>
        /// Appends the new bytes to MsgIn, stopping at its capacity, then rescans from the start
        /// and returns true once the reply is decided. An ACK gives 0 and a NAK gives -105. An ETX
        /// marks the next byte as the block check, which needs a leading STX (otherwise -110). A
        /// reply still waiting for its check byte returns false, and the next call rescans and
        /// finds it.
        /// </summary>
        private bool CheckInputBytes(ref byte[] MsgIn, ref int offset, byte[] recBytes, int nRecBytes, ref int RetCode)
        {
            bool bIsBCC = false;

            if (nRecBytes > 0)
            {
                for (int i = 0; i < nRecBytes && offset < MsgIn.Length; i++)
                    MsgIn[offset++] = recBytes[i];
                for (int i = 0; i < offset && i < MsgIn.Length; i++)
                {
                    byte cCode = MsgIn[i];
                    if (bIsBCC)
                    {
                        // Dropping the STX shifts the text to index 0; cCode was read before the
                        // shift, so it still holds the byte after ETX.
                        if (MsgIn[0] == STX)
                        {
                            for (int j = 1; j < offset; j++)
                                MsgIn[j - 1] = MsgIn[j];
                            offset--;
                        }
                        else
                        {
                            RetCode = -110;
                            return true;
                        }

                        // The check covers every byte but the last, which is the text plus ETX
                        // when the check byte ends the data. Example: STX '0' '5' '=' '1' ETX BCC
                        // matches and leaves MsgIn as the four bytes "05=1"; a mismatch returns
                        // -102.
                        if (cCode == GetBCC(MsgIn, 0, offset - 1, 0))
                        {
                            offset = offset - 2;
                            byte[] array = new byte[offset];
                            for (int j = 0; j < offset; j++)
                                array[j] = MsgIn[j];
                            MsgIn = array;
                            RetCode = 0;
                            return true;
                        }
                        else
                        {
                            RetCode = -102;
                            return true;
                        }
                    }
                    if (cCode == ACK)
                    {
                        RetCode = 0;
                        return true;
                    }
                    else if (cCode == NAK)
                    {
                        RetCode = -105;
                        return true;
                    }
                    else if (cCode == ETX)
                        bIsBCC = true;
                }
            }

            return false;
        }
        /// <summary>
        /// Writes iVal as ASCII decimal at offset and returns the offset just after it. With
        /// bMin2Digits it pads to two digits, so 7 becomes "07" while 123 stays "123".
        /// </summary>
        private int GetBytesFromIntValue(ref byte[] bBytes, int offset, int iVal, bool bMin2Digits)
        {
            System.Text.ASCIIEncoding asc = new System.Text.ASCIIEncoding();
            string szVal;
            int retOffs = offset;

            if (bMin2Digits)
                szVal = iVal.ToString("00");
            else
                szVal = iVal.ToString("0");
            szVal = szVal.Replace(',', '.');
            byte[] bValBytes = asc.GetBytes(szVal);
            foreach (byte val in bValBytes)
                bBytes[retOffs++] = val;
            return retOffs;
        }
        private int GetFbCode(ref byte[] bBytes, int offset, int iVal)
        {
            System.Text.ASCIIEncoding asc = new System.Text.ASCIIEncoding();
            string szVal;
            int retOffs = offset;

            szVal = GetFbStr(iVal);
            byte[] bValBytes = asc.GetBytes(szVal);
            foreach (byte val in bValBytes)
                bBytes[retOffs++] = val;
            return retOffs;
        }
        /// <summary>
        /// Block codes 0xB1, 0xB2 and 0xB3 become "B1", "B2" and "B3"; anything else is written as
        /// two-digit decimal, so 0 gives "00" and 0xB4 gives "180".
        /// </summary>
        private string GetFbStr(int iVal)
        {
            string szFb;
            if (iVal == 0xB1)
                szFb = "B1";
            else if (iVal == 0xB2)
                szFb = "B2";
            else if (iVal == 0xB3)
                szFb = "B3";
            else
                szFb = iVal.ToString("00");
            return szFb;
        }
        /// <summary>
        /// Formats the value with up to four decimals and no trailing zeros, and swaps a culture's
        /// comma for '.'. So 12.5 gives "12.5", 2 gives "2" and 1.23456 gives "1.2346".
        /// </summary>
        private int GetBytesFromFloatValue(ref byte[] bBytes, int offset,float fVal)
        {
            int retOffs = offset;
            System.Text.ASCIIEncoding asc = new System.Text.ASCIIEncoding();
            string szVal = fVal.ToString("0.####");
            szVal = szVal.Replace(',', '.');
            byte[] bValBytes = asc.GetBytes(szVal);
            foreach (byte val in bValBytes)
                bBytes[retOffs++] = val;

            return retOffs;
        }
        /// <summary>
        /// Decodes the whole array as ASCII, unused zero bytes included, into a char array one
        /// longer than the input. The string therefore always ends in at least one '\0', and bytes
        /// above 127 become '?'. Any argument that is not a byte[] gives null.
        /// </summary>
        private string GetStringFromBytes(object bytes)
        {
            // Convert received bytes into string
            byte[] read_buff = new byte[1];
            char[] arr;
            arr = null;
            string ValueStr = null;

            if (bytes != null && bytes.GetType() == typeof(byte[]) && bytes.GetType().IsArray)
            {
                // Create an instance of Decoder class
                System.Text.Decoder decoder = System.Text.Encoding.ASCII.GetDecoder();
                read_buff = (byte[])bytes;
                arr = new char[read_buff.Length + 1];
                decoder.GetChars(read_buff, 0, read_buff.Length, arr, 0);
                foreach (char ch in arr)
                {
                    ValueStr += ch;
                }
            }
            return ValueStr;
        }
        /// <summary>
        /// XORs anz bytes from offset onto bStartWert, skipping every STX byte, so a check can
        /// start at a frame's STX. Example: '1' (0x31) followed by ETX (0x03) gives 0x32.
        /// </summary>
        private byte GetBCC(byte[] buffer, int offset, int anz, byte bStartWert)
        {
            byte code;
            byte bccValue = bStartWert;

            for (int nCurrent = 0; nCurrent < anz; nCurrent++)
            {
                code = buffer[offset + nCurrent];
                if (code != STX)
                {
                    bccValue ^= code;
                }
            }
            return bccValue;
        }
        /// <summary>
        /// Turns reply text into a float. NULs are removed first, and a single character at or
        /// above 64 returns its low six bits, so "A" gives 1. Otherwise both '.' and ',' are
        /// replaced by the current culture's decimal separator before float.TryParse runs, and a
        /// failed parse returns -31000.
        /// </summary>
        private float GetValueFromStr(string valStr)
        {
            if (valStr.IndexOf("\0") != -1) // evtl. letztes Zeichen loeschen Nullzeichen
                valStr = valStr.Replace("\0", "");
            if (valStr.Length == 1)
            {
                System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding(); 
                byte[] bArr = encoding.GetBytes(valStr);
                if ((bArr.Length > 0) && (bArr[0] >= 64))
                    return (float)(bArr[0] & 0x3F);
            }
            // Formatting 1.1 as "0.0" and taking the second character yields the culture's
            // separator. In a culture that writes 1,1 this is ',', so "12.5" becomes "12,5" and
            // still parses as 12.5.
            float value = 1.1F;

            string szVal = value.ToString("0.0");
            szVal = szVal.Substring(1, 1);
            string valueStr = valStr.Replace(".", szVal);
            valueStr = valueStr.Replace(",", szVal);
            if (float.TryParse(valueStr, out value))
                return value;
            return -31000.0F;
        }
    }
}

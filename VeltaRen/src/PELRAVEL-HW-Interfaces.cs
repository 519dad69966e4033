/*
 * Connects field-bus devices (Modbus over serial RTU or TCP, and a Profibus interface) to read and
 * write calls that exchange plain floats and convert them to and from the devices' byte layouts.
 * Modbus keeps both sets of transport settings, opens one transport chosen by port type, and its
 * m_Hline then routes each read, write and close to that transport; its reads and writes answer
 * 65538 until a line is open. Profibus works one device at a time through ProfibusIfc, retrying
 * busy answers within a short time window, and hands byte-order conversion to IFCUTILS, steered by
 * its memory and bus format fields. Bit writes on both buses read the current word, change one bit
 * and write the whole word back. IFCUTILS also writes a debug log, but only while a marker file
 * exists.
 */
using System;
using System.Text;
using System.Reflection;
using System.IO;
using System.Runtime.InteropServices;

namespace VeltaRen
{
    /// <summary>
    /// Keeps the class out of COM type export. Modbus holds one serial setting set, one TCP setting
    /// set and both transport objects; OpenComport picks one, and m_Hline then routes every read
    /// and write to it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Modbus
        {
        /// <summary>
        /// -1 while no line is open; after OpenComport succeeds it holds the port type, 0 for the
        /// RTU transport and 1 for TCP, and the read, write and close paths branch on it.
        /// </summary>
        public short m_Hline = -1;
        /// <summary>
        /// Zero-based serial line number kept from SetComParameter; the COM port name is derived
        /// from it.
        /// </summary>
        public short m_LineId = -1;

        /// <summary>
        /// Used only when OpenComport is called with port type 1, together with m_usTcpPort; both
        /// are set by SetTcpIpParameter.
        /// </summary>
        public string m_szIpAddress = "000.000.000.000";
        /// <summary>
        /// 502 is the registered Modbus TCP port.
        /// </summary>
        UInt16 m_usTcpPort = 502;

        short m_Mode = 0;

        /// <summary>
        /// Serial settings handed to the RTU transport on open; its TimeOut is also passed to the
        /// TCP transport.
        /// </summary>
        private SERIALCOMMPARA m_CommPara;
        private ModbusRTU m_RTU = null;
        private ModbusOnTCPIP m_ETH = null;

        /// <summary>
        /// Defaults are COM1 at 38400 baud, 8 data bits, even parity, one stop bit, 2 retries and
        /// timeout 200. Both transports exist from construction on, so either can be opened later.
        /// </summary>
        public Modbus()
            {
            m_Hline = -1;
            m_CommPara.portName = "COM1";
            m_CommPara.baudRate = 38400;
            m_CommPara.dataBits = 8;
            m_CommPara.parity = System.IO.Ports.Parity.Even;
            m_CommPara.stopBits = System.IO.Ports.StopBits.One;
            m_CommPara.Retries = 2;
            m_CommPara.TimeOut = 200;

            m_szIpAddress = "000.000.000.000";
            m_usTcpPort = 502;
            
            m_Mode = 0;

            m_RTU = new ModbusRTU();
            m_ETH = new ModbusOnTCPIP();
            }

        /// <summary>
        /// Replaces all serial settings and marks the line closed, so ReadData and WriteData answer
        /// 65538 until OpenComport runs again. LineId is zero-based: 0 gives COM1, 3 gives COM4.
        /// </summary>
        public void SetComParameter(short LineId, int Baud, short NoBits, short Parity, short Stopbits, short Retries, short TimeOut, short Mode)
            {
            m_Hline = -1;
            m_LineId = LineId;
            m_CommPara.portName = ("COM" + (LineId + 1).ToString());
            m_CommPara.baudRate = Baud;
            m_CommPara.dataBits = NoBits;
            // Parity codes 0 to 3 map to None, Odd, Even and Mark; any other value, negative
            // included, selects Space.
            switch (Parity)
                {
                case 0:
                    m_CommPara.parity = System.IO.Ports.Parity.None;
                    break;
                case 1:
                    m_CommPara.parity = System.IO.Ports.Parity.Odd;
                    break;
                case 2:
                    m_CommPara.parity = System.IO.Ports.Parity.Even;
                    break;
                case 3:
                    m_CommPara.parity = System.IO.Ports.Parity.Mark;
                    break;
                default:
                    m_CommPara.parity = System.IO.Ports.Parity.Space;
                    break;

                }
            // Stop-bit codes: 0 is one, 1 is one and a half, any other value two.
            switch (Stopbits)
                {
                case 0:
                    m_CommPara.stopBits = System.IO.Ports.StopBits.One;
                    break;
                case 1:
                    m_CommPara.stopBits = System.IO.Ports.StopBits.OnePointFive;
                    break;
                default:
                    m_CommPara.stopBits = System.IO.Ports.StopBits.Two;
                    break;
                }
            m_CommPara.Retries = Retries;
            m_CommPara.TimeOut = TimeOut;

            m_Mode = Mode;

            }

        /// <summary>
        /// Only stores the address and port; they take effect at the next OpenComport with port
        /// type 1.
        /// </summary>
        public void SetTcpIpParameter(string szIpAddress, UInt16 usTcpPort)
            {
            m_szIpAddress = szIpAddress;
            m_usTcpPort = usTcpPort;
            }

        /// <summary>
        /// Port type 0 opens the serial RTU transport, 1 the TCP transport with the serial TimeOut;
        /// any other type returns 65536 without opening anything. A nonzero transport result is
        /// returned as is and leaves the line marked closed; on success the port type becomes
        /// m_Hline.
        /// </summary>
        public long OpenComport(short sPortType)
            {
            long ret = 0;
            short hline = sPortType;

            if (sPortType == 0)
                {
                ret = m_RTU.Open(m_CommPara);
                }
            else if (sPortType == 1)
                {
                ret = m_ETH.Open(m_szIpAddress, m_usTcpPort, m_CommPara.TimeOut);
                }
            else
                {
                ret = 65536;
                }

            if (ret != 0)
                {
                m_Hline = -1;
                return ret;
                }

            if (hline < 0)
                {
                m_Hline = -1;
                ret = -17;
                return ret;
                }
            else
                m_Hline = hline;


            return ret;
            }
        /// <summary>
        /// Returns the executing assembly's name text followed by its version number.
        /// </summary>
        public string GetVersion()
            {
            string sVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName() + "Version: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            return sVersion;
            }
        /// <summary>
        /// Returns 65538 when no line is open; otherwise closes the transport m_Hline names and
        /// marks the line closed whatever the close returned.
        /// </summary>
        public long CloseComport()
            {
            long ret = 0;

            if (m_Hline < 0)
                {
                return 65538;
                }

            ret = (m_Hline == 0) ? m_RTU.Close() : m_ETH.Close();
            m_Hline = -1;

            return ret;
            }

        /// <summary>
        /// Reads r.noWords registers with r.rFunc from slave r.addr at r.memAddr and decodes them
        /// into retValues, at most noValues of them. Returns 65537 for a word count of zero or less
        /// and 65538 when no line is open; otherwise the transport's code, with retValues written
        /// only when that code is 0.
        /// </summary>
        public long ReadData(READWRITE r, ref float[] retValues, short noValues,bool bNoBitMask)
            {
            long ret = 0;
            byte[] buffer = null;
            short retAnz = 0;
            short noBytes = 0;

            if (r.noWords <= 0)
                return 65537;

            if (m_Hline < 0)
                return 65538;

            // Room for two bytes per register plus 100 for framing: 10 words give a 120-byte
            // buffer.
            noBytes = ((short)(r.noWords * 2 + 100));
            buffer = new byte[noBytes];

            ret = (m_Hline == 0) ? m_RTU.Read(r.addr, r.rFunc, r.memAddr, r.noWords, ref buffer) : m_ETH.Read(r.addr, r.rFunc, r.memAddr, r.noWords, ref buffer);

            if (ret == 0)
                {
                // A TCP reply carries a 6-byte header before the unit address; without it the
                // layout is the RTU one: byte 2 is the payload byte count, and the values start at
                // offset 3, where CopyToValues begins reading.
                if (m_Hline == 1)
                    Array.Copy(buffer, 6, buffer, 0, buffer.Length - 6);
                retAnz = (short)(buffer)[2];

                // The payload byte count limits how many values are decoded; with iFormat 1 a
                // count of 4 yields 2 values.
                CopyToValues(r.iFormat, r.NoDec, buffer, ref retValues, retAnz, noValues);
                // With Bit set and masking allowed, only the first value is reduced to 0 or 1. Bit
                // is 1-based: Bit 3 tests mask 0x04, so a register value of 6 (binary 110) gives 1
                // and 5 (binary 101) gives 0.
                if ((r.Bit > 0) && (!bNoBitMask))
                    {
                    short val = (short)retValues[0];
                    short mask = (short)(0x01 << (r.Bit - 1));

                    val &= mask;

                    if (val != 0)
                        retValues[0] = (short)(1);
                    else
                        retValues[0] = (short)(0);
                    }
                }

            return ret;
            }

        /// <summary>
        /// Writes one value to w.memAddr with w.wFunc, encoded by CopyValuesToBytes into a 100-byte
        /// buffer. Returns 65538 when no line is open; otherwise the transport's result, or the
        /// read error of a bit write.
        /// </summary>
        public long WriteData(READWRITE w, float fValue)
            {
            long ret = 0;
            short l = 100;
            byte[] buffer = new byte[100];

            float[] fValues = new float[2];

            if (m_Hline < 0)
                return 65538;



            // Bit writes are read-modify-write: the register is read unmasked with the same
            // READWRITE, bit w.Bit is cleared, set again when fValue is above zero, and the whole
            // word is sent. Example: register 0x00F0, Bit 5, fValue 0 gives mask 0x10, inverse
            // 0xFFEF, and 0x00E0 (224) is written; fValue 1 writes 0x00F0 unchanged.
            if (w.Bit > 0)
                {
                float[] vals = new float[1];

                ret = ReadData(w, ref vals, 1, true);

                if (ret != 0)
                    return ret;

                UInt16 val = ((UInt16)vals[0]);
                UInt16 mask = (UInt16)(0x01 << (w.Bit - 1));

                mask = (ushort)(0xFFFF - mask);

                val &= mask;

                mask = ((UInt16)((fValue > 0) ? 0x01 : 0x00));

                mask <<= (w.Bit - 1);

                fValue = ((UInt16)(val | mask));
                }

            fValues[0] = fValue;
            // Only fValues[0] is encoded, from offset 0 of the buffer.
            CopyValuesToBytes(w.iFormat, w.NoDec, ref buffer, l, fValues, 1);
            ret = (m_Hline == 0) ? m_RTU.Write(w.addr, w.wFunc, w.memAddr, w.noWords, buffer) : m_ETH.Write(w.addr, w.wFunc, w.memAddr, w.noWords, buffer);

            return ret;
            }

        /// <summary>
        /// Reads each entry on its own with ReadData. Every value is read even after one fails;
        /// the last error is returned and failed slots keep what they held.
        /// </summary>
        public long ReadMultiData(READWRITE[] r, ref float[] retValues, short noValues, bool bNoBitMask)
            {
            long ret = 0;
            float[] val = new float[1];

            for (short i = 0; (i < noValues) && (i < r.Length) && (i < retValues.Length); i++)
                {
                long res = ReadData(r[i], ref val, 1, bNoBitMask);
                if (res == 0)
                    retValues[i] = val[0];
                else
                    ret = res;
                }
            return ret;
            }

        /// <summary>
        /// Function 23 entries (addressed by ident number and index) need the read/write
        /// transaction of the KS108 object access, which this transport does not build: they
        /// answer 65540.
        /// </summary>
        public long BlockRead(READWRITE[] r, ref float[] retValues, short noValues, bool bNoBitMask)
            {
            return (m_Hline < 0) ? 65538 : 65540;
            }

        /// <summary>
        /// Same answer as BlockRead: 65538 when no line is open, otherwise 65540, and nothing is
        /// sent.
        /// </summary>
        public long BlockWrite(READWRITE w, float fValue)
            {
            return (m_Hline < 0) ? 65538 : 65540;
            }

        /// <summary>
        /// Decodes payload bytes, which start at offset 3 of an RTU-shaped reply, into floats.
        /// noBytes is the payload byte count; the value count is noBytes for format 0, noBytes/2
        /// for format 1 and noBytes/4 otherwise, capped at maxAnzWerte.
        /// </summary>
        private void CopyToValues(short iFormat, byte noDec, byte[] retBuffer, ref float[] fValues, short noBytes, short maxAnzWerte)
            {
            byte[] buff = new byte[4];
            short val16;
            short retAnz;
            short k = 0;
            short l = 3;
            float divi;

            if (iFormat == 0)
                retAnz = noBytes;
            else if (iFormat == 1)
                retAnz = ((short)(noBytes / 2));
            else
                retAnz = ((short)(noBytes / 4));

            if (retAnz > maxAnzWerte)
                retAnz = maxAnzWerte;

            for (k = 0; k < retAnz; k++)
                {

                switch (iFormat)
                    {
                    // Format 0: each payload byte becomes one unsigned value from 0 to 255.
                    case 0:

                        buff[0] = (byte)retBuffer[l++];
                        fValues[k] = buff[0];
                        break;

                    // Format 1 and any code other than 0, 2 and 3: a big-endian signed 16-bit
                    // register, put into low-byte-first order for BitConverter on a little-endian
                    // host, then divided by 10^noDec. Bytes 0xFF 0x38 give -200, and with noDec 1,
                    // -20.0.
                    default:

                        buff[1] = (byte)retBuffer[l++];
                        buff[0] = (byte)retBuffer[l++];

                        val16 = (short)System.BitConverter.ToInt16(buff, 0);
                        fValues[k] = (float)val16;

                        if (noDec > 0)
                            {
                            divi = (float)Math.Pow(10, noDec);
                            fValues[k] = fValues[k] / divi;
                            }

                        break;

                    // Format 2: a float whose low register comes first, each register big-endian;
                    // the four bytes are placed back into host order.
                    case 2:
                        buff[1] = (byte)retBuffer[l++];
                        buff[0] = (byte)retBuffer[l++];
                        buff[3] = (byte)retBuffer[l++];
                        buff[2] = (byte)retBuffer[l++];

                        fValues[k] = (float)System.BitConverter.ToSingle(buff, 0);

                        break;

                    // Format 3: a float sent fully big-endian, so the four bytes are reversed.
                    case 3:
                        buff[3] = (byte)retBuffer[l++];
                        buff[2] = (byte)retBuffer[l++];
                        buff[1] = (byte)retBuffer[l++];
                        buff[0] = (byte)retBuffer[l++];

                        fValues[k] = (float)System.BitConverter.ToSingle(buff, 0);

                        break;
                    }

                }
            }

        /// <summary>
        /// Encodes noValues floats into sendBuffer from offset 0, mirroring CopyToValues. If the
        /// byte count would exceed maxBytes, the value count is cut to what fits: with format 1 and
        /// maxBytes 100, at most 50 values.
        /// </summary>
        private void CopyValuesToBytes(short iFormat, byte noDec, ref byte[] sendBuffer, short maxBytes, float[] fValues, short noValues)
            {
            byte[] buf4 = new byte[4];
            short noByt;
            short retAnz = noValues;
            short k = 0, l = 0;
            byte tempVal = 0;
            float tempVal2;
            short tempVal3;

            if (iFormat == 0)
                {
                noByt = noValues;
                if (noByt > maxBytes)
                    retAnz = maxBytes;
                }
            else if (iFormat == 1)
                {
                noByt = ((short)(noValues * 2));
                if (noByt > maxBytes)
                    retAnz = ((short)(maxBytes / 2));
                }
            else
                {
                noByt = ((short)(noValues * 4));
                if (noByt > maxBytes)
                    retAnz = ((short)(maxBytes / 4));
                }


            for (k = 0; k < retAnz; k++)
                {
                // Scaling overwrites the caller's fValues entry. Example: 12.34 with noDec 2
                // becomes 1234, sent as 0x04 0xD2.
                if (iFormat == 1 && noDec > 0)
                    {
                    tempVal2 = ((float)Math.Pow(10, noDec));
                    fValues[k] = fValues[k] * tempVal2;
                    }

                switch (iFormat)
                    {
                    // Convert.ToByte rounds to nearest and throws OverflowException outside 0 to
                    // 255.
                    case 0:
                        tempVal = Convert.ToByte(fValues[k]);
                        sendBuffer[l++] = tempVal;
                        break;

                    // Format 1 and codes other than 0, 2 and 3: the rounded Int16 goes out high
                    // byte first; Convert.ToInt16 throws OverflowException for a scaled value
                    // outside -32768 to 32767.
                    default:
                        tempVal3 = Convert.ToInt16(fValues[k]);
                        buf4 = BitConverter.GetBytes(tempVal3);
                        sendBuffer[l++] = ((byte)buf4[1]);
                        sendBuffer[l++] = ((byte)buf4[0]);
                        break;

                    // Format 2 mirrors the decoder: low register first, each register big-endian.
                    case 2:
                        buf4 = BitConverter.GetBytes(fValues[k]);
                        sendBuffer[l++] = ((byte)buf4[1]);
                        sendBuffer[l++] = ((byte)buf4[0]);
                        sendBuffer[l++] = ((byte)buf4[3]);
                        sendBuffer[l++] = ((byte)buf4[2]);

                        break;

                    // Format 3: all four bytes, most significant first.
                    case 3:
                        buf4 = BitConverter.GetBytes(fValues[k]);
                        sendBuffer[l++] = ((byte)buf4[3]);
                        sendBuffer[l++] = ((byte)buf4[2]);
                        sendBuffer[l++] = ((byte)buf4[1]);
                        sendBuffer[l++] = ((byte)buf4[0]);
                        break;
                    }

                }
            }

        }

    /// <summary>
    /// Talks to one device through ProfibusIfc; m_DevNo selects it, and m_nMemFormat and
    /// m_nBusFormat steer the byte-order conversion in IFCUTILS.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Profibus
        {
        public ushort m_DevNo = 0;
        /// <summary>
        /// -1 until OpenComport succeeds, then the device number.
        /// </summary>
        public short m_Hline = -1;

        public short m_Baud;
        public short m_NoBits;
        public short m_Retries;
        /// <summary>
        /// Also sets the retry window of ReadData and WriteData: values from 11 to 99 are used as
        /// milliseconds, anything else falls back to 20.
        /// </summary>
        public short m_Timeout;

        private ProfibusIfc m_IFC = null;

        public bool m_bRegistryDone = false;
        public int m_nBusFormat = 0;
        public int m_nMemFormat = 0;
        public int m_nOffset = 2000;

        /// <summary>
        /// Defaults are device 0 and timeout 1000, which the retry windows treat as out of range
        /// and replace by 20 ms.
        /// </summary>
        public Profibus()
            {
            m_Hline = -1;
            m_DevNo = 0;

            m_Baud = 9600;
            m_NoBits = 7;
            m_Retries = 2;
            m_Timeout = 1000;


            m_IFC = new ProfibusIfc();
            }

        public void SetComParameter(short LineId, short Retries, short TimeOut)
            {
            m_Hline = -1;
            m_DevNo = (ushort)((LineId - 40));
            m_Retries = Retries;
            m_Timeout = TimeOut;
            }

        /// <summary>
        /// Opens device m_DevNo with m_Timeout; only a 0 result records the device in m_Hline, any
        /// other result leaves m_Hline as it was.
        /// </summary>
        public long OpenComport()
            {
            long ret = 0;

            ret = m_IFC.Open(m_DevNo, m_Timeout);
            if (ret == 0)
                m_Hline = ((short)m_DevNo);

            return ret;
            }

        public string GetVersion()
            {
            string sVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName() + "Version: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            return sVersion;
            }

        /// <summary>
        /// Returns 65538 when no device is open; otherwise the interface's close result, with the
        /// line marked closed either way.
        /// </summary>
        public long CloseComport()
            {
            long ret = 0;

            if (m_Hline < 0)
                {
                return 65538;
                }

            ret = m_IFC.Close(m_DevNo);
            m_Hline = -1;

            return ret;
            }

        /// <summary>
        /// Reads the single value described by r[0]; later entries and noValues are not consulted.
        /// ReadWrite 0 reads the device's input memory, any other value reads back its write
        /// memory. m_Hline is not checked; retValues[0] is set only when the read and the
        /// conversion both succeed.
        /// </summary>
        public long ReadData(PROFIBUSREADWRITE[] r, ref float[] retValues, short noValues,bool bNoBitMask)
            {
            byte[] buffer = new byte[1024];
            short noBytes = 0;
            long ret = 0;

            // m_Timeout between 11 and 99 is used as the window in milliseconds, otherwise 20 ms;
            // the default 1000 thus gives 20.
            Int32 dwWait;
            if (m_Timeout <= 10 || m_Timeout >= 100)
                dwWait = 20;
            else
                dwWait = m_Timeout;

            // Masking off the sign bit keeps tick values non-negative when the counter wraps;
            // since start equals stop, the loop always runs at least once.
            int start = System.Environment.TickCount & Int32.MaxValue;
            int stop = System.Environment.TickCount & Int32.MaxValue;

            ushort usMemAddr = r[0].usMemAddr;

            while (Math.Abs(stop - start) < dwWait)
                {

                if (r[0].ReadWrite == 0)
                    {
                    IFCUTILS.AddMessageToLogFile("StartReading MemAddr: " + usMemAddr);

                    ret = m_IFC.Read(m_DevNo, usMemAddr, r[0].iFormat, ref buffer);
                    }
                else
                    {
                    IFCUTILS.AddMessageToLogFile("StartReading WriteMem, MemAddr: " + usMemAddr);

                    ret = m_IFC.ReadFromWriteMemory(m_DevNo, usMemAddr, r[0].iFormat, ref buffer);
                    }

                // Codes -3 and -4 are retried after yielding the thread with Sleep(0); any other
                // result ends the loop. If the window runs out, the last -3 or -4 is returned.
                if (ret != -3 && ret != -4)
                    break;
                else
                    {

                    IFCUTILS.AddMessageToLogFile("Reading ErrorCode: " + ret.ToString());
                    System.Threading.Thread.Sleep(0);
                    stop = (System.Environment.TickCount & Int32.MaxValue);

                    }
                }

            if (ret == 0)
                {
                float val = -9999.9f;

                IFCUTILS.AddMessageToLogFile("EndReading MemAddr: " + usMemAddr);

                // The whole 1024-byte buffer is handed over, so the conversion's pair swaps cover
                // all of it, not only the value's bytes.
                noBytes = ((short)buffer.Length);

                ret = IFCUTILS.ExtractValueFromArray(buffer, noBytes, ref val, r[0].iFormat, m_nMemFormat, m_nBusFormat);
                if (ret != 0)
                    return ret;

                // The decimal shift applies to formats 0 to 3 only: raw 1234 with NoDec 2 becomes
                // 12.34, while 32-bit integers and floats keep their raw value.
                if (r[0].iFormat <= 3)
                    {
                    short anz = 0;

                    for (anz = r[0].NoDec; anz > 0; anz--)
                        {
                        val = val / 10;
                        }
                    }

                // Bit extraction as in Modbus, 1-based: bitNr 1 tests bit 0 of the integer part.
                if (r[0].bitNr > 0 && (!bNoBitMask))
                    {
                    long param = ((long)val);

                    val = (((long)param & (0x01 << (r[0].bitNr - 1))));

                    if (val > 0)
                        {
                        val = 1;
                        }
                    else
                        {
                        val = 0;
                        }
                    }

                retValues[0] = val;

                }

            return ret;
            }

        /// <summary>
        /// Writes writeValues[0] to w[0]; further entries and noValues are not used. Returns 1112
        /// for input memory (ReadWrite 0), which is never written.
        /// </summary>
        public long WriteData(PROFIBUSREADWRITE[] w, float[] writeValues, short noValues)
            {
            long ret = 65539;
            ushort usMemAddr;
            byte[] valBytes = new byte[10];
            float val;
            ushort noBytes = 0;

            usMemAddr = w[0].usMemAddr;
            val = writeValues[0];

            if (w[0].ReadWrite == 0)
                {
                return 1112;
                }
            else
                {
                // Bit writes read the current word from write memory, clear bit bitNr, set it
                // again when the new value is above zero, and write the word back. Example: word
                // 0x0003 with bitNr 2 and value 0 becomes 0x0001.
                if (w[0].bitNr > 0)
                    {
                    float[] vals = new float[1];
                    byte bit;
                    bit = w[0].bitNr;
                    // bitNr is cleared on the caller's entry so that ReadData returns the whole
                    // word unmasked, and restored after the read.
                    w[0].bitNr = 0;

                    ret = ReadData(w, ref vals, 1, true);
                    w[0].bitNr = bit;

                    if (ret == 0)
                        {
                        UInt16 val_lokal = ((UInt16)vals[0]);
                        UInt16 mask = (UInt16)(0x01 << (bit - 1));

                        mask = (ushort)(0xFFFF - mask);

                        val_lokal &= mask;

                        mask = ((UInt16)((writeValues[0] > 0) ? 0x01 : 0x00));

                        mask <<= (bit - 1);

                        val = ((UInt16)(val_lokal | mask));
                        }
                    else
                        {
                        // Without the current word no bit can be set in it, so nothing is written.
                        return ret;
                        }
                    }
                else
                    {
                    // Non-bit values of every format except float format 6 are scaled up by 10 per
                    // NoDec: 12.34 with NoDec 2 becomes about 1234, rounded later when converted.
                    if (w[0].iFormat != 6)
                        {
                        short anz = 0;
                        for (anz = w[0].NoDec; anz > 0; anz--)
                            {
                            val *= 10.0f;
                            }
                        }
                    }

                // noBytes comes back as the encoded length, 1, 2 or 4; a conversion error is
                // returned before anything is sent.
                ret = IFCUTILS.ValueToByteArray(ref valBytes, ref noBytes, val, w[0].iFormat, m_nMemFormat, m_nBusFormat);

                if (ret != 0)
                    {
                    return ret;
                    }


                Int32 dwWait;
                if (m_Timeout <= 10 || m_Timeout >= 100)
                    dwWait = 20;
                else
                    dwWait = m_Timeout;

                int start = System.Environment.TickCount & Int32.MaxValue;
                int stop = System.Environment.TickCount & Int32.MaxValue;

                // Same retry window and busy codes as ReadData.
                while ((Math.Abs(stop - start)) < dwWait)
                    {
                    ret = m_IFC.Write(m_DevNo, usMemAddr, w[0].iFormat, valBytes, noBytes);

                    if (ret != -3 && ret != -4)
                        break;
                    else
                        {
                        System.Threading.Thread.Sleep(0);
                        stop = (System.Environment.TickCount & Int32.MaxValue);
                        }
                    }

                return ret;
                }
            }

        /// <summary>
        /// Stores the formats used by later conversions and the offset, and returns true.
        /// </summary>
        public bool SetProfibusParameter(int nMemFormat, int nBusFormat, int nPbParamOffset)
            {
            m_nBusFormat = nBusFormat;
            m_nMemFormat = nMemFormat;
            m_nOffset = nPbParamOffset;

            return true;
            }
        }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class Canbus
        {
        public Canbus()
            {

            }
        }

    /// <summary>
    /// Static helpers for Profibus byte handling and for the debug log.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class IFCUTILS
        {
        /// <summary>
        /// False until the first logged message in this process, which starts the log file empty.
        /// </summary>
        private static bool m_bMessageInit = false;

        public IFCUTILS()
            {
            }

        public static bool SetParameterInRegistry(int nMemFormat, int nBusFormat, int nPbParamOffset, int addr)
            {
            return true;
            }

        public static bool SetParameterInRegistry(int nMemFormat, int nBusFormat, int addr)
            {
            return true;
            }

        /// <summary>
        /// Each char is cut to its low byte and a 0 terminator is appended: AB gives 0x41 0x42
        /// 0x00.
        /// </summary>
        public static byte[] ConvertStringToByteArray(string szStringIn)
            {
            byte[] retByte = new byte[szStringIn.Length + 1];

            for (int i = 0; i < szStringIn.Length; i++)
                retByte[i] = (byte)szStringIn[i];

            retByte[szStringIn.Length] = 0;

            return retByte;
            }

        /// <summary>
        /// Copies the first nBytes bytes; a negative count gives an empty array, and a count beyond
        /// the input leaves the tail zero.
        /// </summary>
        public static byte[] GetBytesFromByteArray(byte[] bytes_in, short nBytes)
            {
            int k = (nBytes >= 0) ? nBytes : 0;

            byte[] retByte = new byte[k];

            for (int i = 0; (i < k) && (i < bytes_in.Length); i++)
                retByte[i] = (byte)bytes_in[i];

            return retByte;
            }

        /// <summary>
        /// Decodes one value of format iFormat from the start of bytesIn: 0 signed byte, 1 unsigned
        /// byte, 2 Int16, 3 UInt16, 4 Int32, 5 UInt32, 6 float. Returns 65542 for an empty array or
        /// an unknown format, otherwise 0. Bus format 0 marks big-endian data, swapped into
        /// BitConverter's host order.
        /// </summary>
        public static long ExtractValueFromArray(byte[] bytesIn, short noBytes, ref float retValue, short iFormat, int nMemFormat, int nBusFormat)
            {
            byte[] thirtytwo_bit = new byte[4];

            if (bytesIn.Length > 0)
                {
                byte[] swappedBytes = new byte[noBytes];

                for (int i = 0; (i < noBytes) && (i < bytesIn.Length); i++)
                    swappedBytes[i] = bytesIn[i];

                // SwapBytes works in place and returns bytesIn itself, so from here on
                // swappedBytes is the caller's buffer and the per-format swaps below act on the
                // same bytes again. For format 2 with memory format 1 and bus format 0, the two
                // pair swaps cancel.
                if ((nMemFormat == 1 && nBusFormat == 0) || (nMemFormat == 1 && nBusFormat == 1))
                    swappedBytes = SwapBytes(bytesIn, noBytes);

                switch (iFormat)
                    {
                    case 0:

                        if (nMemFormat == 1 && nBusFormat == 0)
                            swappedBytes = SwapBytes(bytesIn, 2);

                        retValue = (sbyte)swappedBytes[0];

                        break;

                    case 1:
                        if (nMemFormat == 1 && nBusFormat == 0)
                            {
                            swappedBytes = SwapBytes(bytesIn, 2);
                            }

                        retValue = ((byte)swappedBytes[0]);
                        break;

                    // Example with both formats 0: bytes 0x01 0x2C are swapped to 0x2C 0x01 and
                    // read little-endian as 300.
                    case 2:

                        if (nBusFormat == 0)
                            swappedBytes = SwapBytes(bytesIn, 2);

                        retValue = (short)System.BitConverter.ToInt16(swappedBytes, 0);
                        break;

                    case 3:

                        if (nBusFormat == 0)
                            swappedBytes = SwapBytes(bytesIn, 2);

                        retValue = (ushort)System.BitConverter.ToUInt16(swappedBytes, 0);

                        break;

                    case 4:
                        if (nBusFormat == 0)
                            swappedBytes = SwapBytes(bytesIn, 4);

                        retValue = (int)System.BitConverter.ToInt32(swappedBytes, 0);

                        break;

                    case 5:
                        if (nBusFormat == 0)
                            swappedBytes = SwapBytes(bytesIn, 4);

                        // A float holds integers exactly only up to 16,777,216, so larger 32-bit
                        // values come back rounded.
                        retValue = System.BitConverter.ToUInt32(swappedBytes, 0);

                        break;

                    // Float with bus format 0: all four bytes reversed into a new array.
                    case 6:
                        if (nBusFormat == 0)
                            swappedBytes = SwapFloatBytes(bytesIn);

                        retValue = (float)System.BitConverter.ToSingle(swappedBytes, 0);

                        break;

                    default:
                        return 65542;
                    }

                return 0;
                }

            return 65542;

            }

        /// <summary>
        /// Encodes value as format iFormat, clamping integers to the format's range first, and sets
        /// noBytes to the encoded length. Returns 65542 for an unknown format and 0 otherwise, also
        /// for a null value, which leaves both outputs untouched.
        /// </summary>
        public static long ValueToByteArray(ref byte[] valBytes, ref ushort noBytes, object value, short iFormat, int nMemFormat, int nBusFormat)
            {
            byte[] thirtytwo_bit = new byte[4];

            Decimal val;

            if (value != null)
                {
                val = System.Convert.ToDecimal(value);

                switch (iFormat)
                    {
                    case 0:
                        // Convert.ToSByte on a decimal rounds to nearest with ties to even, so 2.5
                        // becomes 2 and 3.5 becomes 4; 200 is first clamped to 127.
                        if (val > SByte.MaxValue)
                            val = SByte.MaxValue;
                        else if (val < SByte.MinValue)
                            val = SByte.MinValue;

                        sbyte byte_val = System.Convert.ToSByte(val);

                        // Two bytes come back, low byte first on a little-endian host, but noBytes
                        // reports only 1.
                        valBytes = System.BitConverter.GetBytes((Int16)byte_val); //here does Math.Round() come in if a float is converted
                        noBytes = 1;

                        break;

                    case 1:
                        if (val > Byte.MaxValue)
                            val = Byte.MaxValue;
                        else if (val < Byte.MinValue)
                            val = Byte.MinValue;

                        byte ubyte_val = System.Convert.ToByte(val);

                        valBytes = System.BitConverter.GetBytes((Int16)ubyte_val); //here does Math.Round() come in if a float is converted
                        noBytes = 1;

                        break;

                    case 2:
                        if (val > Int16.MaxValue)
                            val = Int16.MaxValue;
                        else if (val < Int16.MinValue)
                            val = Int16.MinValue;

                        Int16 int_val = System.Convert.ToInt16(val);

                        valBytes = System.BitConverter.GetBytes(int_val);

                        // Bus format 0 turns the host's low-byte-first bytes to big-endian, and
                        // memory format 1 swaps the pair once more, so with both set the host
                        // order returns. Example: 300 is 0x2C 0x01, after the bus swap 0x01 0x2C.
                        if (nBusFormat == 0)
                            valBytes = SwapBytes(valBytes, 2);

                        if (nMemFormat == 1)
                            valBytes = SwapBytes(valBytes, 2);

                        noBytes = 2;

                        break;

                    case 3:
                        if (val > UInt16.MaxValue)
                            val = UInt16.MaxValue;
                        else if (val < UInt16.MinValue)
                            val = UInt16.MinValue;

                        UInt16 int_val2 = System.Convert.ToUInt16(val);

                        valBytes = System.BitConverter.GetBytes(int_val2);

                        if (nBusFormat == 0)
                            valBytes = SwapBytes(valBytes, 2);

                        if (nMemFormat == 1)
                            valBytes = SwapBytes(valBytes, 2);

                        noBytes = 2;

                        break;

                    case 4:
                        if (val > Int32.MaxValue)
                            val = Int32.MaxValue;
                        else if (val < Int32.MinValue)
                            val = Int32.MinValue;

                        Int32 long_val = System.Convert.ToInt32(val);
                        valBytes = System.BitConverter.GetBytes(long_val);

                        if (nBusFormat == 0)
                            valBytes = SwapBytes(valBytes, 4);

                        if (nMemFormat == 1)
                            valBytes = SwapBytes(valBytes, 4);

                        noBytes = 4;
                        break;

                    case 5:
                        if (val > UInt32.MaxValue)
                            val = UInt32.MaxValue;
                        else if (val < UInt32.MinValue)
                            val = UInt32.MinValue;

                        UInt32 ulint_val = System.Convert.ToUInt32(val);

                        valBytes = System.BitConverter.GetBytes(ulint_val);

                        if (nBusFormat == 0)
                            valBytes = SwapBytes(valBytes, 4);

                        if (nMemFormat == 1)
                            valBytes = SwapBytes(valBytes, 4);

                        noBytes = 4;

                        break;

                    // Floats are not clamped. With host bytes b0 b1 b2 b3, bus format 0 gives b3
                    // b2 b1 b0, and memory format 1 then gives b2 b3 b0 b1.
                    case 6:

                        float real = (float)val;

                        valBytes = System.BitConverter.GetBytes(real);

                        if (nBusFormat == 0)
                            valBytes = SwapFloatBytes(valBytes);

                        if (nMemFormat == 1)
                            valBytes = SwapBytes(valBytes, 4);

                        noBytes = 4;

                        break;

                    default:
                        return 65542;

                    }
                }

            return 0;
            }

        /// <summary>
        /// Swaps each adjacent pair in place over the first noBytes bytes and returns the same
        /// array: 11 22 33 44 becomes 22 11 44 33.
        /// </summary>
        static private byte[] SwapBytes(byte[] bytesIn, int noBytes)
            {
            byte swap;
            for (int i = 0; i < noBytes; i += 2)
                {
                swap = bytesIn[i];
                bytesIn[i] = bytesIn[i + 1];
                bytesIn[i + 1] = swap;
                }

            return bytesIn;
            }

        /// <summary>
        /// Returns a new array with the first four bytes reversed, 11 22 33 44 giving 44 33 22 11;
        /// shorter input comes back unchanged.
        /// </summary>
        static private byte[] SwapFloatBytes(byte[] bytesIn)
            {
            byte[] thirtytwo = new byte[4];

            if (bytesIn.Length < 4)
                return bytesIn;

            thirtytwo[0] = (byte)bytesIn[3];
            thirtytwo[1] = (byte)bytesIn[2];
            thirtytwo[2] = (byte)bytesIn[1];
            thirtytwo[3] = (byte)bytesIn[0];

            return thirtytwo;
            }

        /// <summary>
        /// Logging is on only while the marker file PbDebug.log exists; messages go to a separate
        /// file in the same folder. The first message of the process, or one after that file was
        /// deleted, starts it empty. Every exception is caught and only its message printed to the
        /// console, so callers never see a logging failure.
        /// </summary>
        public static void AddMessageToLogFile(String msg)
            {
            try
                {
                if (File.Exists(@"C:\PELRAVEL-DEBUG\PbDebug.log"))
                    {
                    String sFile = @"C:\PELRAVEL-DEBUG\ServerPbDebug.log";

                    if (!File.Exists(sFile) || !m_bMessageInit)
                        {
                        m_bMessageInit = true;
                        StreamWriter logFile = new StreamWriter(sFile, false);
                        logFile.Close();
                        }

                    StreamWriter file = File.AppendText(sFile);
                    // The timestamp is day.month.year with seven fractional second digits,
                    // followed by the [D] tag.
                    String text = "[ " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss.fffffff") + " ]" + " [D] " + msg;
                    file.WriteLine(text);
                    file.Flush();
                    file.Close();
                    }
                }
            catch (Exception e)
                {
                Console.WriteLine(e.Message);
                }
            }
        }
    }

/*
 * Drives a device through an OPC DA server by exchanging ASCII telegrams over a single byte-array
 * item. Each public method builds a telegram in a scratch buffer: the letter K, EOT, the device
 * address, STX for writes only, then a comma-separated command. It ends the telegram with a zero
 * byte and writes a copy trimmed to that length to the item. Read methods then read the same item
 * back, turn the bytes into a string and parse it, so each request write has to come before its
 * read. Private helpers format numbers with a '.' decimal point, map the fSPACE value, pack eight
 * bits as decimal digits and scale times by the time base.
 */
using System;
using System.Text;
using Opc;
using Opc.Da;
using Server = Opc.Da.Server;
using Convert = System.Convert;

namespace TordeVel
{
    /// <summary>
    /// Every public method returns a short status. 0 means success, and also means no exchange was
    /// tried because the server is null. -1 means an exception was caught, -2 that the write result
    /// was not S_OK, -4 that the write gave no result, -3 that the read result or its quality was
    /// not good, and -5 that the read gave no result. Other negative values come from checking the
    /// reply text.
    /// </summary>
    public class ReadWriteKSx
    {
        // constants
        private const byte STX = 0x02;
        private const byte ETX = 0x03;
        /// <summary>
        /// EOT always follows the leading 'K' in every telegram built here, before the device
        /// address.
        /// </summary>
        private const byte EOT = 0x04;
        private const byte ENQ = 0x05;
        private const byte ACK = 0x06;
        private const byte NAK = 0x15;
        /// <summary>
        /// The helpers treat this value specially. SpaceToZero, BitsToDecimalDigits and
        /// DecimalDigitsToBits turn it into 0, while ToDeviceTime and DeviceTimeToSeconds return it
        /// unchanged.
        /// </summary>
        private const float fSPACE = -32000;

        // dynamic fields
        private string m_ItemID = null;
        /// <summary>
        /// When this is null, every public method still builds its telegram but skips the OPC
        /// exchange and returns 0, and read methods leave their ref outputs untouched.
        /// </summary>
        private Server m_Server = null;

        /// <summary>
        /// constructor for class ReadWriteKSx
        /// </summary>
        public ReadWriteKSx(Server server, byte nIfc)
        {
            m_Server = server;
            // All requests and replies for this interface go through this one item. For nIfc 3 the
            // ID ends in "_3".
            m_ItemID = "PELRAVEL_Internals/ISO1745EngTool_" + nIfc.ToString();
        }

        /// <summary>
        /// write start value
        /// </summary>
        public short WriteStartWert(byte nDevAddr, short nBlkNo, float fValue)
        {
            // The fixed 256-byte buffer is far larger than this telegram. Any overrun would throw
            // inside the try and come back as -1.
            byte[] buffer = new byte[256];
            byte[] conv;
            int index = 0;
            try
            {
                buffer[index++] = (byte)'K';
                buffer[index++] = EOT;

                // A one-digit address is padded with '0', so address 5 is sent as "05". Addresses
                // from 10 to 255 are sent with all their digits.
                conv = GetBytesFromIntValue(nDevAddr);
                if (conv.Length == 1)
                {
                    buffer[index++] = (byte)'0';
                    buffer[index++] = conv[0];
                }
                else
                {
                    foreach (byte b in conv)
                        buffer[index++] = b;
                }
                // Write telegrams put STX between the address and the command text, while the read
                // telegrams below leave it out.
                buffer[index++] = STX;       // start of text
                // The command text reads 41,<block>,20=<value>.
                buffer[index++] = (byte)'4';
                buffer[index++] = (byte)'1';
                buffer[index++] = (byte)',';
                conv = GetBytesFromIntValue(nBlkNo);
                foreach (byte b in conv)
                    buffer[index++] = b;
                buffer[index++] = (byte)',';
                buffer[index++] = (byte)'2';
                buffer[index++] = (byte)'0';
                buffer[index++] = (byte)'=';
                // A value equal to fSPACE is sent as 0, and any other value is sent with up to
                // four decimals and a '.' point.
                conv = GetBytesFromFloatValue(SpaceToZero(fValue));
                foreach (byte b in conv)
                    buffer[index++] = b;
                // The zero byte closes the telegram, and the copy keeps it. For address 5, block 3
                // and value 12.5 the telegram is K, EOT, "05", STX, "41,3,20=12.5", 0: index is 17
                // here and 18 bytes are sent.
                buffer[index] = 0;
                byte[] newBuffer = new byte[index + 1];
                for (int i = 0; i <= index; ++i)
                    newBuffer[i] = buffer[i];
                if (m_Server != null)
                {
                    // A single item value is written with a fresh GUID as client handle and Good
                    // quality. Its value is the trimmed byte array.
                    ItemValue[] values = new ItemValue[1];
                    values[0] = new ItemValue(m_ItemID);
                    values[0].ClientHandle = System.Guid.NewGuid().ToString();
                    values[0].Quality = Quality.Good;
                    values[0].Value = newBuffer;
                    // Only the first result is checked. A non-S_OK result gives -2, and a null or
                    // empty result array gives -4.
                    IdentifiedResult[] results = m_Server.Write(values);
                    if (results != null && results.Length > 0)
                    {
                        if (results[0].ResultID != ResultID.S_OK)
                            return -2;
                    }
                    else
                        return -4;
                }
            }
            catch
            {
                // Any exception from formatting, buffer indexing or the OPC calls lands here.
                return -1;
            }
            // Also reached when m_Server is null, so 0 does not prove that anything was sent.
            return 0;
        }

        /// <summary>
        /// read start value
        /// </summary>
        public short ReadStartWert(byte nDevAddr, short nBlkNo, ref float fStartWert)
        {
            byte[] buffer = new byte[256];
            byte[] conv;
            int index = 0;
            try
            {
                // The request has the same header as WriteStartWert but no STX. Its command is
                // "41,<block>,20" with no '=' and no value.
                buffer[index++] = (byte)'K';
                buffer[index++] = EOT;

                conv = GetBytesFromIntValue(nDevAddr);
                if (conv.Length == 1)
                {
                    buffer[index++] = (byte)'0';
                    buffer[index++] = conv[0];
                }
                else
                {
                    foreach (byte b in conv)
                        buffer[index++] = b;
                }
                buffer[index++] = (byte)'4';
                buffer[index++] = (byte)'1';
                buffer[index++] = (byte)',';
                conv = GetBytesFromIntValue(nBlkNo);
                foreach (byte b in conv)
                    buffer[index++] = b;
                buffer[index++] = (byte)',';
                buffer[index++] = (byte)'2';
                buffer[index++] = (byte)'0';

                buffer[index] = 0;
                byte[] newBuffer = new byte[index + 1];
                for (int i = 0; i <= index; ++i)
                    newBuffer[i] = buffer[i];
                if (m_Server != null)
                {
                    ItemValue[] values = new ItemValue[1];
                    Item[] read_items = new Item[1];

                    values[0] = new ItemValue(m_ItemID);
                    values[0].ClientHandle = System.Guid.NewGuid().ToString();
                    values[0].Quality = Quality.Good;
                    values[0].Value = newBuffer;
                    // The request is written first. The reply is then read from the same item, so
                    // this order cannot be swapped.
                    IdentifiedResult[] results = m_Server.Write(values);
                    if (results != null && results.Length > 0)
                    {
                        if (results[0].ResultID != ResultID.S_OK)
                            return -2;
                    }
                    else
                        return -4;

                    // The read targets the same item ID with an empty item path and a new GUID
                    // handle.
                    read_items[0] = new Item();
                    read_items[0].ClientHandle = System.Guid.NewGuid().ToString();
                    read_items[0].ItemName = m_ItemID;
                    read_items[0].ItemPath = "";
                    
                    ItemValueResult[] retValues = m_Server.Read(read_items);
                    if (retValues != null && retValues.Length > 0)
                    {
                        // A read result that is not S_OK, or whose quality is not Good, gives -3
                        // before any parsing.
                        if (retValues[0].ResultID != ResultID.S_OK || retValues[0].Quality != Quality.Good)
                            return -3;
                        // GetStringFromBytes returns null when the value is not a byte array,
                        // which gives -6 here. Otherwise its result ends with at least one NUL
                        // character.
                        string retString = GetStringFromBytes(retValues[0].Value);
                        if (retString == null || retString.Trim() == "" || retString.Length < 3)
                            return -6;
                        // The reply must begin with "41="; everything after those three characters
                        // is taken as the value.
                        if (retString.Substring(0, 3) != "41=")
                        {
                            return -7;
                        }
                        string strStartValue = retString.Substring(3);
                        // Formatting 1.1 with "0.0" and taking the second character yields the
                        // current culture's decimal separator, for example '.' in en-US and ',' in
                        // de-DE.
                        double f = 1.1;
                        string w = f.ToString("0.0");
                        string v = w.Substring(1, 1);
                        // Both ',' and '.' become that separator so the culture-bound
                        // Convert.ToSingle accepts either form. In de-DE, "12.5" becomes "12,5"
                        // and parses as 12.5.
                        strStartValue = strStartValue.Replace(",", v);
                        strStartValue = strStartValue.Replace(".", v);
                        // A parse failure throws and returns -1. On every failure path fStartWert
                        // keeps its previous value.
                        fStartWert = Convert.ToSingle(strStartValue);
                    }
                    else
                    {
                        return -5;
                    }
                }
            }
            catch
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// write program values
        /// <param name="nCoNr">if negative, nCoNr won't be set</param>
        /// </summary>
        public short WriteProgramValues(byte nDevAddr, short nBlkNo, float[] fSetValues, float[] fTimeValues,
                                        short nTimeBase, bool bDigitalTrack, short nCoNr)
        {
            // Any nCoNr from 0 upward hands the whole job to the KS94 format. The code below runs
            // only for negative nCoNr.
            if (nCoNr >= 0)
                return WriteProgramKS94Values(nDevAddr, nBlkNo, fSetValues, fTimeValues,
                                        nTimeBase, bDigitalTrack, nCoNr);
            // A 4096-byte buffer holds the pair list. A telegram that outgrows it throws and
            // returns -1.
            byte[] buffer = new byte[4096];
            byte[] conv;
            int index = 0;
            try
            {
                buffer[index++] = (byte)'K';
                buffer[index++] = EOT;

                conv = GetBytesFromIntValue(nDevAddr);
                if (conv.Length == 1)
                {
                    buffer[index++] = (byte)'0';
                    buffer[index++] = conv[0];
                }
                else
                {
                    foreach (byte b in conv)
                        buffer[index++] = b;
                }
                buffer[index++] = STX;       // start of text
                // The header is "B2,<block>=" followed by 25, or 28 when bDigitalTrack is set, and
                // then the total value count.
                buffer[index++] = (byte)'B';
                buffer[index++] = (byte)'2'; 
                buffer[index++] = (byte)',';
                conv = GetBytesFromIntValue(nBlkNo);
                foreach (byte b in conv)
                    buffer[index++] = b;
                buffer[index++] = (byte)'='; // equals
                if (!bDigitalTrack)
                    conv = GetBytesFromIntValue(25);
                else
                    conv = GetBytesFromIntValue(28);
                foreach (byte b in conv)
                    buffer[index++] = b;
                buffer[index++] = (byte)',';
                // The count is the sum of both array lengths, even though the loop below only
                // writes as many pairs as the shorter array has.
                conv = GetBytesFromIntValue(fSetValues.Length + fTimeValues.Length);
                foreach (byte b in conv)
                    buffer[index++] = b;
                buffer[index++] = (byte)',';
                int nSetCount = 0;
                int nTimeCount = 0;
                // Each pair is written as time then set value, each followed by a comma. Times go
                // through ToDeviceTime, so with time base 1 a time of 120 is sent as 2.
                for (int nCtl = 0; nCtl < fTimeValues.Length && nCtl < fSetValues.Length; nCtl++)
                {
                    float f = fTimeValues[nTimeCount++];
                    conv = GetBytesFromFloatValue(ToDeviceTime(f, nTimeBase));
                    foreach (byte b in conv)
                    {
                        buffer[index++] = b;
                    }
                    buffer[index++] = (byte)',';
                    f = fSetValues[nSetCount++];
                    // Set values are sent as floats with fSPACE mapped to 0. With bDigitalTrack
                    // they are sent as an integer whose decimal digits are the value's eight bits.
                    if (!bDigitalTrack)
                        conv = GetBytesFromFloatValue(SpaceToZero(f));
                    else
                        conv = GetBytesFromIntValue(BitsToDecimalDigits(f));
                    foreach (byte b in conv)
                    {
                        buffer[index++] = b;
                    }
                    buffer[index++] = (byte)',';
                }
                // A final "0" field follows the last comma. For block 2, time base 1, sets {100,
                // 200} and times {60, 120}, the text is "B2,2=25,4,1,100,2,200,0".
                buffer[index++] = (byte)'0';
                buffer[index] = 0;
                byte[] newBuffer = new byte[index + 1];
                for (int i = 0; i <= index; ++i)
                    newBuffer[i] = buffer[i];
                if (m_Server != null)
                {
                    ItemValue[] values = new ItemValue[1];
                    values[0] = new ItemValue(m_ItemID);
                    values[0].ClientHandle = System.Guid.NewGuid().ToString();
                    values[0].Quality = Quality.Good;
                    values[0].Value = newBuffer;
                    IdentifiedResult[] results = m_Server.Write(values);
                    if (results != null && results.Length > 0)
                    {
                        if (results[0].ResultID != ResultID.S_OK)
                            return -2;
                    }
                    else
                        return -4;
                }
            }
            catch
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// write program values
        /// </summary>
        public short WriteProgramKS94Values(byte nDevAddr, short nBlkNo, float[] fSetValues, float[] fTimeValues, 
                                        short nTimeBase, bool bDigitalTrack, short nCoNr)
        {
            // This builds the same K/EOT/address/STX header as the other writers, but its command
            // carries nCoNr before the block number.
            byte[] buffer = new byte[4096];
            byte[] conv;
            int index = 0;
            try
            {
                buffer[index++] = (byte)'K';
                buffer[index++] = EOT;

                conv = GetBytesFromIntValue(nDevAddr);
                if (conv.Length == 1)
                {
                    buffer[index++] = (byte)'0';
                    buffer[index++] = conv[0];
                }
                else
                {
                    foreach (byte b in conv)
                        buffer[index++] = b;
                }
                buffer[index++] = STX;       // start of text
                // The header is "B2,<nCoNr>,<block>=90," followed by a size field chosen from the
                // block number and the track kind.
                buffer[index++] = (byte)'B';
                buffer[index++] = (byte)'2'; 
                buffer[index++] = (byte)',';
                conv = GetBytesFromIntValue(nCoNr);
                foreach (byte b in conv)
                    buffer[index++] = b;
                buffer[index++] = (byte)',';
                conv = GetBytesFromIntValue(nBlkNo);
                foreach (byte b in conv)
                    buffer[index++] = b;
                buffer[index++] = (byte)'='; // equals
                conv = GetBytesFromIntValue(90);
                foreach (byte b in conv)
                    buffer[index++] = b;
                buffer[index++] = (byte)',';
                // For set values this is 13 for blocks 11, 15 and 19 and 10 otherwise. When
                // bDigitalTrack is set, it is 11 for blocks 13, 17 and 21 and 10 otherwise.
                if (!bDigitalTrack)
                {
                    switch (nBlkNo)
                    {
                        case 11:
                        case 15:
                        case 19:
                            conv = GetBytesFromIntValue(13);
                            break;
                        default:
                            conv = GetBytesFromIntValue(10);
                            break;
                    }
                    foreach (byte b in conv)
                        buffer[index++] = b;
                    buffer[index++] = (byte)',';
                }
                else
                {
                    switch (nBlkNo)
                    {
                        case 13:
                        case 17:
                        case 21:
                            conv = GetBytesFromIntValue(11);
                            break;
                        default:
                            conv = GetBytesFromIntValue(10);
                            break;
                    }
                    foreach (byte b in conv)
                        buffer[index++] = b;
                    buffer[index++] = (byte)',';
                }
                int nSetCount = 0;
                int nTimeCount = 0;
                // All set values come first, each followed by a comma. The first ten set values go
                // through SpaceToZero and later ones are sent as given. With bDigitalTrack, every
                // value is bit-packed by BitsToDecimalDigits.
                for (int nCtl = 0; nCtl < fSetValues.Length; nCtl++)
                {
                    float f = fSetValues[nSetCount++];
                    if (!bDigitalTrack)
                    {
                        if (nCtl < 10)
                            conv = GetBytesFromFloatValue(SpaceToZero(f));
                        else
                            conv = GetBytesFromFloatValue(f);
                    }
                    else
                        conv = GetBytesFromIntValue(BitsToDecimalDigits(f));
                    foreach (byte b in conv)
                    {
                        buffer[index++] = b;
                    }
                    buffer[index++] = (byte)',';
                }
                // All time values follow the set values. The first ten are scaled by ToDeviceTime
                // and later ones are sent raw.
                for (int nCtl = 0; nCtl < fTimeValues.Length; nCtl++)
                {
                    float f = fTimeValues[nTimeCount++];
                    if (nCtl < 10)
                        conv = GetBytesFromFloatValue(ToDeviceTime(f, nTimeBase));
                    else
                        conv = GetBytesFromFloatValue(f);
                    foreach (byte b in conv)
                    {
                        buffer[index++] = b;
                    }
                    // Commas go only between times, and unlike WriteProgramValues no closing "0"
                    // is added. For nCoNr 1, block 2, time base 1, sets {5, 6} and times {60}, the
                    // text is "B2,1,2=90,10,5,6,1".
                    if (nCtl < fTimeValues.Length - 1)
                        buffer[index++] = (byte)',';
                }
                buffer[index] = 0;
                byte[] newBuffer = new byte[index + 1];
                for (int i = 0; i <= index; ++i)
                    newBuffer[i] = buffer[i];
                if (m_Server != null)
                {
                    ItemValue[] values = new ItemValue[1];
                    values[0] = new ItemValue(m_ItemID);
                    values[0].ClientHandle = System.Guid.NewGuid().ToString();
                    values[0].Quality = Quality.Good;
                    values[0].Value = newBuffer;
                    IdentifiedResult[] results = m_Server.Write(values);
                    if (results != null && results.Length > 0)
                    {
                        if (results[0].ResultID != ResultID.S_OK)
                            return -2;
                    }
                    else
                        return -4;
                }
            }
            catch
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// read program values
        /// <param name="nCoNr">if not positive, nCoNr won't be set</param>
        /// </summary>
        public short ReadProgramValues(byte nDevAddr, short nBlkNo, ref float[] fSetValues, ref float[] fTimeValues,
                                        short nTimeBase, bool bDigitalTrack, short nCoNr)
        {
            byte[] buffer = new byte[256];
            byte[] conv;
            int index = 0;
            try
            {
                buffer[index++] = (byte)'K';
                buffer[index++] = EOT;

                conv = GetBytesFromIntValue(nDevAddr);
                if (conv.Length == 1)
                {
                    buffer[index++] = (byte)'0';
                    buffer[index++] = conv[0];
                }
                else
                {
                    foreach (byte b in conv)
                        buffer[index++] = b;
                }
                // The request has no STX. Its command is "B2,", then nCoNr and a comma when nCoNr
                // is positive, then the block number. Address 5, nCoNr 1 and block 2 give K, EOT,
                // "05", "B2,1,2", 0.
                buffer[index++] = (byte)'B';
                buffer[index++] = (byte)'2'; 
                buffer[index++] = (byte)',';
                // A zero nCoNr is left out of the request here. CheckProgramRetString still uses
                // the KS94 parser for any nCoNr from 0 upward.
                if (nCoNr > 0)
                {
                    conv = GetBytesFromIntValue(nCoNr);
                    foreach (byte b in conv)
                        buffer[index++] = b;
                    buffer[index++] = (byte)',';
                }
                conv = GetBytesFromIntValue(nBlkNo);
                foreach (byte b in conv)
                    buffer[index++] = b;

                buffer[index] = 0;
                byte[] newBuffer = new byte[index + 1];
                for (int i = 0; i <= index; ++i)
                    newBuffer[i] = buffer[i];
                if (m_Server != null)
                {
                    ItemValue[] values = new ItemValue[1];
                    Item[] read_items = new Item[1];

                    values[0] = new ItemValue(m_ItemID);
                    values[0].ClientHandle = System.Guid.NewGuid().ToString();
                    values[0].Quality = Quality.Good;
                    values[0].Value = newBuffer;
                    // As in ReadStartWert, the request write must succeed before the item is read
                    // back for the reply.
                    IdentifiedResult[] results = m_Server.Write(values);
                    if (results != null && results.Length > 0)
                    {
                        if (results[0].ResultID != ResultID.S_OK)
                            return -2;
                    }
                    else
                        return -4;

                    read_items[0] = new Item();
                    read_items[0].ClientHandle = System.Guid.NewGuid().ToString();
                    read_items[0].ItemName = m_ItemID;
                    read_items[0].ItemPath = "";
                    
                    ItemValueResult[] retValues = m_Server.Read(read_items);
                    if (retValues != null && retValues.Length > 0)
                    {
                        if (retValues[0].ResultID != ResultID.S_OK || retValues[0].Quality != Quality.Good)
                            return -3;
                        // From here the status is whatever CheckProgramRetString returns.
                        // Exceptions thrown while parsing are still caught below and return -1.
                        string retString = GetStringFromBytes(retValues[0].Value);
                        return CheckProgramRetString(retString, nBlkNo, ref fSetValues, ref fTimeValues,
                                        nTimeBase, bDigitalTrack, nCoNr);
                    }
                    else
                    {
                        return -5;
                    }
                }
            }
            catch
            {
                return -1;
            }
            // Also reached when m_Server is null, in which case fSetValues and fTimeValues are
            // left as passed in.
            return 0;
        }

        /// <summary>
        /// check program values
        /// </summary>
        /// <param name="retString"></param>
        private short CheckProgramRetString(string retString, short nBlkNo, ref float[] fSetValues,
                        ref float[] fTimeValues, short nTimeBase, bool bDigitalTrack, short nCoNr)
        {
            // A null reply, or one that trims to empty, gives -7 before any prefix check.
            if (retString == null || retString.Trim() == "")
                return -7;
            // Values of nCoNr from 0 upward go to the KS94 parser, so from here on nCoNr is
            // negative.
            if (nCoNr >= 0)
                return CheckProgramKS94RetString(retString, nBlkNo, ref fSetValues, ref fTimeValues, 
                        nTimeBase, bDigitalTrack, nCoNr);
            string retStart;
            // For negative nCoNr the expected prefix is "B2,<block>,0=25,20,", or
            // "B2,<block>,0=28,20," with bDigitalTrack. For block 2 this is "B2,2,0=25,20,".
            if (!bDigitalTrack)
            {
                if (nCoNr < 0)
                    retStart = "B2," + nBlkNo.ToString() + ",0=25,20,";
                else
                {
                    retStart = "B2,";
                    retStart += nCoNr.ToString();
                    retStart += ",";
                    retStart += nBlkNo.ToString();
                    retStart += "=90,";
                    switch (nBlkNo)
                    {
                        case 11:
                        case 15:
                        case 19:
                            retStart += "13,";
                            break;
                        default:
                            retStart += "10,";
                            break;
                    }
                }
            }
            else
            {
                if (nCoNr < 0)
                    retStart = "B2," + nBlkNo.ToString() + ",0=28,20,";
                else
                {
                    retStart = "B2,";
                    retStart += nCoNr.ToString();
                    retStart += ",";
                    retStart += nBlkNo.ToString();
                    retStart += "=90,0,";
                    switch (nBlkNo)
                    {
                        case 13:
                        case 17:
                        case 21:
                            retStart += "21,";
                            break;
                        default:
                            retStart += "20,";
                            break;
                    }
                }
            }
            // A reply shorter than the prefix gives -8, and a reply whose start differs from it
            // gives -9.
            if (retString.Length < retStart.Length)
                return -8;
            if (retString.Substring(0, retStart.Length) != retStart)
                return -9;
            string retValues = retString.Substring(retStart.Length);
            // The remainder is split on commas, so the ',' replacement below never changes a field
            // and only '.' is mapped to the culture separator.
            string[] strValues = retValues.Split(',');
            int nCount = 0;
            int nTimeCount = 0;
            int nSetCount = 0;
            // The same culture-separator detection as in ReadStartWert.
            double f = 1.1;
            string w = f.ToString("0.0");
            string v = w.Substring(1, 1);
            // Both arrays are given half the field count, rounded down. Any caller arrays are
            // replaced.
            fTimeValues = new float[strValues.Length / 2];
            fSetValues = new float[strValues.Length / 2];
            foreach (string strVal in strValues)
            {
                // A field that is exactly "0" plus one NUL is skipped. GetStringFromBytes always
                // appends a NUL, so a closing "0" field looks like this.
                if (strVal != "0\0")
                {
                    string f0 = strVal.Replace(",", v);
                    f0 = f0.Replace(".", v);
                    // Fields that are not skipped alternate time, set, time, set. With time base
                    // 0, the remainder "60,100,120,200,0\0" gives five fields, arrays of two,
                    // times {60, 120} and sets {100, 200}.
                    if (nCount % 2 == 0)
                        fTimeValues[nTimeCount++] = DeviceTimeToSeconds(Convert.ToSingle(f0), nTimeBase);
                    else
                    {
                        // Set values are stored as parsed. With bDigitalTrack they are decoded by
                        // DecimalDigitsToBits, so a field of "101" becomes 5.
                        if (!bDigitalTrack)
                            fSetValues[nSetCount++] = Convert.ToSingle(f0);
                        else
                            fSetValues[nSetCount++] = DecimalDigitsToBits(Convert.ToSingle(f0));
                    }
                    nCount++;
                }
            }
            // Index overruns or bad numbers throw to the caller's try and come back as -1, so 0
            // means every non-skipped field was stored.
            return 0;
        }

        /// <summary>
        /// check program values
        /// </summary>
        /// <param name="retString"></param>
        private short CheckProgramKS94RetString(string retString, short nBlkNo, ref float[] fSetValues, 
                    ref float[] fTimeValues, short nTimeBase, bool bDigitalTrack, short nCoNr)
        {
            // Same empty-reply check as CheckProgramRetString, needed because this method can also
            // be called on its own path.
            if (retString == null || retString.Trim() == "")
                return -7;
            string retStart;
            // The expected prefix is "B2,<nCoNr>,<block>=90," followed by "13," for blocks 11, 15
            // and 19 or "10," otherwise. With bDigitalTrack it is "=90,0," followed by "21," for
            // blocks 13, 17 and 21 or "20," otherwise.
            if (!bDigitalTrack)
            {
                retStart = "B2,";
                retStart += nCoNr.ToString();
                retStart += ",";
                retStart += nBlkNo.ToString();
                retStart += "=90,";
                switch (nBlkNo)
                {
                    case 11:
                    case 15:
                    case 19:
                        retStart += "13,";
                        break;
                    default:
                        retStart += "10,";
                        break;
                }
            }
            else
            {
                retStart = "B2,";
                retStart += nCoNr.ToString();
                retStart += ",";
                retStart += nBlkNo.ToString();
                retStart += "=90,0,";
                switch (nBlkNo)
                {
                    case 13:
                    case 17:
                    case 21:
                        retStart += "21,";
                        break;
                    default:
                        retStart += "20,";
                        break;
                }
            }
            // Replies that are too short give -8, and a differing start gives -9, as in
            // CheckProgramRetString.
            if (retString.Length < retStart.Length)
                return -8;
            if (retString.Substring(0, retStart.Length) != retStart)
                return -9;
            string retValues = retString.Substring(retStart.Length);
            // Fields are split on commas and only '.' needs mapping to the culture decimal
            // separator.
            string[] strValues = retValues.Split(',');
            int nCount = 0;
            int nTimeCount = 0;
            int nSetCount = 0;
            double f = 1.1;
            string w = f.ToString("0.0");
            string v = w.Substring(1, 1);
            int l;
            if (!bDigitalTrack)
            {
                // The array sizes must match the header counts the writer sends. Block 11 holds 14
                // set values and 13 times, as do blocks 15 and 19; other blocks hold 11 and 10.
                l = (nBlkNo == 11 || nBlkNo == 15 || nBlkNo == 19) ? 14 : 11;
                fTimeValues = new float[l - 1];
                fSetValues = new float[l];
                // The first l fields fill the set values as parsed, without conversion. The next
                // fields fill the times: the first ten are scaled by DeviceTimeToSeconds and later
                // ones are kept raw. Fields beyond both arrays are counted but dropped. For block
                // 2 that is 11 set values, then 10 times.
                foreach (string strVal in strValues)
                {
                    if (strVal != "0\0")
                    {
                        string f0 = strVal.Replace(",", v);
                        f0 = f0.Replace(".", v);
                        if (nCount < l)
                        {
                            fSetValues[nSetCount++] = Convert.ToSingle(f0);
                        }
                        else if (nTimeCount < fTimeValues.Length)
                        {
                            if (nTimeCount < 10)
                                fTimeValues[nTimeCount++] = DeviceTimeToSeconds(Convert.ToSingle(f0), nTimeBase);
                            else
                                fTimeValues[nTimeCount++] = Convert.ToSingle(f0);
                        }
                        nCount++;
                    }
                }
            }
            else
            {
                // For digital tracks, block 13 reads 11 set values and every other block reads 10.
                // There are always 10 time slots.
                l = nBlkNo == 13 ? 11 : 10;
                fTimeValues = new float[10];
                fSetValues = new float[l];
                foreach (string strVal in strValues)
                {
                    if (strVal != "0\0")
                    {
                        string f0 = strVal.Replace(",", v);
                        f0 = f0.Replace(".", v);
                        // Here the order is reversed: the first ten fields are times and the next
                        // l fields are set values decoded by DecimalDigitsToBits. Extra fields are
                        // ignored, so surplus values cannot overrun either array.
                        if (nCount < 10)
                            fTimeValues[nTimeCount++] = DeviceTimeToSeconds(Convert.ToSingle(f0), nTimeBase);
                        else if (nSetCount < l)
                            fSetValues[nSetCount++] = DecimalDigitsToBits(Convert.ToSingle(f0));
                        nCount++;
                    }
                }
            }
            // Fewer fields than slots still gives 0. Slots that were not filled keep the 0 from
            // the new arrays.
            return 0;
        }

        /// <summary>
        /// converts integer to ASCII byte array 
        /// </summary>
        /// <param name="iVal"></param>
        private byte[] GetBytesFromIntValue(int iVal)
        {
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            // The "0" format gives plain digits with a leading '-' for negatives, so 25 becomes
            // the bytes '2' and '5'.
            string strVal = iVal.ToString("0");
            strVal = strVal.Replace(',', '.');
            byte[] retBytes = enc.GetBytes(strVal);
            return retBytes;
        }

        /// <summary>
        /// converts float to ASCII byte array
        /// </summary>
        /// <param name="fVal"></param>
        private byte[] GetBytesFromFloatValue(float fVal)
        {
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            // The value is rounded to at most four decimals with no trailing zeros, and a comma
            // separator is replaced by '.'. So 12.5 gives "12.5", 1.23456 gives "1.2346" and 3
            // gives "3" in any culture whose separator is '.' or ','.
            string strVal = fVal.ToString("0.####");
            strVal = strVal.Replace(',', '.');
            byte[] retBytes = enc.GetBytes(strVal);
            return retBytes;
        }

        /// <summary>
        /// converts bytes to ASCII string
        /// </summary>
        /// <returns>string representation</returns>
        private string GetStringFromBytes(object bytes)
        {
            byte[] buffer = new byte[1] { 0 };
            char[] chars = null;
            string strVal = null;
            // Only a byte array is decoded. Any other object, or null, returns null, which the
            // callers turn into -6 or -7.
            if (bytes != null && bytes.GetType() == typeof(byte[]) && bytes.GetType().IsArray)
            {
                System.Text.Decoder dec = System.Text.Encoding.ASCII.GetDecoder();
                buffer = (byte[])bytes;
                // The extra slot in chars is never written and stays NUL, so bytes "41=5" become
                // "41=5\0". The ASCII decoder turns bytes above 127 into '?'.
                chars = new char[buffer.Length + 1];
                dec.GetChars(buffer, 0, buffer.Length, chars, 0);
                // Appending to a null string treats it as empty, so the first character starts the
                // result.
                foreach (char c in chars)
                    strVal += c;
            }
            return strVal;
        }

        /// <summary>
        /// SpaceToZero
        /// </summary>
        /// <param name="f"></param>
        private float SpaceToZero(float f)
        {
            // Only an exact match with fSPACE is mapped; every other value, including 0, is
            // returned as is.
            if (f == fSPACE)
                return 0;
            return f;
        }

        /// <summary>
        /// BitsToDecimalDigits
        /// </summary>
        /// <param name="f"></param>
        private int BitsToDecimalDigits(float f)
        {
            int n = 0;
            // A value equal to fSPACE is sent as 0 before any packing.
            if (f == fSPACE)
            {
                return 0;
            }
            // The value is truncated to an integer and split into powers of two from 128 down to
            // 1, and each quotient becomes one decimal digit. 5 gives 101 and 130 gives 10000010.
            // From 256 upward the leading quotient exceeds 1, so 300 gives 20101100.
            int m = (int)f;
            int r = m / 128;
            m %= 128;
            n += r * 10000000;
            r = m / 64;
            m %= 64;
            n += r * 1000000;
            r = m / 32;
            m %= 32;
            n += r * 100000;
            r = m / 16;
            m %= 16;
            n += r * 10000;
            r = m / 8;
            m %= 8;
            n += r * 1000;
            r = m / 4;
            m %= 4;
            n += r * 100;
            r = m / 2;
            m %= 2;
            n += r * 10;
            n += m;
            return n;
        }

        /// <summary>
        /// DecimalDigitsToBits
        /// </summary>
        /// <param name="f"></param>
        private float DecimalDigitsToBits(float f)
        {
            float n = 0;
            if (f == fSPACE)
            {
                return 0;
            }
            // The value is printed as at least eight zero-padded digits, and each of the first
            // eight positions adds its bit weight when it holds '1'. So 101 becomes "00000101",
            // which is 5, and 10000010 becomes 130. Any digit other than '1' adds nothing.
            string s = f.ToString("00000000");
            if (s.Substring(0, 1) == "1")
                n += 128;
            if (s.Substring(1, 1) == "1")
                n += 64;
            if (s.Substring(2, 1) == "1")
                n += 32;
            if (s.Substring(3, 1) == "1")
                n += 16;
            if (s.Substring(4, 1) == "1")
                n += 8;
            if (s.Substring(5, 1) == "1")
                n += 4;
            if (s.Substring(6, 1) == "1")
                n += 2;
            if (s.Substring(7, 1) == "1")
                n += 1;
            return n;
        }

        /// <summary>
        /// ToDeviceTime
        /// </summary>
        /// <param name="f"></param>
        private float ToDeviceTime(float f, short nTimeBase)
        {
            // fSPACE passes through unscaled, and time base 0 leaves the value unchanged. Time
            // base 1 divides by 60, so 120 becomes 2. Any other base is returned unchanged.
            if (f == fSPACE)
                return fSPACE;
            if (nTimeBase == 0)
                return f;
            if (nTimeBase == 1)
                return f / 60;
            return f; // h
        }

        /// <summary>
        /// DeviceTimeToSeconds
        /// </summary>
        /// <param name="f"></param>
        private float DeviceTimeToSeconds(float f, short nTimeBase)
        {
            // fSPACE is returned untouched and time base 0 needs no scaling, mirroring
            // ToDeviceTime.
            if (f == fSPACE)
                return fSPACE;
            if (nTimeBase == 0)
                return f;
            // This is the inverse of ToDeviceTime for time base 1, so a device value of 2 reads back as
            // 120. Other bases come back unscaled.
            if (nTimeBase == 1)
                return f * 60;
            return f; // h
        }
        
    } // public class ReadWriteKSx
} // namespace TordeVel

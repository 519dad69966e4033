/*
 * Writes timestamped, type-tagged entries to a debug log file and, for most software types, to a
 * separate message file, and reads recent entries back from either one. The constructor fills the
 * static state that every static method relies on: paths, software type and an output-mode
 * bitmask. It must therefore run before logging; it also picks up a tick value from an "HW-DBG: "
 * header in the existing log and can empty that log. Writers lay out each entry as "[ timestamp ]
 * [X] text", with backslash-separated continuation lines and dashed separator lines, and ReadLog
 * parses that same layout back. The two readers keep static byte offsets so that repeated calls
 * resume where the previous one stopped, and errors are printed to the console or returned as text
 * instead of being thrown.
 */
using System;
using System.Collections;
using System.IO;
using System.IO.Ports;
using DebugMessageStatus = TordeVel.MSGTYPE;

namespace TordeVel
{
	public partial class DebugInfo
	{
		/// <summary>
		/// Stores path, software type and output mode in static fields, so each new instance
		/// overwrites the settings used by all static logging methods. Any exception, including one
		/// from directory creation, is swallowed and leaves the fields as far as they had been set.
		/// </summary>
		public DebugInfo(string DebugFileName, string szPath, string szSoftwareType, int OutputMode, bool bAppend)
		{
            try
            {
                m_Path = szPath;
                m_SoftwareType = szSoftwareType;
                m_OutputMode = OutputMode;
                // For all software types except these two, the message file is located first.
                // GetAndSetFilePath writes its result into m_File and m_Path; that result moves to
                // m_MsgFile and both fields are cleared, so the next call computes the debug log
                // path afresh. Example: szPath "C:\\logs" contains no "/", so the message file
                // becomes "C:\\logs\\MSG\\Message.log".
                if (m_SoftwareType != "MSIOPCSERVER_RENNEDOR" && m_SoftwareType != "MSIOPCSERVER") 
                {
                    GetAndSetFilePath("Message.log", szPath + "\\MSG", szSoftwareType);
                    if (!Directory.Exists(m_Path))
                    {
                        Directory.CreateDirectory(m_Path);
                    }
                    m_MsgFile = m_File;
                    m_File = null;
                    m_Path = null;
                }
                // When OutputMode shares no bit with ALL, the debug file is neither located nor
                // scanned nor truncated.
                if ((OutputMode & (short)DebugMessageStatus.ALL) == 0)
                {
                    return;
                }
                GetAndSetFilePath(DebugFileName, szPath, szSoftwareType);
                try 
                {
                    // Scans at most the first 20 lines of an existing log for "HW-DBG: " and
                    // stores the decimal number between that marker and the next ")" in
                    // m_LastCheckTicks; only the first match counts. Example: "HW-DBG: 12345)"
                    // gives 12345. A missing file, no marker or an unparsable number leaves the
                    // value at 0, because the inner catch swallows the error.
                    if (File.Exists(m_File)) 
                    {
                        StreamReader myFile = File.OpenText(m_File);
                        string lastLine;
                        int lineNr = 0;
                        int nPos = -1;
                        while ((lastLine = myFile.ReadLine()) != null && lineNr < 20) 
                        {
                            nPos = lastLine.IndexOf("HW-DBG: ");
                            if (nPos != -1)
                            {
                                // 8 is the length of "HW-DBG: ", so s2 starts right after the
                                // marker.
                                string s2 = lastLine.Substring(nPos + 8);
                                nPos = s2.IndexOf(")");
                                if (nPos != -1)
                                {
                                    s2 = s2.Substring(0, nPos).Trim();
                                    Int64 nt = Convert.ToInt64(s2, 10);
                                    this.m_LastCheckTicks = nt;
                                    break;
                                }
                            }
                            lineNr++;
                        }
                        myFile.Close();
                    }
                }
                catch 
                {
                }

                // A StreamWriter opened with append false truncates the file to zero length. This
                // runs after the header scan, so the tick value is read before the contents are
                // discarded.
                if (!bAppend)
                {
                    // clear file
                    StreamWriter myFile = new StreamWriter(m_File, false);
                    myFile.Close();
                }
            }
            catch 
            {
            }
        }
        /// <summary>
        /// Stamps the message with HighResClock.Now at the moment of the call.
        /// </summary>
        public static void AddMessageToLogFile(short MessageType, string logMessage)
        {
            AddMessageToLogFile(MessageType,logMessage, HighResClock.Now); 
        }
        /// <summary>
        /// The message file is fed before the output-mode check, so its own type filter alone
        /// decides what lands there, whatever the debug mode is.
        /// </summary>
        public static void AddMessageToLogFile(short MessageType, string logMessage, DateTime dtOfMessage)
        {
            try 
            {
                if (m_SoftwareType != "MSIOPCSERVER_RENNEDOR" && m_SoftwareType != "MSIOPCSERVER") 
                {
                    // write to message also
                    AddMessageToMessageFile(MessageType,logMessage);
                }
                // check whether output is ordered
                if ((m_OutputMode & MessageType) == 0)
                {
                    // MessageType is treated as a bit flag: a message is written only when it
                    // shares at least one bit with m_OutputMode. Until a constructor sets the mode
                    // it is 0, so nothing reaches the debug file.
                    return;
                }
                // Does nothing while m_File already holds a ".log" path. Passing m_File as the
                // name keeps a stored full path, since a name containing a backslash is used as
                // is.
                GetAndSetFilePath(m_File, m_Path, m_SoftwareType);
				StreamWriter fileForWriting = File.AppendText(m_File);
				string messageStart;
                string msgType = "[U] ";
                // All three TIMING values share "[T] "; any value without a case, including
                // combined flags, gets "[U] ".
                switch (MessageType) 
                {
                case (short)DebugMessageStatus.DEBUG:
                    msgType = "[D] ";
                    break;
                case (short)DebugMessageStatus.ERROR:
                    msgType = "[E] ";
                    break;
                case (short)DebugMessageStatus.INFO:
                    msgType = "[I] ";
                    break;
                case (short)DebugMessageStatus.WARNING:
                    msgType = "[W] ";
                    break;
                case (short)DebugMessageStatus.TIMING:
                case (short)DebugMessageStatus.TIMING2:
                case (short)DebugMessageStatus.TIMING3:
                    msgType = "[T] ";
                    break;
                default:
                    msgType = "[U] ";
                    break;
                }
                if (msgType != null && msgType.Length > 0) 
                {
                    // DateTime.MinValue means no time was supplied, so the current time is used.
                    // The prefix is "[ " plus the 27-character timestamp plus " ] " plus the
                    // 4-character tag, 36 characters in all, which is the layout ReadLog parses
                    // back.
                    if (dtOfMessage == DateTime.MinValue) 
                    {
                        messageStart = "[ " + HighResClock.Now.ToString("dd.MM.yyyy HH:mm:ss.fffffff") + " ] " + msgType;
                    }
                    else 
                    {
                        messageStart = "[ " + dtOfMessage.ToString("dd.MM.yyyy HH:mm:ss.fffffff") + " ] " + msgType;
                    }
                    // A backslash acts as a line break inside a message. The first part follows
                    // the prefix and later parts follow a run of spaces. A separator comes after
                    // the first and the last part only: "a\\b\\c" gives prefix+"a", separator,
                    // spaces+"b", spaces+"c", separator. A single part gives one line and one
                    // separator.
                    string[] splittedMessage = logMessage.Split('\\');
                    int i = 0;

                    // Text containing ":\\", such as "C:\\temp", is written whole on one line, so
                    // a drive path is not broken at its backslashes.
                    if (logMessage.IndexOf(":\\") != -1)
                    {
                        messageStart += logMessage;
                        Log(messageStart, fileForWriting, true);
                    }
                    else
                    {
                        foreach (string message in splittedMessage)
                        {
                            if (i == 0) messageStart += message;
                            else messageStart = "                                    " + message;
                            Log(messageStart, fileForWriting, (i != 0 && i != splittedMessage.Length - 1) ? false : true);
                            i++;
                        }
                    }
                }
				fileForWriting.Close();
			} 
			catch (Exception ex) 
			{
				// Errors do not propagate; the caller gets no signal beyond console output.
				Console.WriteLine(ex.Message);
			}
		}
        /// <summary>
        /// Mirrors every entry to the message file first. It then opens the debug log once and
        /// formats each entry that passes the output-mode mask like the single-message overload,
        /// using its MsgTime, or the current time when that is MinValue. A null or empty array
        /// writes nothing. Otherwise the log file is opened, and created if missing, even when no
        /// entry passes the mask.
        /// </summary>
        public static void AddMessageToLogFile(LOGGING[] log)
        {
            try
            {
                if (log == null || log.Length == 0) return;
                int i;
                if (m_SoftwareType != "MSIOPCSERVER_RENNEDOR" && m_SoftwareType != "MSIOPCSERVER")
                {
                    // write to message also
                    for (i = 0; i < log.Length; i++) AddMessageToMessageFile(log[i].Type, log[i].Message);
                }
                GetAndSetFilePath(m_File, m_Path, m_SoftwareType);
                StreamWriter fileForWriting = File.AppendText(m_File);
                string messageStart;
                string msgType;
                for (i = 0; i < log.Length; i++)
                {
                    msgType = "[U] ";
                    // check whether output is ordered
                    if ((m_OutputMode & log[i].Type) == 0)
                    {
                        continue;
                    }
                    switch (log[i].Type)
                    {
                        case (short)DebugMessageStatus.DEBUG:
                            msgType = "[D] ";
                            break;
                        case (short)DebugMessageStatus.ERROR:
                            msgType = "[E] ";
                            break;
                        case (short)DebugMessageStatus.INFO:
                            msgType = "[I] ";
                            break;
                        case (short)DebugMessageStatus.WARNING:
                            msgType = "[W] ";
                            break;
                        case (short)DebugMessageStatus.TIMING:
                        case (short)DebugMessageStatus.TIMING2:
                        case (short)DebugMessageStatus.TIMING3:
                            msgType = "[T] ";
                            break;
                        default:
                            msgType = "[U] ";
                            break;
                    }
                    if (msgType != null && msgType.Length > 0)
                    {
                        if (log[i].MsgTime == DateTime.MinValue)
                        {
                            messageStart = "[ " + HighResClock.Now.ToString("dd.MM.yyyy HH:mm:ss.fffffff") + " ] " + msgType;
                        }
                        else
                        {
                            messageStart = "[ " + log[i].MsgTime.ToString("dd.MM.yyyy HH:mm:ss.fffffff") + " ] " + msgType;
                        }
                        string[] splittedMessage = log[i].Message.Split('\\');
                        int j = 0;

                        if (log[i].Message.IndexOf(":\\") != -1)
                        {
                            messageStart += log[i].Message;
                            Log(messageStart, fileForWriting, true);
                        }
                        else
                        {
                            foreach (string message in splittedMessage)
                            {
                                if (j == 0) messageStart += message;
                                else messageStart = "                                    " + message;
                                Log(messageStart, fileForWriting, (j != 0 && j != splittedMessage.Length - 1) ? false : true);
                                j++;
                            }
                        }
                    }
                }
                fileForWriting.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Writes only ERROR, INFO and WARNING entries, always stamped with the current time. DEBUG
        /// returns before the file is opened. Any other type opens the file, creating it if needed,
        /// but writes nothing because msgType becomes null. The two excluded software types write
        /// nothing at all.
        /// </summary>
        public static void AddMessageToMessageFile(short MessageType, string logMessage)
        {
            try 
            {
                if (m_SoftwareType == "MSIOPCSERVER_RENNEDOR" || m_SoftwareType == "MSIOPCSERVER") return;
                if (MessageType == (short)DebugMessageStatus.DEBUG) 
                {
                    // debug messages are not written to message file
                    return;
                }     
				StreamWriter fileForWriting = File.AppendText(m_MsgFile);
				string messageStart;
                string msgType = "[U] ";
                switch (MessageType) 
                {
                case (short)DebugMessageStatus.ERROR:
                    msgType = "[E] ";
                    break;
                case (short)DebugMessageStatus.INFO:
                    msgType = "[I] ";
                    break;
                case (short)DebugMessageStatus.WARNING:
                    msgType = "[W] ";
                    break;
                default:
                    msgType = null;
                    break;
                }
                if (msgType != null && msgType.Length > 0) 
                {
                    messageStart = "[ " + HighResClock.Now.ToString("dd.MM.yyyy HH:mm:ss.fffffff") + " ] " + msgType;
                    string[] splittedMessage = logMessage.Split('\\');
                    int i = 0;

                    if (logMessage.IndexOf(":\\") != -1)
                    {
                        messageStart += logMessage;
                        Log(messageStart, fileForWriting, true);
                    }
                    else
                    {
                        foreach (string message in splittedMessage)
                        {
                            if (i == 0) messageStart += message;
                            else messageStart = "                                    " + message;
                            Log(messageStart, fileForWriting, (i != 0 && i != splittedMessage.Length - 1) ? false : true);
                            i++;
                        }
                    }
                }
				fileForWriting.Close();
			} 
			catch (Exception ex) 
			{
				Console.WriteLine(ex.Message);
			}
		}
        /// <summary>
        /// Returns the next debug log line stamped at or after dt, resuming from a static byte
        /// offset so that successive calls step through newer lines. It returns null when no line
        /// matches and the exception text on failure. The first call (offset 0) starts 1000 bytes
        /// before the end of the file, or at 0 for smaller files; a 4500-byte file starts at 3500.
        /// ReadLog skips a leading line fragment unless it contains both "[ " and " ] ".
        /// </summary>
        public static string GetLastMessageFromLogFile(DateTime dt)
        {
            try
            {
                if (m_lastReadPos == 0)
                {
                    FileInfo fi = new FileInfo(m_File);
                    m_lastReadPos = fi.Length - 1000;
                    if (m_lastReadPos < 0) m_lastReadPos = 0;
                }
                StreamReader myFile = File.OpenText(m_File);
                myFile.BaseStream.Seek(m_lastReadPos, SeekOrigin.Begin);
                // The reader buffers ahead, so the position moves on by the bytes of the text up
                // to the returned line, not to where the stream stands.
                string rest = myFile.ReadToEnd();
                // Parsing a string copy of the remainder lets the offset be computed exactly from
                // text instead of from the buffered stream position.
                string ret = ReadLog(new StringReader(rest), dt, (short)DebugMessageStatus.ALL);
                // Advances by the encoded byte count of the text up to the end of the returned
                // line, or of the whole remainder when nothing matched. Example: with remainder
                // "xx\nLINE\n..." and ret "LINE", the offset grows by the bytes of "xx\nLINE". The
                // newline that follows is read next time as an empty line, which ReadLog skips.
                m_lastReadPos += myFile.CurrentEncoding.GetByteCount((ret == null) ? rest : rest.Substring(0, rest.IndexOf(ret, StringComparison.Ordinal) + ret.Length));
                myFile.Close();
                return ret;
            }
            catch( Exception ex )
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Collects every message-file line stamped at or after dt that matches MessageType,
        /// continuing from a static offset across calls. The offset is reset to 100000 bytes before
        /// the end of the file on the first call or when bInit is true. Because the reader buffers
        /// ahead, the intermediate offsets are not line boundaries. The value kept is taken after
        /// ReadLog has returned null, when the stream has been read to its end, so the next call
        /// sees only text appended later. On failure the list ends with the exception text, after
        /// any matches already found.
        /// </summary>
        public  static ArrayList  GetLastMessagesFromMessageFile(DateTime dt, short MessageType, bool bInit)
        {
            ArrayList lastMessages = new ArrayList();
            try 
            {
                if (m_lastMessageReadPos == 0 || bInit)
                {
                    FileInfo fi = new FileInfo(m_MsgFile);
                    m_lastMessageReadPos = fi.Length - 100000;
                    if (m_lastMessageReadPos < 0) m_lastMessageReadPos = 0;
                }
                StreamReader myFile = File.OpenText(m_MsgFile);
                myFile.BaseStream.Seek(m_lastMessageReadPos, SeekOrigin.Begin);
                string lastLine = ReadLog(myFile, dt, MessageType);
                m_lastMessageReadPos = myFile.BaseStream.Position;
                while (lastLine != null)
                {
                    lastMessages.Add(lastLine);
                    lastLine = ReadLog(myFile, dt, MessageType);
                    m_lastMessageReadPos = myFile.BaseStream.Position;
                }
				myFile.Close();
                return lastMessages;
			} 
			catch (Exception ex) 
			{
                lastMessages.Add(ex.Message);
                return lastMessages;
			}
		}
        /// <summary>
        /// Flushes after each line so the text reaches the file even if a later step throws before
        /// Close.
        /// </summary>
        private static void Log(string logMessage, TextWriter w, bool bSep) 
		{
			w.WriteLine(logMessage);
            if (bSep) w.WriteLine("-------------------------------");
            w.Flush();
        }
		/// <summary>
		/// Reads until it finds a line stamped at or after dt that matches MessageType, returns it
		/// and leaves the reader just after it; it returns null at the end of the input. Separator
		/// lines and lines without "[ " followed by " ] " are skipped, so continuation lines are
		/// returned only if their text holds those markers. A timestamp that fails ParseExact
		/// throws to the caller.
		/// </summary>
		private static string ReadLog(TextReader r, DateTime dt, short MessageType)
        {
            string ret = null;  // default value
            string lastLine = null;
            lastLine = r.ReadLine();
            while (lastLine != null)
            {
                if (lastLine.CompareTo("-------------------------------") != 0)
                {
                    int pos1 = lastLine.IndexOf("[ ");
                    int pos2 = lastLine.IndexOf(" ] ");
                    if (pos1 != -1 && pos2 != -1 && pos2 > pos1) 
                    {
                        // For a line that starts with the prefix, pos1 is 0 and pos2 is 29, so
                        // Substring(2, 28) takes the 27-character timestamp plus the following
                        // space, which Trim removes. ParseExact with a null provider uses the
                        // current culture.
                        string dts = lastLine.Substring(pos1 + 2, pos2 - 1);
                        DateTime dtt = DateTime.ParseExact(dts.Trim(), "dd.MM.yyyy HH:mm:ss.fffffff", null);

                        // The comparison uses ticks, so a line stamped exactly at dt also matches.
                        if (dtt.Ticks >= dt.Ticks)
                        {
                            // ALL and any MessageType without its own case return the line
                            // whatever its tag. The tag cases search the whole line for the
                            // bracketed letter, so text that contains it also matches.
                            switch (MessageType)
                            {
                                case (short)DebugMessageStatus.ALL:
                                    ret = lastLine;
                                    return ret;
                                case (short)DebugMessageStatus.DEBUG:
                                    if (lastLine.IndexOf("[D]") != -1)
                                    {
                                        return lastLine;
                                    }
                                    break;
                                case (short)DebugMessageStatus.ERROR:
                                    if (lastLine.IndexOf("[E]") != -1)
                                    {
                                        return lastLine;
                                    }
                                    break;
                                case (short)DebugMessageStatus.INFO:
                                    if (lastLine.IndexOf("[I]") != -1)
                                    {
                                        return lastLine;
                                    }
                                    break;
                                case (short)DebugMessageStatus.WARNING:
                                    if (lastLine.IndexOf("[W]") != -1)
                                    {
                                        return lastLine;
                                    }
                                    break;
                                case (short)DebugMessageStatus.TIMING:
                                    if (lastLine.IndexOf("[T]") != -1)
                                    {
                                        return lastLine;
                                    }
                                    break;
                                default:
                                    return lastLine;
                            }
                        }
                    }
                }
                lastLine = r.ReadLine();
            }
            return ret;
        }
        private static void GetAndSetFilePath(string DebugFileName, string szPath, string szSoftwareType)
        {
            try
            {
                if (m_File == null || m_File.IndexOf(".log") == -1)
                {
                    string s = szPath;
                    int nPos = s.LastIndexOf("://");
                    if (nPos != -1)
                    {
                        s = s.Substring(nPos + 4);
                    }
                    for (int i = 0; i < 1; i++)
                    {
                        nPos = s.LastIndexOf("/");
                        if (nPos != -1)
                        {
                            s = s.Substring(0, nPos);
                        }
                    }
                    m_Path = s;
                    if (!Directory.Exists(m_Path))
                    {
                        Directory.CreateDirectory(m_Path);
                    }
                    if (DebugFileName == null || DebugFileName.Length < 5)
                    {
                        m_File = s + "\\MSIOPCDaServer.log";
                    }
                    else
                    {
                        if (DebugFileName.IndexOf("\\") != -1)
                        {
                            m_File = DebugFileName;
                        }
                        else
                        {
                            m_File = s + "\\" + DebugFileName;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Truncates the debug log only when bAppend is false, and then returns true. With bAppend
        /// true it does nothing and returns false. It also returns true when truncation throws,
        /// since the catch falls through to the final return.
        /// </summary>
        public bool DeleteLogFileAndCreateNewOne(bool bAppend)
        {
            try
            {
                if (bAppend)
                {
                    return false;
                }
                GetAndSetFilePath(m_File, m_Path, m_SoftwareType);
                if (!bAppend)
                {
                    // clear file
                    StreamWriter myFile = new StreamWriter(m_File, false);
                    myFile.Close();
                    return true;
                }
            }
            catch
            {
            }
            return true;
        }

        /// <summary>
        /// Full debug log path, shared by all instances and static methods; null until a
        /// constructor computes it.
        /// </summary>
        private static string m_File = null;
		private static string m_Path = null;
		/// <summary>
		/// The two excluded values disable the message file in every method.
		/// </summary>
		private static string m_SoftwareType = null;
        /// <summary>
        /// Byte offset where GetLastMessageFromLogFile resumes; 0 means start near the end of the
        /// file.
        /// </summary>
        private static long m_lastReadPos = 0;
        /// <summary>
        /// Byte offset where GetLastMessagesFromMessageFile resumes; 0 means start near the end of
        /// the file.
        /// </summary>
        private static long m_lastMessageReadPos = 0;
        /// <summary>
        /// Bitmask tested against each message type; 0 until a constructor runs, which suppresses
        /// debug output.
        /// </summary>
        private static int m_OutputMode = 0;
        /// <summary>
        /// Message file path, set only for software types other than the two excluded ones.
        /// </summary>
        private static string m_MsgFile = null;
        private ArrayList lastMessages = new ArrayList();
        /// <summary>
        /// Tick value read from an "HW-DBG: " line in the log's first 20 lines; it stays 0 when
        /// none is found.
        /// </summary>
        public Int64 m_LastCheckTicks = 0;
    }
}

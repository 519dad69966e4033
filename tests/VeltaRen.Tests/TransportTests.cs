using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using DeviceStandIns;
using VeltaRen;
using Xunit;

namespace VeltaRen.Tests
{
    public class ModbusTests
    {
        static readonly ModbusTcpSlave Slave = new ModbusTcpSlave(0);

        static Modbus OpenTcp()
        {
            Modbus m = new Modbus();
            m.SetTcpIpParameter("127.000.000.001", (ushort)Slave.Port);
            Assert.Equal(0, m.OpenComport(1));
            return m;
        }

        [Fact]
        public void WriteAndReadHoldingRegisterOverTcp()
        {
            Modbus m = OpenTcp();
            // With NoDec = 1 the value is scaled by ten, so 12.3 is stored as the integer 123 and
            // read back as 12.3 within three decimals.
            READWRITE rw = new READWRITE { addr = 1, rFunc = 3, wFunc = 6, memAddr = 40, noWords = 1, iFormat = 1, NoDec = 1 };
            Assert.Equal(0, m.WriteData(rw, 12.3f));
            Assert.Equal(123, Slave.Registers[40]);
            float[] vals = new float[1];
            Assert.Equal(0, m.ReadData(rw, ref vals, 1, false));
            Assert.Equal(12.3f, vals[0], 3);
            Assert.Equal(0, m.CloseComport());
        }

        [Fact]
        public void FloatOverTwoRegistersAndBitsAndBytes()
        {
            Modbus m = OpenTcp();
            // A float spanning two registers, written with function 16 and read with function 3,
            // must come back bit-exact, so no tolerance is given.
            READWRITE f = new READWRITE { addr = 1, rFunc = 3, wFunc = 16, memAddr = 100, noWords = 2, iFormat = 3 };
            Assert.Equal(0, m.WriteData(f, 2.5f));
            float[] vals = new float[1];
            Assert.Equal(0, m.ReadData(f, ref vals, 1, false));
            Assert.Equal(2.5f, vals[0]);

            // 0x0104 has the 0x0004 and 0x0100 bits set, and Bit = 3 addresses the 0x0004 bit. The
            // read gives 1, and writing 0 clears only that bit, leaving 0x0100.
            Slave.Registers[7] = 0x0104;
            READWRITE bit = new READWRITE { addr = 1, rFunc = 3, wFunc = 6, memAddr = 7, noWords = 1, iFormat = 1, Bit = 3 };
            Assert.Equal(0, m.ReadData(bit, ref vals, 1, false));
            Assert.Equal(1f, vals[0]);
            Assert.Equal(0, m.WriteData(bit, 0f));
            Assert.Equal(0x0100, Slave.Registers[7]);

            // Byte format splits register 7, now 0x0100, into two values, high byte first: 1 and
            // then 0.
            READWRITE bytes = new READWRITE { addr = 1, rFunc = 3, memAddr = 7, noWords = 1, iFormat = 0 };
            float[] two = new float[2];
            Assert.Equal(0, m.ReadData(bytes, ref two, 2, false));
            Assert.Equal(new float[] { 1, 0 }, two);
        }

        [Fact]
        public void ClosedLineAndRefusedConnection()
        {
            Modbus m = new Modbus();
            float[] vals = new float[1];
            // A read on a line that was never opened returns 65538 without any connection attempt.
            Assert.Equal(65538, m.ReadData(new READWRITE { noWords = 1 }, ref vals, 1, false));
            // Nothing listens on the returned port, so the connection is refused.
            int port = FreePort();
            m.SetTcpIpParameter("127.0.0.1", (ushort)port);
            Assert.NotEqual(0, m.OpenComport(1));
            // Closing after a failed open gives the same code as a never-opened line, so the
            // failed open leaves the line closed.
            Assert.Equal(65538, m.CloseComport());
        }

        [Fact]
        public void OpenAgainAfterRefusedConnectionReachesTheSlave()
        {
            Modbus m = new Modbus();
            int port = FreePort();
            m.SetTcpIpParameter("127.0.0.1", (ushort)port);
            Assert.NotEqual(0, m.OpenComport(1));
            ModbusTcpSlave late = new ModbusTcpSlave(port);
            late.Registers[12] = 321;
            Assert.Equal(0, m.OpenComport(1));
            READWRITE rw = new READWRITE { addr = 1, rFunc = 3, memAddr = 12, noWords = 1, iFormat = 1 };
            float[] vals = new float[1];
            Assert.Equal(0, m.ReadData(rw, ref vals, 1, false));
            Assert.Equal(321f, vals[0]);
            Assert.Equal(0, m.CloseComport());
        }

        [Fact]
        public void RtuFramesCarryWordCountAndLowByteFirstCrc()
        {
            Type rtu = typeof(Modbus).Assembly.GetType("VeltaRen.ModbusRTU");
            object o = Activator.CreateInstance(rtu, true);
            BindingFlags bf = BindingFlags.NonPublic | BindingFlags.Instance;
            // The last slot stands for the out parameter. Invoke writes the built frame back into
            // args[4].
            object[] args = { (byte)1, (byte)3, (ushort)0, (short)10, null };
            rtu.GetMethod("BuildRtuCommandStr", bf).Invoke(o, args);
            // Address 1, function 3, start 0 and count 10 are followed by the CRC, low byte 0xC5
            // first.
            Assert.Equal(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0xC5, 0xCD }, (byte[])args[4]);

            MethodInfo check = rtu.GetMethod("CheckReceivedData", bf);
            byte[] reply = { 0x01, 0x03, 0x04, 0x00, 0x0A, 0x00, 0x0B, 0, 0 };
            ushort crc = 0xFFFF;
            // Standard Modbus CRC-16 over the seven payload bytes: it starts at 0xFFFF and uses
            // the reflected polynomial 0xA001.
            for (int i = 0; i < 7; i++) { crc ^= reply[i]; for (int j = 0; j < 8; j++) crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1); }
            reply[7] = (byte)crc; reply[8] = (byte)(crc >> 8);
            // A length of 7 leaves out the two CRC bytes, and the checker returns -2 for it.
            Assert.Equal((short)-2, check.Invoke(o, new object[] { reply, 7, (byte)1, (byte)3 }));
            Assert.Equal((short)0, check.Invoke(o, new object[] { reply, 9, (byte)1, (byte)3 }));
            // Flipping the high CRC byte keeps the length valid but breaks the checksum, which
            // gives -102.
            reply[8] ^= 0xFF;
            Assert.Equal((short)-102, check.Invoke(o, new object[] { reply, 9, (byte)1, (byte)3 }));
        }

        internal static int FreePort()
        {
            // The loopback listener on port 0 is given a free port by the system. It is stopped
            // before returning, so the port is free but unused.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }

    public class Iso1745Tests
    {
        static readonly Iso1745Controller Controller = new Iso1745Controller(0);

        static ISO1745 Open(int port, short timeout = 300)
        {
            ISO1745 iso = new ISO1745();
            iso.SetTcpIpParameter("127.0.0.1", (ushort)port);
            // m_Timeout must be set before OpenComport so that the open and later reads use it.
            iso.m_Timeout = timeout;
            Assert.Equal(0, iso.OpenComport(1));
            return iso;
        }

        [Fact]
        public void WriteThenReadParameterAndRawMessage()
        {
            ISO1745 iso = Open(Controller.Port);
            ISO1745READWRITE[] rw = { new ISO1745READWRITE { devType = 7, addr = 1, code = 7, fbNr = 2, fNr = 3 } };
            Assert.Equal(0, iso.WriteData(rw, new float[] { 42.5f }, 1, ISO1745.ALIREALWRITE));
            // The controller stores values as text under the address and the code with block and
            // function numbers, so 42.5 appears as "42.5".
            Assert.Equal("42.5", Controller.Memory["01|07,02,03"]);
            float[] vals = new float[1];
            Assert.Equal(0, iso.ReadData(rw, ref vals, 1, ISO1745.SINGLEREAD, false));
            Assert.Equal(42.5f, vals[0]);

            byte[] answer = new byte[256];
            // A raw poll frame for address 01, code 07 and the block and function 02, 03, sent
            // unchanged. The answer buffer receives only "07=42.5", the code and its value.
            byte[] poll = { 4, (byte)'0', (byte)'1', (byte)'0', (byte)'7', (byte)',', (byte)'0', (byte)'2', (byte)',', (byte)'0', (byte)'3', 5 };
            Assert.Equal(0, iso.AliDirReadWrite(ref answer, poll));
            Assert.Equal("07=42.5", System.Text.Encoding.ASCII.GetString(answer));

            // A function block entry: the block is read, the entry changed and the block written back.
            Controller.Memory["01|B1,02,03"] = "5,2,1.5,2.5,1,7";
            // pos = 1 selects the fourth comma-separated field of the stored block, so 2.5 becomes
            // 9.5 and the others stay untouched.
            ISO1745READWRITE[] fb = { new ISO1745READWRITE { devType = 7, addr = 1, code = 0xB1, fbNr = 2, fNr = 3, pos = 1, Float_Int = ISO1745.IN_FLOAT_ARRAY } };
            Assert.Equal(0, iso.WriteData(fb, new float[] { 9.5f }, 1, ISO1745.ALIFBWRITE));
            Assert.Equal("5,2,1.5,9.5,1,7", Controller.Memory["01|B1,02,03"]);
            Assert.Contains("Version", iso.GetVersion());
            Assert.Equal(0, iso.CloseComport());
        }

        [Fact]
        public void ReadOverTcpDoesNotWaitForTheTimeout()
        {
            ISO1745 iso = Open(Controller.Port, 1000);
            Controller.Memory["01|09,02,03"] = "7";
            ISO1745READWRITE[] rw = { new ISO1745READWRITE { devType = 7, addr = 1, code = 9, fbNr = 2, fNr = 3 } };
            float[] vals = new float[1];
            Assert.Equal(0, iso.ReadData(rw, ref vals, 1, ISO1745.SINGLEREAD, false));   // the first read also loads the code
            Stopwatch sw = Stopwatch.StartNew();
            Assert.Equal(0, iso.ReadData(rw, ref vals, 1, ISO1745.SINGLEREAD, false));
            // The limit is half of the 1000 ms timeout, so a read that waits out the timeout
            // instead of returning on the reply fails here.
            Assert.True(sw.ElapsedMilliseconds < iso.m_Timeout / 2, sw.ElapsedMilliseconds + " ms");
            Assert.Equal(7f, vals[0]);
            iso.CloseComport();
        }

        [Fact]
        public void BitWriteOnKs40KeepsTheOtherBitsOfTheWord()
        {
            ISO1745 iso = Open(Controller.Port);
            // devType = 1 stores the first real of block 0 without block and function numbers. The
            // write then lands under the key "01|03,00,00".
            Controller.Memory["01|03"] = "7";     // block 0, first real (pos 2)
            ISO1745READWRITE[] rw = { new ISO1745READWRITE { devType = 1, addr = 1, code = 3, pos = 2, bitNr = 2 } };
            // bitNr = 2 clears the value-2 bit of 7 (binary 111), which gives 5 (binary 101) while
            // keeping the other bits.
            Assert.Equal(0, iso.WriteData(rw, new float[] { 0f }, 1, ISO1745.ALIREALWRITE));
            Assert.Equal("5", Controller.Memory["01|03,00,00"]);
            iso.CloseComport();
        }

        [Fact]
        public void SilentDeviceTimesOutAndClosedLineRefuses()
        {
            // The listener accepts connections but never replies, so the read runs into the 300 ms
            // timeout and returns -7.
            TcpListener mute = new TcpListener(IPAddress.Loopback, 0);
            mute.Start();
            ISO1745 iso = Open(((IPEndPoint)mute.LocalEndpoint).Port);
            ISO1745READWRITE[] rw = { new ISO1745READWRITE { devType = 7, addr = 1, code = 7, fbNr = 2, fNr = 3 } };
            float[] vals = new float[1];
            Assert.Equal(-7, iso.ReadData(rw, ref vals, 1, ISO1745.SINGLEREAD, false));
            iso.CloseComport();
            mute.Stop();
            // After CloseComport the same read is refused with 65538 instead of timing out.
            Assert.Equal(65538, iso.ReadData(rw, ref vals, 1, ISO1745.SINGLEREAD, false));
        }

        [Fact]
        public void WrongBlockCheckIsRefused()
        {
            System.Collections.Generic.List<byte> frame = new System.Collections.Generic.List<byte>(
                System.Text.Encoding.ASCII.GetBytes("\u000401\u000207,02,03=1\u0003"));
            // A zero block check byte replaces the correct one, and TakeFrame must answer with the
            // single byte 21.
            frame.Add(0);
            Assert.Equal(new byte[] { 21 }, Controller.TakeFrame(frame));
        }
    }

    public class FtpTests : IDisposable
    {
        readonly string m_Root = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
        readonly Process m_Server;
        readonly FtpClass m_Ftp = new FtpClass();

        public FtpTests()
        {
            Directory.CreateDirectory(m_Root);
            int port = ModbusTests.FreePort();
            // Standard error is redirected and drained through an empty handler so the child
            // process cannot block on a full pipe.
            m_Server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -u ks108 -P ks108 -d " + m_Root) { UseShellExecute = false, RedirectStandardError = true });
            m_Server.ErrorDataReceived += (s, e) => { };
            m_Server.BeginErrorReadLine();
            // Polls for up to about five seconds, 50 tries 100 ms apart, until the server accepts
            // a connection, and then stops at the first success.
            for (int i = 0; i < 50; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) { System.Threading.Thread.Sleep(100); }
            }
            m_Ftp.FtpRootURL = "ftp://127.0.0.1:" + port + "/";
            m_Ftp.UserName = "ks108";
            m_Ftp.Password = "ks108";
        }

        public void Dispose()
        {
            // The server process is killed before the directory is deleted, because it serves from
            // that root.
            m_Server.Kill();
            Directory.Delete(m_Root, true);
        }

        [Fact]
        public void UploadListDownloadDelete()
        {
            byte[] data = System.Text.Encoding.ASCII.GetBytes("001;Rezept;10;20\r\n");
            Assert.Equal(0, m_Ftp.OpenUpload("", "001_test.txt"));
            Assert.Equal(0, m_Ftp.Upload(data, data.Length));
            Assert.Equal(0, m_Ftp.CloseUpload());
            // The uploaded bytes are compared with the file on disk, so the FTP transfer must not
            // change line endings.
            Assert.Equal(data, File.ReadAllBytes(Path.Combine(m_Root, "001_test.txt")));
            Assert.Contains(m_Ftp.List(""), l => l.EndsWith("001_test.txt"));

            Assert.Equal(0, m_Ftp.OpenDownload("001_test.txt"));
            byte[] buf = new byte[1024];
            int n = m_Ftp.Download(buf);
            Assert.Equal(data.Length, n);
            Assert.Equal(0, m_Ftp.CloseDownload());

            Assert.Equal(0, m_Ftp.DeleteFile("001_test.txt"));
            Assert.False(File.Exists(Path.Combine(m_Root, "001_test.txt")));
            // Deleting the same file a second time fails, and FtpClass reports this as
            // ERROR_CONNECTION_REFUSED.
            Assert.Equal((int)SERIALCOMM_ERROR_CODES.ERROR_CONNECTION_REFUSED, m_Ftp.DeleteFile("001_test.txt"));
        }
    }
}

namespace VeltaRen.Tests
{
    public class ProfibusTests
    {
        [Fact]
        public void WriteAndReadThroughTheCardMemory()
        {
            Profibus pb = new Profibus();
            pb.SetComParameter(41, 2, 50);
            Assert.Equal(0, pb.OpenComport());
            // NoDec = 1 scales by ten as in the Modbus tests, and ReadWrite = 1 allows the entry
            // to be written.
            PROFIBUSREADWRITE[] w = { new PROFIBUSREADWRITE { usMemAddr = 16, iFormat = 1, NoDec = 1, ReadWrite = 1 } };
            Assert.Equal(0, pb.WriteData(w, new float[] { 25.5f }, 1));
            float[] vals = new float[1];
            Assert.Equal(0, pb.ReadData(w, ref vals, 1, false));
            Assert.Equal(25.5f, vals[0], 3);
            // One bit of a word, set and then cleared again through the same entry.
            PROFIBUSREADWRITE[] word = { new PROFIBUSREADWRITE { usMemAddr = 20, iFormat = 3, ReadWrite = 1 } };
            // The word is first set to 4 so the bit test can show that the other bits survive.
            Assert.Equal(0, pb.WriteData(word, new float[] { 4f }, 1));
            PROFIBUSREADWRITE[] bit = { new PROFIBUSREADWRITE { usMemAddr = 20, iFormat = 3, ReadWrite = 1, bitNr = 1 } };
            // Setting and then clearing bit 1 must leave the word at 4 when read back through the
            // whole-word entry.
            Assert.Equal(0, pb.WriteData(bit, new float[] { 1f }, 1));
            Assert.Equal(0, pb.WriteData(bit, new float[] { 0f }, 1));
            Assert.Equal(0, pb.ReadData(word, ref vals, 1, false));
            Assert.Equal(4f, vals[0]);
            // A signed byte below zero.
            PROFIBUSREADWRITE[] sb = { new PROFIBUSREADWRITE { usMemAddr = 24, iFormat = 0, ReadWrite = 1 } };
            // Byte format must keep the sign, so -5 reads back as -5.
            Assert.Equal(0, pb.WriteData(sb, new float[] { -5f }, 1));
            Assert.Equal(0, pb.ReadData(sb, ref vals, 1, false));
            Assert.Equal(-5f, vals[0]);
            w[0].ReadWrite = 0;
            // Once ReadWrite is cleared on the same entry, the write is refused with 1112.
            Assert.Equal(1112, pb.WriteData(w, new float[] { 1f }, 1));
            Assert.Equal(0, pb.CloseComport());
            // A second close returns 65538, the code for a line that is not open.
            Assert.Equal(65538, pb.CloseComport());
        }
    }
}

// Stand-in for a Modbus TCP slave device (no hardware here): listens on 127.0.0.1 and answers
// read/write holding-register requests (functions 3, 4, 6, 16) from its own register memory.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DeviceStandIns
{
    public class ModbusTcpSlave : LoopbackDevice
    {
        public readonly ushort[] Registers = new ushort[65536];
        public ModbusTcpSlave(int port) : base(port) { }

        static bool ReadExact(NetworkStream s, byte[] b, int n)
        {
            for (int off = 0; off < n; )
            {
                int r = s.Read(b, off, n - off);
                if (r <= 0) return false;
                off += r;
            }
            return true;
        }

        protected override void Serve(TcpClient c)
        {
            using (c)
            {
                NetworkStream s = c.GetStream();
                byte[] hdr = new byte[6];
                try
                {
                    while (ReadExact(s, hdr, 6))
                    {
                        int len = (hdr[4] << 8) | hdr[5];
                        byte[] pdu = new byte[len];
                        if (!ReadExact(s, pdu, len)) return;
                        byte[] answer = Answer(pdu);
                        byte[] frame = new byte[6 + answer.Length];
                        Array.Copy(hdr, frame, 4);
                        frame[4] = (byte)(answer.Length >> 8);
                        frame[5] = (byte)answer.Length;
                        Array.Copy(answer, 0, frame, 6, answer.Length);
                        s.Write(frame, 0, frame.Length);
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>pdu: unit, function, data; the answer has the same layout.</summary>
        public byte[] Answer(byte[] pdu)
        {
            byte unit = pdu[0], func = pdu[1];
            int addr = (pdu[2] << 8) | pdu[3];
            // Neither address nor count is range-checked here: a range past register 65535 throws,
            // and the connection is dropped. A Modbus slave would instead answer with exception
            // code 2 or 3.
            int count = (pdu[4] << 8) | pdu[5];
            lock (Registers)
            {
                switch (func)
                {
                    case 3:
                    // Input registers (function 4) are read from the same array as holding
                    // registers here, while Modbus keeps input registers as a table of their own.
                    case 4:
                        byte[] r = new byte[3 + count * 2];
                        r[0] = unit; r[1] = func; r[2] = (byte)(count * 2);
                        for (int i = 0; i < count; i++)
                        {
                            r[3 + 2 * i] = (byte)(Registers[addr + i] >> 8);
                            r[4 + 2 * i] = (byte)Registers[addr + i];
                        }
                        return r;
                    case 6:
                        Registers[addr] = (ushort)count;
                        return (byte[])pdu.Clone();
                    case 16:
                        for (int i = 0; i < count; i++)
                            Registers[addr + i] = (ushort)((pdu[7 + 2 * i] << 8) | pdu[8 + 2 * i]);
                        return new byte[] { unit, func, pdu[2], pdu[3], pdu[4], pdu[5] };
                    default:
                        return new byte[] { unit, (byte)(func | 0x80), 1 };
                }
            }
        }
    }
}

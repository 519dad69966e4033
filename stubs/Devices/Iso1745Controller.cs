// Stand-in for an ISO 1745 controller (KS type) reached over TCP (no hardware here): listens on
// 127.0.0.1 and answers poll frames (EOT addr body ENQ) and select frames
// (EOT addr STX body ETX BCC) from its own parameter memory, keyed by address and "code,fb,fn".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIns
{
    public class Iso1745Controller : LoopbackDevice
    {
        const byte STX = 2, ETX = 3, EOT = 4, ENQ = 5, ACK = 6, NAK = 21;

        /// <summary>Parameter memory: key "addr|code,fb,fn" (two digits each), value as sent.</summary>
        public readonly Dictionary<string, string> Memory = new Dictionary<string, string>();

        public Iso1745Controller(int port) : base(port) { }

        protected override void Serve(TcpClient c)
        {
            using (c)
            {
                NetworkStream s = c.GetStream();
                List<byte> pending = new List<byte>();
                byte[] buf = new byte[1024];
                try
                {
                    int n;
                    while ((n = s.Read(buf, 0, buf.Length)) > 0)
                    {
                        for (int i = 0; i < n; i++) pending.Add(buf[i]);
                        byte[] answer;
                        while ((answer = TakeFrame(pending)) != null)
                            s.Write(answer, 0, answer.Length);
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>Removes one complete frame from pending and returns the answer, or null when
        /// no frame is complete yet.</summary>
        public byte[] TakeFrame(List<byte> pending)
        {
            int eot = pending.IndexOf(EOT);
            if (eot < 0) { pending.Clear(); return null; }
            pending.RemoveRange(0, eot);
            if (pending.Count < 4) return null;
            string addr = Encoding.ASCII.GetString(pending.ToArray(), 1, 2);
            if (pending[3] == STX)
            {
                int etx = pending.IndexOf(ETX);
                if (etx < 0 || etx + 1 >= pending.Count) return null;
                byte bcc = Bcc(pending, 4, etx);
                string body = Encoding.ASCII.GetString(pending.ToArray(), 4, etx - 4);
                bool ok = bcc == pending[etx + 1];
                pending.RemoveRange(0, etx + 2);
                int eq = body.IndexOf('=');
                if (!ok || eq < 0) return new byte[] { NAK };
                lock (Memory) Memory[addr + "|" + body.Substring(0, eq)] = body.Substring(eq + 1);
                return new byte[] { ACK };
            }
            int enq = pending.IndexOf(ENQ);
            if (enq < 0) return null;
            string poll = Encoding.ASCII.GetString(pending.ToArray(), 3, enq - 3);
            pending.RemoveRange(0, enq + 1);
            string payload = Poll(addr, poll);
            if (payload == null) return new byte[] { NAK };
            List<byte> reply = new List<byte>();
            reply.Add(STX);
            reply.AddRange(Encoding.ASCII.GetBytes(payload));
            reply.Add(ETX);
            reply.Add(Bcc(reply, 1, reply.Count));
            return reply.ToArray();
        }

        /// <summary>XOR of the bytes from 'from' up to and including the ETX before 'to'.</summary>
        static byte Bcc(List<byte> b, int from, int etx)
        {
            byte bcc = 0;
            for (int i = from; i <= etx && i < b.Count; i++) bcc ^= b[i];
            return bcc;
        }

        string Poll(string addr, string poll)
        {
            string[] f = poll.Split(',');
            string value;
            lock (Memory)
            {
                // A program block read "B2,blk" is answered with the block's part number 0 ("B2,blk,0=...").
                if (Memory.TryGetValue(addr + "|" + poll, out value))
                    return poll.StartsWith("B") ? poll + (poll.StartsWith("B2,") && f.Length == 2 ? ",0" : "") + "=" + value : f[0] + "=" + value;
                // An unwritten program block reads as an empty one: header 25, 20 zero times and values.
                if (poll.StartsWith("B2,") && f.Length == 2) return poll + ",0=25,20" + new StringBuilder().Insert(0, ",0", 21);
                if (poll.StartsWith("B")) return null;
                // Block 0 (status bytes and reals) and code blocks: a poll of a block base (low
                // nibble 0) answers the codes base+1 .. base+9; a code the memory lacks reads 0.
                int code = int.Parse(f[0], CultureInfo.InvariantCulture);
                if (code % 16 != 0) return f[0] + "=0";
                string rest = poll.Substring(f[0].Length);
                StringBuilder block = new StringBuilder();
                for (int k = 1; k <= 9; k++)
                {
                    string key = addr + "|" + (code + k).ToString("00") + rest;
                    if (!Memory.TryGetValue(key, out value)) value = "0";
                    if (block.Length > 0) block.Append(',');
                    block.Append((code + k).ToString("00")).Append('=').Append(value);
                }
                return block.ToString();
            }
        }
    }
}

/*
 * Drives the TordeVel OPC helpers against one DictBackend published under a fixed ProgID. The
 * static constructor runs once before any test: it sets an environment variable, seeds two items
 * and publishes the backend, so every test shares that backend and its Items. Each test connects
 * through the same URL factory the programs use, calls OPCUTILS or ReadWriteKSx, checks results
 * and disconnects. The KS tests check both the frame ReadWriteKSx writes to the engineering-tool
 * item, read back by Frame, and how it parses the canned reply placed in EngToolReply.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using Opc;
using Opc.Da;
using TordeVel;
using Xunit;

namespace TordeVel.Tests
{
    static class Temp
    {
        /// <summary>
        /// The GUID suffix gives each test run its own directory under the system temp path.
        /// </summary>
        internal static readonly string Dir = Path.Combine(Path.GetTempPath(), "tordevel-tests-" + Guid.NewGuid().ToString("N"));
    }

    public class OpcTests
    {
        static readonly DictBackend Backend = new DictBackend();
        const string ProgId = "TordeVelTest.Server";

        static OpcTests()
        {
            // Points the variable at an opc subdirectory of Temp.Dir; it is set before Publish and
            // before any Connect.
            Environment.SetEnvironmentVariable("OPC_STANDIN_DIR", Path.Combine(Temp.Dir, "opc"));
            Backend.Items["Dev1/Temp"] = 20.5;
            // Stored as a boxed int; Write swaps in the client's value unchanged, which is why the
            // reads below compare against int 42 and 7.
            Backend.Items["Dev1/Setpoint"] = 0;
            OpcCom.ServerHost.Publish(ProgId, Backend);
        }

        // As the programs connect: Factory.GetServerForURL on an opcda:// URL, then Connect.
        internal static Opc.Da.Server Connect(string progId)
        {
            // The URL host is localhost and its path is the ProgID; the cast relies on the factory
            // returning an Opc.Da.Server for opcda URLs.
            Opc.Da.Server server = (Opc.Da.Server)Factory.GetServerForURL(new URL("opcda://localhost/" + progId));
            server.Connect(new ConnectData(new System.Net.NetworkCredential(), null));
            return server;
        }

        [Fact]
        public void ReadWriteSubscribeAndBrowseThroughTheHelpers()
        {
            Opc.Da.Server server = Connect(ProgId);
            // Setpoint is known, so the write succeeds and replaces 0 with 42.
            IdentifiedResult[] w = server.Write(new ItemValue[] { new ItemValue("Dev1/Setpoint") { Value = 42 } });
            Assert.Equal(ResultID.S_OK, w[0].ResultID);
            ItemValueResult[] r = server.Read(new Item[] { new Item { ItemName = "Dev1/Setpoint" }, new Item { ItemName = "Dev1/Nope" } });
            Assert.Equal(42, r[0].Value);
            Assert.Equal(Quality.Good, r[0].Quality);
            // Dev1/Nope is not in Items, so it fails with E_UNKNOWN_ITEM_NAME while the first item
            // still reads Good.
            Assert.True(r[1].ResultID.Failed());

            ArrayList sel = new ArrayList { new ItemIdentifier("", "Dev1/Setpoint"), new ItemIdentifier("", "Dev1/Temp") };
            Subscription sub = OPCUTILS.CreateSubscription(server, 100, new ArrayList[] { sel }, true, "Test");
            Assert.Equal(2, sub.Items.Length);
            Assert.Equal(100, sub.State.UpdateRate);   // the asked interval wins over the server's 250 ms scan rate
            AutoResetEvent changed = new AutoResetEvent(false);
            object seen = null;
            sub.DataChanged += (h, rq, values) =>
            {
                foreach (ItemValueResult v in values)
                    if (v.ItemName == "Dev1/Setpoint" && Equals(v.Value, 7)) { seen = v.Value; changed.Set(); }
            };
            server.Write(new ItemValue[] { new ItemValue("Dev1/Setpoint") { Value = 7 } });
            // The 5000 ms limit makes a missing callback fail the test instead of hanging it.
            Assert.True(changed.WaitOne(5000), "DataChanged after the write");
            Assert.Equal(7, seen);

            BrowsePosition pos;
            // A null item ID asks for the root; DictBackend ignores it and returns every key.
            BrowseElement[] elements = server.Browse(null, new BrowseFilters(), out pos);
            Assert.Contains(elements, e => e.ItemName == "Dev1/Temp" && e.IsItem);
            server.Disconnect();
        }

        [Fact]
        public void UnknownItemsAreReportedAndMissingServerFails()
        {
            Opc.Da.Server server = Connect(ProgId);
            ArrayList sel = new ArrayList { new ItemIdentifier("", "Dev1/Nope") };
            Subscription sub = OPCUTILS.CreateSubscription(server, 0, new ArrayList[] { sel }, false, null);
            Assert.Equal(100, sub.State.UpdateRate);   // no scan rate and no interval: 100 ms
            // Adding the same unknown selection again yields a per-item result, and GetErrorText
            // turns its ResultID into the name.
            ItemResult[] added = OPCUTILS.AddItemsToSubscription(sub, new ArrayList[] { sel });
            Assert.Equal("E_UNKNOWN_ITEM_NAME", OPCUTILS.GetErrorText(added[0].ResultID, sub));
            // With only an unknown item selected, CreateSubscriptions yields null rather than an
            // empty subscription.
            Assert.Null(OPCUTILS.CreateSubscriptions(server, new ArrayList[] { sel }, false));
            server.Disconnect();

            // Nothing is published under that ProgID, so Connect fails; the https scheme is
            // rejected by the factory before any connect.
            Assert.Throws<ConnectFailedException>(() => Connect("TordeVelTest.NotRunning"));
            Assert.Throws<NotSupportedException>(() => Factory.GetServerForURL(new URL("https://localhost/x")));
        }

        [Fact]
        public void KsProgramFramesThroughTheEngineeringToolItem()
        {
            Opc.Da.Server server = Connect(ProgId);
            // The 1 matches the _1 suffix of the item Frame reads; the ReadWriteKSx built with 9
            // below targets an item that was never added, so its write is rejected with -2.
            ReadWriteKSx ks = new ReadWriteKSx(server, 1);
            // Adding the key is what lets writes to it succeed.
            Backend.Items["PELRAVEL_Internals/ISO1745EngTool_1"] = null;

            Assert.Equal(0, ks.WriteStartWert(5, 3, 12.5f));
            Assert.Equal("K\u000405\u000241,3,20=12.5\0", Frame());
            // Must be set before the read, since DictBackend returns it for any engineering-tool
            // read.
            Backend.EngToolReply = "41=7.25";
            float start = 0;
            Assert.Equal(0, ks.ReadStartWert(5, 3, ref start));
            Assert.Equal(7.25f, start);
            // A read also writes a request frame, which has no value part.
            Assert.Equal("K\u00040541,3,20\0", Frame());

            // Time base 1 (minutes): 120 s go out as 2; set values and times interleave, time first.
            Assert.Equal(0, ks.WriteProgramValues(12, 4, new float[] { 10, 20.5f }, new float[] { 120, 60 }, 1, false, -1));
            // Traced: 120 s and 60 s become 2 and 1 minutes, giving 2,10,1,20.5 after the leading
            // fields, then a closing 0.
            Assert.Equal("K\u000412\u0002B2,4=25,4,2,10,1,20.5,0\0", Frame());
            Backend.EngToolReply = "B2,4,0=25,20,2,10,1,20.5,0";
            float[] set = null, time = null;
            Assert.Equal(0, ks.ReadProgramValues(12, 4, ref set, ref time, 1, false, -1));
            Assert.Equal(new float[] { 10, 20.5f }, set);
            // Minutes are turned back into seconds: 2 gives 120 and 1 gives 60.
            Assert.Equal(new float[] { 120, 60 }, time);

            // KS94: controller number in the frame, all set values first, digital tracks as bit digits.
            Assert.Equal(0, ks.WriteProgramValues(1, 2, new float[] { 5, 130 }, new float[] { 30 }, 0, true, 1));
            // The bit-digit fields are 5 and 130 written in binary, 101 and 10000010; the single
            // time 30 comes last.
            Assert.Equal("K\u000401\u0002B2,1,2=90,10,101,10000010,30\0", Frame());
            Backend.EngToolReply = "B2,1,2=90,0,20,30,0,0,0,0,0,0,0,0,0,101,10000010";
            Assert.Equal(0, ks.ReadProgramValues(1, 2, ref set, ref time, 0, true, 1));
            Assert.Equal(30f, time[0]);
            // The set array comes back padded to ten values, with the two bit-digit fields turned
            // back into 5 and 130.
            Assert.Equal(new float[] { 5, 130, 0, 0, 0, 0, 0, 0, 0, 0 }, set);

            // Wrong header and a write the server rejects.
            Backend.EngToolReply = "B2,9,0=25,20,1,1";
            // The reply header carries 9 where block 4 was asked, and the read fails with -9.
            Assert.Equal(-9, ks.ReadProgramValues(12, 4, ref set, ref time, 1, false, -1));
            Assert.Equal(-2, new ReadWriteKSx(server, 9).WriteStartWert(5, 3, 1f));
            server.Disconnect();
        }

        [Fact]
        public void KsProgramBlock15ReadsFourteenSetValuesAndThirteenTimes()
        {
            Opc.Da.Server server = Connect(ProgId);
            ReadWriteKSx ks = new ReadWriteKSx(server, 1);
            Backend.Items["PELRAVEL_Internals/ISO1745EngTool_1"] = null;
            // KS94 block 15 (header 13): 14 set values 1..14, then 13 times 101..113 (seconds)
            StringBuilder reply = new StringBuilder("B2,1,15=90,13");
            for (int i = 1; i <= 14; i++) reply.Append(",").Append(i);
            for (int i = 101; i <= 113; i++) reply.Append(",").Append(i);
            Backend.EngToolReply = reply.ToString();
            float[] set = null, time = null;
            Assert.Equal(0, ks.ReadProgramValues(1, 15, ref set, ref time, 0, false, 1));
            // A read frame ends after the block address with no value part.
            Assert.Equal("K\u000401B2,1,15\0", Frame());
            // The array lengths follow the block, 14 and 13 here, not the ten values of the KS94
            // read above.
            Assert.Equal(14, set.Length);
            Assert.Equal(14f, set[13]);
            Assert.Equal(13, time.Length);
            Assert.Equal(101f, time[0]);
            Assert.Equal(113f, time[12]);
            server.Disconnect();
        }

        static string Frame()
        {
            // Locks Items as DictBackend does; the cast works because the written frame is stored
            // as the byte array the client sent.
            lock (Backend.Items) return Encoding.ASCII.GetString((byte[])Backend.Items["PELRAVEL_Internals/ISO1745EngTool_1"]);
        }
    }
}

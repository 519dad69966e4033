using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TordeVel;
using TordeVel.Schemas;
using Xunit;

namespace GALMEVIA.Tests
{
    public class TableTests
    {
        static readonly Hashtable Pids = new Hashtable { { 1u, "Dev1/Temp" }, { 2u, "Dev1/Press" } };

        static HistoryTableForm ReadArchive(string group, DateTime t0, Action<HistoryTableForm, ArrayList[]> start)
        {
            Env.WriteHistory(group, t0, 6);
            HistoryTableForm frm = Env.Open<HistoryTableForm>("HistoryTable");
            start(frm, new ArrayList[] { new ArrayList { "Dev1/Temp", "Dev1/Press" } });
            Assert.True(Env.Pump(() => !Env.Field<Timer>(frm, "HisDrawTimer").Enabled, 10000), "archive read to the end");
            return frm;
        }

        [Fact]
        public void HistoryTableShowsTheArchiveOfAGroupForATimeRange()
        {
            DateTime t0 = DateTime.Today.AddDays(-3).AddHours(8);
            // 6 rows 10 s apart; the range ends before the last two
            HistoryTableForm frm = ReadArchive("GrpTab", t0, (f, items) => f.StartDia(items, t0, t0.AddSeconds(35), "GrpTab", Pids));
            C1FlexGrid g = frm.c1FlexGrid1;
            Assert.Equal(5, g.Rows.Count);                       // header + 4 rows
            Assert.Equal("Dev1/Temp", g[0, 1]);
            Assert.Equal("Dev1/Press", g[0, 3]);
            Assert.Equal(t0.AddSeconds(10).ToString(), g[2, 0]);
            Assert.Equal(11.0, double.Parse((string)g[2, 1]));
            Assert.Equal(47.0, double.Parse((string)g[4, 3]));
            Assert.Equal("good", g[4, 4]);
            frm.Close();
        }

        [Fact]
        public void HistoryTableReducedView()
        {
            DateTime t0 = DateTime.Today.AddDays(-4).AddHours(8);
            // time mode 0: one row per hour; value mode 0: the mean of the hour
            HistoryTableForm frm = ReadArchive("GrpRed", t0, (f, items) => f.StartDia(items, t0.AddMinutes(-1), t0.AddMinutes(5), "GrpRed", Pids, 0, 0));
            C1FlexGrid g = frm.c1FlexGrid1;
            Assert.Equal(t0.AddHours(1).AddTicks(99999999).ToString(), g[1, 0]);   // stamped with the end of the hour (+ dwNanoSec 99999999)
            Assert.Equal(12.5, double.Parse((string)g[1, 1]));
            Assert.Equal(47.5, double.Parse((string)g[1, 3]));
            Assert.True(g.Rows.Count == 2 || g[2, 0] == null);   // one reduced row
            frm.Close();
        }

        [Fact]
        public void AlarmTableFilledWithAlarmRows()
        {
            AlarmTableForm frm = Env.Open<AlarmTableForm>("AlarmTable");
            SchemaDataSetAlarm ds = new SchemaDataSetAlarm();
            DateTime t = new DateTime(2026, 5, 4, 12, 0, 1);
            ds.Alarms.AddAlarmsRow(t, 2500000, "Dev1/Temp", 1, 95.5, 0x10C2, "HiHi Temp", "checked", 1);   // good, high limit, vendor bit 0x10 (HiHi)
            ds.Alarms.AddAlarmsRow(t.AddMinutes(1), 0, "Dev1/Press", 2, 5.0, 0x20C1, "LoLo Press", "", 1);   // good, low limit, vendor bit 0x20 (LoLo)
            frm.FillDiagram(ds.Alarms);
            frm.FillDiagram(ds.Alarms);                           // a second call appends
            C1FlexGrid g = frm.c1FlexGrid1;
            Assert.Equal(5, g.Rows.Count);
            Assert.Equal(7, g.Cols.Count);
            Assert.Equal(t.ToString() + ",2500000", g[1, 0]);
            Assert.Equal("Dev1/Temp", g[1, 1]);
            Assert.Equal(1, Convert.ToInt32(g[1, 2]));
            Assert.Equal(95.5, double.Parse((string)g[1, 3]));
            Assert.Equal("good[high],[high]", g[1, 4]);
            Assert.Equal("good[low],[low]", g[2, 4]);
            Assert.Equal("HiHi Temp", g[1, 5]);
            Assert.Equal("checked", g[1, 6]);
            Assert.Equal("LoLo Press", g[4, 5]);
            frm.Close();
        }

        [Fact]
        public void MessageListShowsTheLastDay()
        {
            GalmeViaMainForm main = Env.Main;                     // its DebugInfo names the message file
            string file = Path.Combine(Env.Dir, "MSG", "Message.log");
            File.AppendAllText(file, "[ " + DateTime.Now.AddDays(-2).ToString("dd.MM.yyyy HH:mm:ss.fffffff") + " ] [E] too old\n");
            DebugInfo.AddMessageToMessageFile((short)MSGTYPE.ERROR, "Dev1 not reachable");
            DebugInfo.AddMessageToMessageFile((short)MSGTYPE.WARNING, "Dev1 slow");
            MessageListForm frm = Env.Open<MessageListForm>("MessageList");
            C1FlexGrid g = frm.C1FG1;
            System.Collections.Generic.List<string> texts = new System.Collections.Generic.List<string>();
            for (int i = 1; i < g.Rows.Count; i++) texts.Add(g[i, 1] + " " + g[i, 2]);
            Assert.Contains("E Dev1 not reachable", texts);
            Assert.Contains("W Dev1 slow", texts);
            Assert.DoesNotContain("E too old", texts);
            Assert.Equal(DateTime.Now.ToString("dd.MM.yyyy"), ((string)g[1, 0]).Substring(0, 10));
            frm.Close();
        }
    }
}

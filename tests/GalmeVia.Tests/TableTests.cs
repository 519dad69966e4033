/*
 * Checks the table windows fed from the archives. The history table, plain and reduced, reads
 * Gruppe1 day files written by Env.WriteHistory. The alarm table reads rows put into ALR\Alarms by
 * Env.WriteAlarms, and the message list reads the file DebugInfo writes. Each test sets the range
 * and picked items before opening the window. History tests wait for HisDrawTimer to stop before
 * reading the grid.
 */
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
        [Fact]
        public void HistoryTableShowsTwoDaysOfTheGroup()
        {
            DateTime t0 = DateTime.Today.AddDays(-6).AddHours(8);
            Env.WriteHistory("Gruppe1", t0, 6);
            Env.WriteHistory("Gruppe1", t0.AddDays(1), 6);
            // 6 rows 10 s apart each day; the range ends before the last two of the second day
            Env.Range(t0, t0.AddDays(1).AddSeconds(35));
            Env.Pick("Anlage/Sollwert", "Bus/Wert", "Ofen/Istwert");       // Ofen/Istwert is in no group
            HistoryTableForm frm = Env.Open<HistoryTableForm>("HistoryTable");
            Assert.True(Env.Pump(() => !Env.Field<Timer>(frm, "HisDrawTimer").Enabled, 10000), "archive read to the end");
            C1FlexGrid g = frm.c1FlexGrid1;
            Assert.Equal(11, g.Rows.Count);                      // header + 6 + 4 rows
            // Each item has a value column followed by a status column: Anlage/Sollwert is in 1
            // and Bus/Wert in 3, and column 4 reads good for the last row.
            Assert.Equal("Anlage/Sollwert", g[0, 1]);
            Assert.Equal("Bus/Wert", g[0, 3]);
            // Row 2 is the first day's second sample: t0 + 10 s, Anlage/Sollwert 50 - 1 = 49,
            // Bus/Wert 10 + 1 = 11.
            Assert.Equal(t0.AddSeconds(10).ToString(), g[2, 0]);
            Assert.Equal(49.0, double.Parse((string)g[2, 1]));
            Assert.Equal(11.0, double.Parse((string)g[2, 3]));
            // Row 10 is the last sample inside the range, t0 plus one day and 30 s; the 40 s and
            // 50 s rows lie past its end.
            Assert.Equal(t0.AddDays(1).AddSeconds(30).ToString(), g[10, 0]);
            Assert.Equal("good", g[10, 4]);
            frm.Close();
        }

        [Fact]
        public void HistoryTableReducedView()
        {
            // Bus/Wert is picked before Anlage/Sollwert, so the reduced grid has Bus/Wert in
            // column 1 and Anlage/Sollwert in column 3.
            DateTime t0 = Env.WriteHoursAndDays(-10);
            HistoryTableForm frm = Env.OpenReduced<HistoryTableForm>("HistoryTable");
            Assert.True(Env.Pump(() => !Env.Field<Timer>(frm, "HisDrawTimer").Enabled, 10000), "archive read to the end");
            C1FlexGrid g = frm.c1FlexGrid1;
            Assert.Equal(4, g.Rows.Count);                       // header + one row per hour with values
            Assert.Equal(t0.AddHours(1).AddTicks(99999999).ToString(), g[1, 0]);   // stamped with the end of the hour (+ dwNanoSec 99999999)
            Assert.Equal(t0.AddHours(2).AddTicks(99999999).ToString(), g[2, 0]);
            // The 8:00 block of the next day closes at 9:00 of that day.
            Assert.Equal(t0.AddDays(1).AddHours(1).AddTicks(99999999).ToString(), g[3, 0]);
            Assert.Equal(12.5, double.Parse((string)g[1, 1]));  // Bus/Wert: mean of 10..15
            Assert.Equal(47.5, double.Parse((string)g[3, 3]));  // Anlage/Sollwert: mean of 50..45
            frm.Close();
        }

        [Fact]
        public void HistoryTableReducedHoursOfOneSampleEach()
        {
            DateTime t0 = DateTime.Today.AddDays(-14).AddHours(8);
            for (int h = 0; h < 3; h++)                          // one sample at 8:00, 9:00 and 10:00: Bus/Wert 10, Anlage/Sollwert 50
                Env.WriteHistory("Gruppe1", t0.AddHours(h), 1, h > 0);
            Env.Range(t0.AddMinutes(-1), t0.AddHours(2).AddMinutes(5));
            Env.Pick("Bus/Wert", "Anlage/Sollwert");
            HistoryTableForm frm = Env.OpenReduced<HistoryTableForm>("HistoryTable", 4);   // hour, time-weighted average
            Assert.True(Env.Pump(() => !Env.Field<Timer>(frm, "HisDrawTimer").Enabled, 10000), "archive read to the end");
            C1FlexGrid g = frm.c1FlexGrid1;
            Assert.Equal(4, g.Rows.Count);                       // header + one row per hour, each opened by its only sample
            for (int r = 1; r < 4; r++)
            {
                Assert.Equal(t0.AddHours(r).AddTicks(99999999).ToString(), g[r, 0]);
                Assert.Equal(10.0, double.Parse((string)g[r, 1]), 6);   // the constant itself
                Assert.Equal(50.0, double.Parse((string)g[r, 3]), 6);
            }
            frm.Close();
        }

        [Fact]
        public void AlarmTableShowsTheAlarmArchiveOfTheRange()
        {
            // Rows are built with the alarm schema, so their column order matches the Alarms table
            // that WriteAlarms fills by position.
            SchemaDataSetAlarm ds = new SchemaDataSetAlarm();
            DateTime t = DateTime.Today.AddDays(-1).AddHours(12).AddSeconds(1);
            Env.WriteAlarms(
                ds.Alarms.AddAlarmsRow(t, 2500000, "Ofen/Istwert", 1, 95.5, 0x10C2, "HiHi Temp", "checked", 1),   // good, high limit, vendor bit 0x10 (HiHi)
                ds.Alarms.AddAlarmsRow(t.AddMinutes(1), 0, "Anlage/Sollwert", 2, 5.0, 0x20C1, "LoLo Press", "", 1),   // good, low limit, vendor bit 0x20 (LoLo)
                ds.Alarms.AddAlarmsRow(t.AddDays(-2), 0, "Anlage/Sollwert", 2, 1.0, 0x20C1, "too old", "", 1));
            // One hour either side of t keeps the first two alarms and drops the one two days
            // older, leaving a header and two rows.
            Env.Range(t.AddHours(-1), t.AddHours(1));
            AlarmTableForm frm = Env.Open<AlarmTableForm>("AlarmTable");
            C1FlexGrid g = frm.c1FlexGrid1;
            Assert.Equal(3, g.Rows.Count);
            Assert.Equal(7, g.Cols.Count);
            // The time column carries the row's second field after a comma.
            Assert.Equal(t.ToString() + ",2500000", g[1, 0]);
            Assert.Equal("Ofen/Istwert", g[1, 1]);
            Assert.Equal(1, Convert.ToInt32(g[1, 2]));
            Assert.Equal(95.5, double.Parse((string)g[1, 3]));
            Assert.Equal("good[high],[high]", g[1, 4]);
            Assert.Equal("good[low],[low]", g[2, 4]);
            Assert.Equal("HiHi Temp", g[1, 5]);
            Assert.Equal("checked", g[1, 6]);
            Assert.Equal("LoLo Press", g[2, 5]);
            frm.Close();
        }

        [Fact]
        public void MessageListShowsTheLastDay()
        {
            GalmeViaMainForm main = Env.Main;                     // its DebugInfo names the message file
            string file = Path.Combine(Env.Dir, "MSG", "Message.log");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Written straight into the file with a time two days back, so the list's cut-off at
            // the last day has an entry to drop.
            File.AppendAllText(file, "[ " + DateTime.Now.AddDays(-2).ToString("dd.MM.yyyy HH:mm:ss.fffffff") + " ] [E] too old\n");
            DebugInfo.AddMessageToMessageFile((short)MSGTYPE.ERROR, "Dev1 not reachable");
            DebugInfo.AddMessageToMessageFile((short)MSGTYPE.WARNING, "Dev1 slow");
            MessageListForm frm = Env.Open<MessageListForm>("MessageList");
            C1FlexGrid g = frm.C1FG1;
            System.Collections.Generic.List<string> texts = new System.Collections.Generic.List<string>();
            // Column 1 holds the type letter and column 2 the text; they are joined to compare
            // with the E and W entries.
            for (int i = 1; i < g.Rows.Count; i++) texts.Add(g[i, 1] + " " + g[i, 2]);
            Assert.Contains("E Dev1 not reachable", texts);
            Assert.Contains("W Dev1 slow", texts);
            Assert.DoesNotContain("E too old", texts);
            Assert.Equal(DateTime.Now.ToString("dd.MM.yyyy"), ((string)g[1, 0]).Substring(0, 10));
            frm.Close();
        }

        [Fact]
        public void MessageListShowsTheReadErrorOfTheMessageFile()
        {
            GalmeViaMainForm main = Env.Main;                     // its DebugInfo names the message file
            // The path comes from DebugInfo's private static field, which is set once Env.Main
            // exists.
            string file = (string)typeof(DebugInfo).GetField("m_MsgFile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            DebugInfo.AddMessageToMessageFile((short)MSGTYPE.ERROR, "Dev1 not reachable");
            FileStream held = null;                               // another program holds the file: the list gets the read error's text, a line without "[ "
            // Opening with FileShare.None is retried for up to 5 s, since the file may still be
            // open from the write. Once held, no other open can read it.
            Assert.True(Env.Pump(() => { try { held = new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None); } catch (IOException) { } return held != null; }, 5000), "file held");
            using (held)
            {
                // The message of the same read failure is taken here, and the list must show
                // exactly that text in its one data row.
                string error = Assert.ThrowsAny<IOException>(() => File.OpenText(file)).Message;
                MessageListForm frm = Env.Open<MessageListForm>("MessageList");
                Assert.Equal(2, frm.C1FG1.Rows.Count);
                Assert.Equal(error, frm.C1FG1[1, 2]);
                frm.Close();
            }
        }
    }
}

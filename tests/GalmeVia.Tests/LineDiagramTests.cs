/*
 * Drives the line diagram window end to end. Each test picks items in Env.Main's tree or builds a
 * LINECHART, and opens LineDiagramForm through the Fenster menu. It then pumps the message loop
 * until live values or the history read arrive, and checks the chart series, the table C1FG and
 * Rig's devices. History tests first write Gruppe1 day files and set the main window's range, then
 * wait for HisDrawTimer to stop. Dialogs from the diagram's menu are modal, so their actions are
 * queued with Env.WhenShown before the handler is invoked.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1Chart;
using SytaLin.Tests;
using TordeVel;
using Xunit;

namespace GALMEVIA.Tests
{
    public class LineDiagramTests
    {
        /// <summary>
        /// Builds a one-group chart with a solid line per item, coloured red, blue and green in
        /// order. Since colors has three entries, a fourth item would index past it. The second
        /// group stays empty.
        /// </summary>
        static LINECHART Chart(short mode, string xItem, params string[] items)
        {
            LINECHART c = new LINECHART { szName = "Test", Refresh = 100, DisplayIntv = 60, DiagramMode = mode, xItem = xItem,
                ChartBackColor = Color.White, PlotBackcolor = Color.White, FontName = "Arial", FontSize = 8, FontUnit = GraphicsUnit.Point,
                Headertext = "", Footertext = "", HeaderVisible = true, LegendVisible = true, LegendPosition = CompassEnum.East };
            c.LinesGrp0 = new SINGLELINE[items.Length];
            Color[] colors = { Color.Red, Color.Blue, Color.Green };
            for (int i = 0; i < items.Length; i++)
                c.LinesGrp0[i] = new SINGLELINE { ItemID = items[i], LineColor = colors[i], LineThickness = 2, LinePattern = LinePatternEnum.Solid,
                    SymbolColor = colors[i], SymbolShape = SymbolShapeEnum.None, SymbolSize = 1 };
            c.LinesGrp1 = new SINGLELINE[0];
            return c;
        }

        /// <summary>
        /// Opens a plain diagram through the menu, then replaces its settings with the given chart
        /// on the main window's server, so options such as alarm zones come from this chart.
        /// </summary>
        static LineDiagramForm Open(LINECHART chart)
        {
            LineDiagramForm frm = Env.Open<LineDiagramForm>("LineDiagram");
            frm.SetDiagram(Env.Main.m_Server, chart);
            return frm;
        }

        /// <summary>Picks the items in the main window and opens a diagram through its menu.</summary>
        static LineDiagramForm Open(string menuText, params string[] items)
        {
            Env.Pick(items);
            return Env.Open<LineDiagramForm>(menuText);
        }

        [Fact]
        public void LiveLinesOfPickedItemsFollowTheDevice()
        {
            // The register holds ten times the item's value (555 reads as 55.5 below). The lock
            // keeps this write from interleaving with other code using the same array.
            lock (Rig.Modbus.Registers) Rig.Modbus.Registers[40] = 100;
            LineDiagramForm frm = Open("LineDiagram", "Bus/Wert", "Anlage/Sollwert");
            ChartDataSeriesCollection series = frm.LineChart.ChartGroups.Group0.ChartData.SeriesList;
            Assert.Equal(2, series.Count);
            Assert.Equal(Env.Field<MSICONFIGSTRUCT>(Env.Main, "m_ConfigData").SingleLines[1].LineColor, series[1].LineStyle.Color);   // the project's second line
            // Pumping lets the diagram's refresh run on the UI thread. The wait ends once the
            // second series has a point, or after five seconds.
            Assert.True(Env.Pump(() => series[1].Y.Length > 0, 5000), "first values drawn");
            lock (Rig.Modbus.Registers) Rig.Modbus.Registers[40] = 555;
            // Only the last drawn point is compared, so earlier points with the old value do not
            // matter.
            Assert.True(Env.Pump(() => Convert.ToDouble(series[1].Y[series[1].Y.Length - 1]) == 55.5, 5000), "changed device value drawn");
            Assert.Equal("55.5", frm.C1FG[2, 1]);          // table view: the item's row holds its value
            frm.Close();
        }

        [Fact]
        public void XYModePlotsEachValueOverTheFirstPickedItem()
        {
            // In XY mode the first picked item, Anlage/Sollwert, is the X axis, so only
            // Ofen/Sollwert gets a series.
            LineDiagramForm frm = Open("XY diagram", "Anlage/Sollwert", "Ofen/Sollwert");
            ChartDataSeries s = frm.LineChart.ChartGroups.Group0.ChartData.SeriesList[0];
            Assert.Equal(1, frm.LineChart.ChartGroups.Group0.ChartData.SeriesList.Count);   // the X item has no line
            lock (Rig.Modbus.Registers) Rig.Modbus.Registers[40] = 700;
            // Row 1 of the table belongs to the X item; 700 in the register shows as 70.
            Assert.True(Env.Pump(() => (string)frm.C1FG[1, 1] == "70", 5000), "X value arrived");
            lock (Rig.Iso.Memory) Rig.Iso.Memory["01|08,02,03"] = "33";           // the ISO 1745 controller
            // A point needs a Y value, and its X must then be the X item's latest value, 70.
            Assert.True(Env.Pump(() => s.Y.Length > 0 && Convert.ToDouble(s.Y[s.Y.Length - 1]) == 33, 5000), "Y value drawn");
            Assert.Equal(70.0, Convert.ToDouble(s.X[s.X.Length - 1]));
            frm.Close();
        }

        [Fact]
        public void HistoryLinesOfTwoDaysOfTheGroup()
        {
            // Each day file holds six rows 10 s apart, with Bus/Wert 10 to 15 and Anlage/Sollwert
            // 50 to 45. The range, from one minute before t0 to five minutes into the next day,
            // takes all twelve.
            DateTime t0 = DateTime.Today.AddDays(-3).AddHours(8);
            Env.WriteHistory("Gruppe1", t0, 6);
            Env.WriteHistory("Gruppe1", t0.AddDays(1), 6);
            Env.Range(t0.AddMinutes(-1), t0.AddDays(1).AddMinutes(5));
            LineDiagramForm frm = Open("History line diagram", "Bus/Wert", "Anlage/Sollwert");
            ChartDataSeriesCollection series = frm.LineChart.ChartGroups.Group0.ChartData.SeriesList;
            Assert.True(Env.Pump(() => !Env.Field<Timer>(frm, "HisDrawTimer").Enabled, 10000), "history read to the end");
            Assert.Equal("Bus/Wert", series[0].Label);
            Assert.Equal(12, series[0].Y.Length);
            Assert.Equal(new double[] { 10, 11, 12, 13, 14, 15 }, Enumerable.Range(0, 6).Select(i => Convert.ToDouble(series[0].Y[i])));
            // Index 11 is the last sample of the second day: 50 - 5 = 45, stamped t0 plus one day
            // and 50 s, compared as an OLE date to six decimals.
            Assert.Equal(45.0, Convert.ToDouble(series[1].Y[11]));
            Assert.Equal(t0.AddDays(1).AddSeconds(50).ToOADate(), Convert.ToDouble(series[0].X[11]), 6);
            frm.Close();
        }

        [Fact]
        public void ReducedHistoryLinesHaveOnePointPerHour()
        {
            DateTime t0 = Env.WriteHoursAndDays(-12);
            LineDiagramForm frm = Env.OpenReduced<LineDiagramForm>("History line diagram");
            ChartDataSeriesCollection series = frm.LineChart.ChartGroups.Group0.ChartData.SeriesList;
            Assert.True(Env.Pump(() => !Env.Field<Timer>(frm, "HisDrawTimer").Enabled, 10000), "history read to the end");
            // Each hourly block reduces to the mean (10+11+...+15)/6 = 12.5, giving exactly three
            // points.
            Assert.Equal(new double[] { 12.5, 12.5, 12.5 }, Enumerable.Range(0, series[0].Y.Length).Select(i => Convert.ToDouble(series[0].Y[i])));
            // A reduced point is stamped at the end of its hour plus 99999999 ticks, so the block
            // at 8:00 of the second day lands just after 9:00 of that day.
            Assert.Equal(t0.AddDays(1).AddHours(1).AddTicks(99999999).ToOADate(), Convert.ToDouble(series[0].X[2]), 6);
            frm.Close();
        }

        [Fact]
        public void HistoryXYOverTheFirstPickedItemOfTheGroup()
        {
            DateTime t0 = DateTime.Today.AddDays(-8).AddHours(8);
            Env.WriteHistory("Gruppe1", t0, 6);
            Env.Range(t0.AddMinutes(-1), t0.AddMinutes(5));
            // Anlage/Sollwert is picked first and becomes the X axis, so its archived 50 to 45 are
            // the X coordinates of the Bus/Wert points.
            LineDiagramForm frm = Open("History XY diagram", "Anlage/Sollwert", "Bus/Wert");
            ChartDataSeriesCollection series = frm.LineChart.ChartGroups.Group0.ChartData.SeriesList;
            Assert.True(Env.Pump(() => !Env.Field<Timer>(frm, "HisDrawTimer").Enabled, 10000), "history read to the end");
            Assert.Equal(1, series.Count);                             // Anlage/Sollwert is the X axis
            Assert.Equal("Bus/Wert", series[0].Label);
            Assert.Equal(new double[] { 50, 49, 48, 47, 46, 45 }, Enumerable.Range(0, 6).Select(i => Convert.ToDouble(series[0].X[i])));
            // The sixth sample pairs X 45 with Bus/Wert 10 + 5 = 15.
            Assert.Equal(15.0, Convert.ToDouble(series[0].Y[5]));
            frm.Close();
        }

        [Fact]
        public void AlarmZoneReadsItsPolygonFile()
        {
            // The polygon sheet as Excel keeps it: Tabelle1 with the columns Xi and Yi, in the data folder.
            string file = Path.Combine(Env.Dir, "Data", "zone.xls");
            // Overwrite is true, so an existing zone.xls does not make Copy throw.
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(Env).Assembly.Location), "Templates", "Excel_tmpl.xls"), file, true);
            using (TordeVel.OleDbConnection c = new TordeVel.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file + ";Extended Properties=Excel 8.0"))
            {
                c.Open();
                System.Data.IDbCommand cmd = c.CreateCommand();
                cmd.CommandText = "CREATE TABLE [Tabelle1] (Xi DOUBLE, Yi DOUBLE)";
                cmd.ExecuteNonQuery();
                foreach (double[] p in new[] { new double[] { 0, 80 }, new double[] { 50, 90 }, new double[] { 100, 80 } })
                {
                    // Three polygon points, (0,80), (50,90) and (100,80); the middle one is
                    // checked below.
                    cmd.CommandText = "INSERT INTO [Tabelle1] (Xi, Yi) VALUES (" + p[0] + ", " + p[1] + ")";
                    cmd.ExecuteNonQuery();
                }
            }
            // Only the HiHi zone is switched on, read as polygon data from the file named relative
            // to the data folder.
            LINECHART chart = Chart(0, null, "Bus/Wert");
            chart.HiHiAlarmZoneVisible = true;
            chart.HiHiAlarmZoneColor = Color.Red;
            chart.HiHiAlarmZoneShape = AlarmZoneShapeEnum.Polygon;
            chart.HiHiAlarmZoneSource = PolygonSourceEnum.PolygonData;
            chart.HiHiAlarmZonePolygonFile = "zone.xls";
            LineDiagramForm frm = Open(chart);
            // The HiHi zone sits at index 3 of the plot's alarm zones, and GetNameOfPolygonFile
            // takes the same index.
            AlarmZone zone = frm.LineChart.ChartArea.PlotArea.AlarmZones[3];
            Assert.True(zone.Visible);
            Assert.Equal(3, zone.PolygonData.X.Length);
            Assert.Equal(50.0, Convert.ToDouble(zone.PolygonData.X[1]));
            Assert.Equal(90.0, Convert.ToDouble(zone.PolygonData.Y[1]));
            Assert.Equal("zone.xls", frm.GetNameOfPolygonFile(3));
            frm.Close();
        }

        [Fact]
        public void PropertyGridChangesTheSelectedLine()
        {
            LineDiagramForm frm = Open("LineDiagram", "Bus/Wert", "Anlage/Sollwert");
            Env.Field<CheckedListBox>(frm, "lineSelect").SetItemChecked(1, true);
            Env.Field<RadioButton>(frm, "propertyLineRBTN").Checked = true;
            PropertyGrid grid = Env.Field<PropertyGrid>(frm, "propertyGrid1");
            object line = grid.SelectedObject;
            Assert.IsType<LineDiagramClass>(line);
            // as the grid writes an edited value: through the object's type converter
            PropertyDescriptor thick = TypeDescriptor.GetConverter(line).GetProperties(line)["LineThickness"];
            thick.SetValue(line, 5);
            TypeDescriptor.GetConverter(line).GetProperties(line)["LineColor"].SetValue(line, Color.Magenta);
            ChartDataSeries s = frm.LineChart.ChartGroups.Group0.ChartData.SeriesList[1];
            Assert.Equal(5, s.LineStyle.Thickness);
            Assert.Equal(Color.Magenta, s.LineStyle.Color);
            // The first line is untouched and keeps thickness 1.
            Assert.Equal(1, frm.LineChart.ChartGroups.Group0.ChartData.SeriesList[0].LineStyle.Thickness);
            frm.Close();
        }

        [Fact]
        public void SendOneValueAndSeveralValues()
        {
            LineDiagramForm frm = Open("LineDiagram", "Bus/Wert", "Anlage/Sollwert");
            // The timer is queued before the handler that shows the modal dialog. Click returns
            // only after the action presses Send; 77.5 lands in the register as 775.
            Env.WhenShown<SendValueForm>(d => { d.ItemCB.SelectedItem = "Anlage/Sollwert"; d.ValueTB.Text = "77.5"; d.SendBTN.PerformClick(); });
            Env.Click(frm, "SendSingleValueMI_Click");
            Assert.Equal(775, Rig.Modbus.Registers[40]);

            // Table rows follow the picked items: row 1, Bus/Wert, gets 11 and row 2,
            // Anlage/Sollwert, gets 33, which the register holds as 330.
            Env.WhenShown<SendValuesForm>(d => { d.C1FG[1, 1] = "11"; d.C1FG[2, 1] = "33"; d.SendBTN.PerformClick(); });
            Env.Click(frm, "SendToAllValuesMI_Click");
            Assert.Equal(11f, (float)Rig.ReadUntil(Env.Main.m_Server, "Bus/Wert", 11f).Value, 3);
            Assert.Equal(330, Rig.Modbus.Registers[40]);
            // The table may lag behind the write, so it is polled for up to five seconds.
            Assert.True(Env.Pump(() => (string)frm.C1FG[2, 1] == "33", 5000), "the table shows the sent value");
            frm.Close();
        }

        [Fact]
        public void ItemPropertiesShown()
        {
            LineDiagramForm frm = Open("LineDiagram", "Bus/Wert", "Anlage/Sollwert");
            string[] row = null;
            // The property dialog is read and closed inside its modal loop; row carries the row
            // count and first-column names out to the assertion.
            Env.WhenShown<ShowItemPropertyForm>(d =>
            {
                C1.Win.C1FlexGrid.C1FlexGrid g = Env.Field<C1.Win.C1FlexGrid.C1FlexGrid>(d, "C1FG");
                row = new string[] { g.Rows.Count.ToString(), Convert.ToString(g[1, 0]), Convert.ToString(g[2, 0]) };
                d.Close();
            });
            Env.Click(frm, "ShowItemPropertiesMI_Click");
            // Three rows: the header and one per picked item, in pick order.
            Assert.Equal(new[] { "3", "Bus/Wert", "Anlage/Sollwert" }, row);
            frm.Close();
        }
    }
}

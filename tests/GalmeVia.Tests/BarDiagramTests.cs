/*
 * Tests the bar-diagram window that the main window's menu opens for the picked items. Values come
 * from a simulated Modbus device in Rig, and its register table is locked around each write.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Chart;
using SytaLin.Tests;
using TordeVel;
using Xunit;

namespace GALMEVIA.Tests
{
    public class BarDiagramTests
    {
        /// <summary>Picks the items in the main window and opens "BarDiagram" through its menu.</summary>
        static BarDiagramForm Open(params string[] items)
        {
            // Items are picked first, and the window shows one bar chart per picked item.
            Env.Pick(items);
            return Env.Open<BarDiagramForm>("BarDiagram");
        }

        [Fact]
        public void LiveBarsOfPickedItems()
        {
            // Register 40 holding 600 reads as 60.0 for Anlage/Sollwert, and 725 later reads as
            // 72.5.
            lock (Rig.Modbus.Registers) Rig.Modbus.Registers[40] = 600;
            BarDiagramForm frm = Open("Bus/Wert", "Anlage/Sollwert");
            Assert.Equal(2, frm.bars.Length);
            ChartDataSeries sollwert = frm.bars[1].ChartGroups.Group0.ChartData.SeriesList[0];
            Assert.Equal(Chart2DTypeEnum.Bar, frm.bars[1].ChartGroups.Group0.ChartType);
            Assert.Equal("Anlage/Sollwert", sollwert.Label);
            // Pump processes window messages until the condition holds or 5000 ms pass.
            Assert.True(Env.Pump(() => Convert.ToDouble(sollwert.Y[0]) == 60.0, 5000), "first read");
            lock (Rig.Modbus.Registers) Rig.Modbus.Registers[40] = 725;
            Assert.True(Env.Pump(() => Convert.ToDouble(sollwert.Y[0]) == 72.5, 5000), "bar follows the device");
            Assert.Equal(Color.Green, sollwert.FillStyle.Color1);     // the project's bar settings (BARCHARTCONFIG)
            frm.Close();
        }

        [Fact]
        public void PropertyGridChangesAllBars()
        {
            BarDiagramForm frm = Open("Bus/Wert", "Anlage/Sollwert");
            Env.Click(frm, "showPropertiesToolStripMenuItem_Click");
            object props = Env.Field<PropertyGrid>(frm, "propertyGrid1").SelectedObject;
            Assert.IsType<BarDiagramClass>(props);
            // Sets the properties through their descriptors, as the property grid does; each
            // change must reach every bar.
            PropertyDescriptorCollection pd = TypeDescriptor.GetConverter(props).GetProperties(props);
            pd["ChartColor"].SetValue(props, Color.LightYellow);
            pd["HiHiColor"].SetValue(props, Color.DarkRed);
            foreach (C1Chart bar in frm.bars)
            {
                Assert.Equal(Color.LightYellow, bar.BackColor);
                Assert.Equal(Color.DarkRed, bar.ChartArea.AxisY.ValueLabels[3].Color);
            }
            frm.Close();
        }
    }
}

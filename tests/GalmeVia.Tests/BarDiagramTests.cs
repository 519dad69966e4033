using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Chart;
using TordeVel;
using Xunit;

namespace GALMEVIA.Tests
{
    public class BarDiagramTests
    {
        static BarDiagramForm Open(params string[] items)
        {
            GalmeViaMainForm main = Env.Connected();
            Env.Reset();
            BarDiagramForm frm = Env.Open<BarDiagramForm>("BarDiagram");
            BARCHART c = new BARCHART { szName = "Bars", Refresh = 100, ChartBackColor = Color.White, PlotBackcolor = Color.White,
                FontName = "Arial", FontSize = 8, FontUnit = GraphicsUnit.Point, Bars = new BAR[items.Length] };
            for (int i = 0; i < items.Length; i++)
                c.Bars[i] = new BAR { ItemID = items[i], StandardColor = Color.Green, ErrorColor = Color.Gray, LoLoAlarmColor = Color.Blue,
                    LoAlarmColor = Color.LightBlue, HiAlarmColor = Color.Pink, HiHiAlarmColor = Color.Red, FooterVisible = true, HeaderVisible = true };
            frm.SetDiagram(main.m_Server, c);
            return frm;
        }

        [Fact]
        public void LiveBarsOfSeveralItems()
        {
            BarDiagramForm frm = Open("Dev1/Temp", "Dev1/Press", "Dev1/Flow");
            Assert.Equal(3, frm.bars.Length);
            ChartDataSeries press = frm.bars[1].ChartGroups.Group0.ChartData.SeriesList[0];
            Assert.Equal(Chart2DTypeEnum.Bar, frm.bars[1].ChartGroups.Group0.ChartType);
            Assert.Equal("Dev1/Press", press.Label);
            Assert.Equal(60.0, Convert.ToDouble(press.Y[0]));             // first read
            Assert.Equal("60.0 bar", frm.bars[1].Footer.Text);
            Assert.Equal(80.0, frm.bars[1].ChartArea.AxisY.ValueLabels[2].NumericValue);   // Hi limit marker
            Env.Set("Dev1/Press", 72.5);
            Assert.True(Env.Pump(() => Convert.ToDouble(press.Y[0]) == 72.5, 5000), "bar follows the item");
            Assert.Equal("72.5 bar", frm.bars[1].Footer.Text);
            Assert.Equal(Color.Green, press.FillStyle.Color1);
            frm.Close();
        }

        [Fact]
        public void PropertyGridChangesAllBars()
        {
            BarDiagramForm frm = Open("Dev1/Temp", "Dev1/Press");
            Env.Click(frm, "showPropertiesToolStripMenuItem_Click");
            object props = Env.Field<PropertyGrid>(frm, "propertyGrid1").SelectedObject;
            Assert.IsType<BarDiagramClass>(props);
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

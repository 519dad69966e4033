/*
 * Builds the program editor's charts: the upper chart c1Chart1 shows analog tracks and the lower
 * chart c1Chart2 shows digital tracks, either in the KS108 layout or in an older single-chart
 * layout. Both builders set the X axis to an elapsed-time span taken from summed segment
 * durations. They then clear old series and value labels, add a movable olive cursor line, create
 * one series per track and hand off to a drawing routine. In the KS108 layout the upper Y axis is
 * fixed at 0 to 100, and SetToNewAxisYLabels relabels it with the range of the track chosen in the
 * TrackNAxisMI menu entries. Moving the lower cursor runs ValueLabelChangedChart2, which reads
 * every digital series at the cursor's X, writes the values into the cursor label and moves the
 * upper cursor to the same X.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;
using TordeVel;
 
namespace GALMEVIA
{
    internal partial class ProgramEditor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds both charts for the KS108 track layout from m_nAnalogeSpuren,
        /// m_nDigitaleSpuren, SegmASpurenKS108 and SpurenKS108. The steps run in a fixed order:
        /// axis menu visibility, X range, Y axes, clearing old series and cursors, new cursors, one
        /// series per track, then SetToNewAxisYLabels and finally DrawLinesKS108.
        /// SetToNewAxisYLabels reads the series colours, so it must come after the series exist.
        /// Any exception is written to the log file rather than shown.
        /// </summary>
        private void MakeProgLineDiagramKS108() 
		{
			try
			{
				// With neither analog nor digital tracks nothing is changed, so the charts keep
				// whatever they showed before.
				if ((m_nAnalogeSpuren+m_nDigitaleSpuren) <= 0)
					return;

				double fTmpMin, fTmpMax;

				double fAMin = double.MaxValue;		// Minimale Order-Temperatur über alle Tracks
				double fAMax = double.MinValue;		// Maximale Order-Temperatur über alle Tracks

				// Per-track totals of segment durations in seconds, one for each of the four
				// possible analog tracks; Int64 leaves room beyond the int range for long
				// programs.
				Int64 nSum1 = 0;
				Int64 nSum2 = 0;
				Int64 nSum3 = 0;
				Int64 nSum4 = 0;

                // The axis-selection menu entries for tracks 2 to 4 are shown only when that many
                // analog tracks exist; track 1's entry is not touched here. Example: with 2 analog
                // tracks Track2AxisMI is visible while Track3AxisMI and Track4AxisMI are hidden.
                if(m_nAnalogeSpuren < 4)
                    Track4AxisMI.Visible = false;
                else
                    Track4AxisMI.Visible = true;

                if (m_nAnalogeSpuren < 3)
                    Track3AxisMI.Visible = false;
                else
                    Track3AxisMI.Visible = true;

                if (m_nAnalogeSpuren < 2)
                    Track2AxisMI.Visible = false;
                else
                    Track2AxisMI.Visible = true;

                // When a track's configured minimum and maximum differ, that range is merged into
                // the overall range and the segment scan for that track is skipped through
                // continue; otherwise the range comes from the set values of all its segments.
                for (int j = 0; j < m_nAnalogeSpuren; j++)
				{
					// Wertebereich der Order-Temperaturen der entsprechenden Spur ermitteln und Gesamt-Wertebereich berechnen
                    if (j == 0 && SpurenKS108.A1Min != SpurenKS108.A1Max)
                    {
                        fAMin = Math.Min(fAMin, SpurenKS108.A1Min);
                        fAMax = Math.Max(fAMax, SpurenKS108.A1Max);
                        continue;
                    }
                    if (j == 1 && SpurenKS108.A2Min != SpurenKS108.A2Max)
                    {
                        fAMin = Math.Min(fAMin, SpurenKS108.A2Min);
                        fAMax = Math.Max(fAMax, SpurenKS108.A2Max);
                        continue;
                    }
                    if (j == 2 && SpurenKS108.A3Min != SpurenKS108.A3Max)
                    {
                        fAMin = Math.Min(fAMin, SpurenKS108.A3Min);
                        fAMax = Math.Max(fAMax, SpurenKS108.A3Max);
                        continue;
                    }
                    if (j == 3 && SpurenKS108.A4Min != SpurenKS108.A4Max)
                    {
                        fAMin = Math.Min(fAMin, SpurenKS108.A4Min);
                        fAMax = Math.Max(fAMax, SpurenKS108.A4Max);
                        continue;
                    }
                    for (int i = 0; i < m_AnzSegmente; i++)
					{
                        fTmpMin = SegmASpurenKS108[j, i].SetValue;
                        fAMin = (fTmpMin < fAMin) ? fTmpMin : fAMin;
                        fTmpMax = SegmASpurenKS108[j, i].SetValue;
                        fAMax = (fTmpMax > fAMax) ? fTmpMax : fAMax;
                    }
				}

				// Only segments with a positive duration count, and each of the first four analog
				// tracks gets its own total. Example: track 1 segments of 600, 0 and 1200 seconds
				// give nSum1 = 1800.
				for (int j = 0; j < m_nAnalogeSpuren; j++)
				{
					for (int i = 0; i < m_AnzSegmente; i++)
					{
                        if (SegmASpurenKS108[j, i].SegmTime > 0)
                        {
                            if (j == 0)// Track1
                            {
                                nSum1 += SegmASpurenKS108[j, i].SegmTime;
                            }
                            else if (j == 1)// Track2
                            {
                                nSum2 += SegmASpurenKS108[j, i].SegmTime;
                            }
                            else if (j == 2)// Track3
                            {
                                nSum3 += SegmASpurenKS108[j, i].SegmTime;
                            }
                            else if (j == 3)// Track4
                            {
                                nSum4 += SegmASpurenKS108[j, i].SegmTime;
                            }

                        }
					}
				}
				
                // nSum1 ends up as the longest track's total, so the time axis covers every track.
                // Example: totals 1800, 5400, 0, 0 give 5400.
                nSum1 = Math.Max(nSum1, nSum2);
                nSum1 = Math.Max(nSum1, nSum3);
                nSum1 = Math.Max(nSum1, nSum4);

				if (fAMin == Double.MaxValue)
					fAMin = 0.0;

				if (fAMax == Double.MinValue)
					fAMax = 100.0;

				// The X axis is a date axis starting at a fixed base date, and only the elapsed
				// time from that base is shown, so the end is the base plus nSum1 seconds.
				// fTmpSpan is the same length in days, because OLE automation dates count in days.
				DateTime tmpDateTime = new DateTime(2006,1,1);
				double fTmpStart = tmpDateTime.ToOADate();
				double fTmpSpan = (double)nSum1 / (24 * 60 * 60);    // seperate Werte fuer Achse erzeugen
				double fTmpEnd = tmpDateTime.AddSeconds(nSum1).ToOADate();

				c1Chart1.ChartArea.AxisX.Min = fTmpStart;
				c1Chart1.ChartArea.AxisX.Max = fTmpEnd;

				c1Chart1.ChartArea.AxisX.AnnoFormat = C1.Win.C1Chart.FormatEnum.DateHours;
				// Spans longer than one day need the day number in the annotation. Example: 5400 s
				// is 0.0625 days and gives "HH:mm:ss"; 90000 s is about 1.04 days and gives "d
				// HH:mm:ss".
				if (fTmpSpan > 1)
				{
					c1Chart1.ChartArea.AxisX.AnnoFormatString = "d HH:mm:ss";
				}
				else
				{
					c1Chart1.ChartArea.AxisX.AnnoFormatString = "HH:mm:ss";
				}

				// The lower chart gets exactly the same X range and format, so the same
				// NumericValue means the same moment in both charts and the two cursors can be
				// aligned by that value alone.
				tmpDateTime = new DateTime(2006,1,1);
				fTmpStart = tmpDateTime.ToOADate();
				fTmpSpan = (double)nSum1 / (24 * 60 * 60);    // seperate Werte fuer Achse erzeugen
				fTmpEnd = tmpDateTime.AddSeconds(nSum1).ToOADate();

				c1Chart2.ChartArea.AxisX.Min = fTmpStart;
				c1Chart2.ChartArea.AxisX.Max = fTmpEnd;

				c1Chart2.ChartArea.AxisX.AnnoFormat = C1.Win.C1Chart.FormatEnum.DateHours;
				if (fTmpSpan > 1)
				{
					c1Chart2.ChartArea.AxisX.AnnoFormatString = "d HH:mm:ss";
				}
				else
				{
					c1Chart2.ChartArea.AxisX.AnnoFormatString = "HH:mm:ss";
				}

				// Eigenschaften des oberen Diagramms für die Analogwerte
				c1Chart1.ChartArea.AxisY.AnnoMethod = AnnotationMethodEnum.Values;
				// The upper Y axis is fixed to 0..100 instead of a track's real range.
				// SetToNewAxisYLabels later replaces these annotations with labels that map each
				// percentage into the selected track's range.
				c1Chart1.ChartArea.AxisY.Min = 0.0;
				c1Chart1.ChartArea.AxisY.Max = 100.0;
				c1Chart1.ChartArea.AxisY.AutoMin = false;
				c1Chart1.ChartArea.AxisY.AutoMax = false;
				c1Chart1.ChartArea.AxisY.AutoMajor = true;
				c1Chart1.ChartArea.AxisY.AutoMinor = true;
				c1Chart1.ChartArea.AxisY.GridMajor.AutoSpace = true;
				c1Chart1.ChartArea.AxisY.GridMinor.AutoSpace = true;
				c1Chart1.ChartArea.AxisY.AnnoMethod = AnnotationMethodEnum.Values;
				c1Chart1.ChartArea.AxisY.Compass = CompassEnum.West;

				// Eigenschaften des unteren Diagramm für die Digitalwerte
				if (m_nDigitaleSpuren > 0)
				{
					c1Chart2.Visible = true;
					c1Chart2.ChartArea.AxisY.Min = 0.0;
					// The lower Y axis runs from 0 to the number of digital tracks, for example
					// 0..3 for three tracks.
					c1Chart2.ChartArea.AxisY.Max = m_nDigitaleSpuren;
					c1Chart2.ChartArea.AxisY.AutoMin = false;
					c1Chart2.ChartArea.AxisY.GridMajor.Visible = false;	// ACHSENRASTER USW. NICHT ANZEIGEN
					c1Chart2.ChartArea.AxisY.AutoMax = false;
					c1Chart2.ChartArea.AxisY.Visible = true;
					c1Chart2.ChartArea.AxisY.Compass = CompassEnum.West;
					// A single digital track is titled with its own trimmed name; with several
					// tracks a generic title from the resources is used.
					if (m_nDigitaleSpuren == 1)
						c1Chart2.ChartArea.AxisY.Text = SpurenKS108.D1Title.Trim();
					else
						c1Chart2.ChartArea.AxisY.Text = m_Res.GetString("PROG_YAXIS") as String;
					c1Chart2.ChartArea.AxisY.Rotation = RotationEnum.VerticalTopDown;
				}
				else
				{
					c1Chart2.ChartArea.AxisY.Visible = false;
					c1Chart2.Visible = false;
				}

				// Diagramm-Listen der oberen Achse löschen
				c1Chart1.ChartGroups.Group0.ChartData.SeriesList.Clear();
				// Series and value labels of both charts are cleared before rebuilding, so
				// repeated calls do not pile up old curves or extra cursors. The cursor handlers
				// rely on the cursor being ValueLabels[0].
				c1Chart1.ChartGroups.Group1.ChartData.SeriesList.Clear();
				c1Chart1.ChartArea.AxisX.ValueLabels.Clear();

				// Diagramm-Listen der unteren Achse löschen
				c1Chart2.ChartGroups.Group0.ChartData.SeriesList.Clear();
				c1Chart2.ChartGroups.Group1.ChartData.SeriesList.Clear();
				c1Chart2.ChartArea.AxisX.ValueLabels.Clear();

				// Eigenschaften des oberen Diagramms einstellen
				c1Chart1.ChartArea.AxisX.AnnoMethod = C1.Win.C1Chart.AnnotationMethodEnum.Mixed;
				// The only value label on the X axis serves as a movable vertical cursor line. It
				// starts at the left end of the time axis, and moving it raises
				// ValueLabelChangedHandler. AnnoMethod Mixed lets this label appear alongside the
				// normal time annotations.
				ValueLabel labelAreaX = c1Chart1.ChartArea.AxisX.ValueLabels.AddNewLabel();
				labelAreaX.Appearance = ValueLabelAppearanceEnum.Line;
				labelAreaX.Color = Color.Olive; 
				labelAreaX.GridLine = true; 
				labelAreaX.Moveable = true; 
				labelAreaX.NumericValue = c1Chart1.ChartArea.AxisX.Min;
				labelAreaX.ValueChanged += new EventHandler(ValueLabelChangedHandler);
				labelAreaX.MarkerSize = 8; 

				// Legend position, legend visibility, background colour and border all come from
				// the LineChartData section of the configuration, set the same way for both
				// charts.
				c1Chart1.Legend.Compass = m_ConfigData.LineChartData.LegendPosition;
				c1Chart1.Legend.Visible = m_ConfigData.LineChartData.LegendVisible;
				c1Chart1.BackColor = m_ConfigData.LineChartData.ChartBackColor;
				c1Chart1.BorderStyle = m_ConfigData.LineChartData.ChartBorder;

				// Eigenschaften des unteren Diagramms einstellen
				c1Chart2.ChartArea.AxisX.AnnoMethod = C1.Win.C1Chart.AnnotationMethodEnum.Mixed;
				// The lower chart's cursor is built the same way but raises
				// ValueLabelChangedHandlerD, which also moves the upper cursor to the same time.
				ValueLabel labelAreaX2 = c1Chart2.ChartArea.AxisX.ValueLabels.AddNewLabel();
				labelAreaX2.Appearance = ValueLabelAppearanceEnum.Line;
				labelAreaX2.Color = Color.Olive;
				labelAreaX2.GridLine = true; 
				labelAreaX2.Moveable = true; 
				labelAreaX2.NumericValue = c1Chart2.ChartArea.AxisX.Min;
				labelAreaX2.ValueChanged += new EventHandler(ValueLabelChangedHandlerD);
				labelAreaX2.MarkerSize = 8; 

				c1Chart2.Legend.Compass = m_ConfigData.LineChartData.LegendPosition;
				c1Chart2.Legend.Visible = m_ConfigData.LineChartData.LegendVisible;

				c1Chart2.BackColor = m_ConfigData.LineChartData.ChartBackColor;
				c1Chart2.BorderStyle = m_ConfigData.LineChartData.ChartBorder;

				// nTmpAT and nTmpDT are the indices of the new series in the analog and digital
				// chart; nTmpColor is the colour index passed to the line-attribute helpers.
				short nTmpAT = 0;
				short nTmpDT = 0;
				int nTmpColor = 0;

				// Analoge Tracks
				for (int i = 0 ; i < m_nAnalogeSpuren; i++)
				{
					// Adds one series per analog track, labelled by GetATrackTitle with a 1-based
					// track number; its tooltip shows the Y value with two decimals.
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList.AddNewSeries();
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList[nTmpAT].Label = GetATrackTitle(i + 1);
					SetLineAttributs(0, nTmpAT, nTmpColor);

					c1Chart1.ToolTip.Enabled = true;
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].TooltipText = "{#YVAL:0.00 }";
					
					nTmpAT++;
					nTmpColor ++;
				}

					// Digital colours always start at index 16 whatever the number of analog
					// tracks, so a digital track's colour does not shift when analog tracks are
					// added or removed.
					nTmpColor = 16;

				// Digitale Tracks
				for (int i = 0 ; i < m_nDigitaleSpuren; i++)
				{
					// Adds one series per digital track to the lower chart; its tooltip shows the
					// Y value as a whole number.
					c1Chart2.ChartGroups.Group0.ChartData.SeriesList.AddNewSeries();
					c1Chart2.ChartGroups.Group0.ChartData.SeriesList[nTmpDT].Label = GetDTrackTitle(i + 1);
					SetLineAttributsDTracks(0, nTmpDT, nTmpColor);

					c1Chart2.ToolTip.Enabled = true;
					c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].TooltipText = "{#YVAL:0 }";

					nTmpDT++;
					nTmpColor ++;
				}
				
				// Y-Werte neu berechnen (1,2,3...)
				SetToNewAxisYLabels();

				// Drawing comes last, after every series and axis label exists.
				DrawLinesKS108();
			}
			catch (Exception e)
			{
				// Failures are only logged, tagged "(NI-OV1)", so the editor stays open with
				// whatever chart settings were applied before the exception.
				DebugInfo.AddMessageToLogFile(1,"(NI-OV1) Exception: " + e.Message);
			}
		}
        
        /// <summary>
        /// Replaces the upper chart's numeric Y annotations with text labels and colours the upper
        /// axis after the selected track. It moves the axis titles of both charts into free labels
        /// above their plot areas and aligns the lower chart's plot area with the upper one. It
        /// reads SeriesList colours, so the series must already exist when it is called. Errors are
        /// reported through MESSAGE.Exception.
        /// </summary>
        private void SetToNewAxisYLabels()
        {
            // Holds the length of the longest Y label text; it is used at the end to widen the
            // lower chart's left margin.
            int nMaxSignLen = 1;
            try
            {
                c1Chart1.ChartArea.AxisY.ValueLabels.Clear();
                double space = 0.0;
                string axisY1StringValue;

                // Es müssen neue ValueLabels erstellt werden, um Beschriftung der Y-Achse aus Vielfachen von 1,2,3... zu erhalten
                while (space <= 100)
                {
                    // Adds one label per major grid step from 0 to 100 inclusive, with
                    // GetTrackAxisYString turning each percentage into the selected track's value.
                    // Example: a spacing of 20 gives labels at 0, 20, 40, 60, 80 and 100.
                    axisY1StringValue = GetTrackAxisYString(space);
                    nMaxSignLen = Math.Max(nMaxSignLen, axisY1StringValue.Length);
                    c1Chart1.ChartArea.AxisY.ValueLabels.Add(space, axisY1StringValue);
                    space += c1Chart1.ChartArea.AxisY.GridMajor.Spacing;
                }
                // Zeigt die Beschriftung der Y-Achse an
                c1Chart1.ChartArea.AxisY.AnnoMethod = AnnotationMethodEnum.ValueLabels;
                // The grid spacings now in effect are kept in MajorSpace and MinorSpace.
                MajorSpace = c1Chart1.ChartArea.AxisY.GridMajor.Spacing;
                MinorSpace = c1Chart1.ChartArea.AxisY.GridMinor.Spacing;

                // Für Y-Achse einzelne Beschriftung je nach gewähltem Track
                C1.Win.C1Chart.Label myAxisYLabel;
                // When the chart already has labels, the one named "AxisY_Label" is fetched
                // instead of adding another, so repeated calls keep reusing a single title label.
                if (c1Chart1.ChartLabels.LabelsCollection.Count > 0)
                {
                    myAxisYLabel = c1Chart1.ChartLabels.LabelsCollection["AxisY_Label"];
                }
                else
                {
                    myAxisYLabel = c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                    myAxisYLabel.Name = "AxisY_Label";
                }
                // The axis title is placed as a free label. Its X is halfway between the chart
                // area's left edge and the plot area; its Y is just above the plot area by the
                // font height plus 3 pixels. The axis's own Text is then cleared so the title is
                // not drawn twice.
                myAxisYLabel.AttachMethod = AttachMethodEnum.Coordinate;
                myAxisYLabel.Text = c1Chart1.ChartArea.AxisY.Text;
                myAxisYLabel.AttachMethodData.X = (c1Chart1.ChartArea.PlotArea.Location.X - c1Chart1.ChartArea.Location.X) / 2;
                myAxisYLabel.AttachMethodData.Y = c1Chart1.ChartArea.PlotArea.Location.Y - c1Chart1.ChartArea.AxisY.Font.Height - 3;
                myAxisYLabel.Visible = true;
                c1Chart1.ChartArea.AxisY.Text = "";

                // The first checked track menu entry whose track exists decides the title, and the
                // axis text takes that series' line colour. If no entry matches, the axis takes
                // the X axis colour and the PROG_XAXIS resource text.
                if(Track1AxisMI.Checked && m_nAnalogeSpuren>0)
                {
                    c1Chart1.ChartArea.AxisY.ForeColor = c1Chart1.ChartGroups.Group0.ChartData.SeriesList[0].LineStyle.Color;
                    myAxisYLabel.Text = SpurenKS108.A1Title.Trim();
                    myAxisYLabel.Style.ForeColor = c1Chart1.ChartArea.AxisY.ForeColor;
                }
                else if(Track2AxisMI.Checked && m_nAnalogeSpuren>1)
                {
                    c1Chart1.ChartArea.AxisY.ForeColor = c1Chart1.ChartGroups.Group0.ChartData.SeriesList[1].LineStyle.Color;
                    myAxisYLabel.Text = SpurenKS108.A2Title.Trim();
                    myAxisYLabel.Style.ForeColor = c1Chart1.ChartArea.AxisY.ForeColor;
                }
                else if (Track3AxisMI.Checked && m_nAnalogeSpuren>2)
                {
                    c1Chart1.ChartArea.AxisY.ForeColor = c1Chart1.ChartGroups.Group0.ChartData.SeriesList[2].LineStyle.Color;
                    myAxisYLabel.Text = SpurenKS108.A3Title.Trim();
                    myAxisYLabel.Style.ForeColor = c1Chart1.ChartArea.AxisY.ForeColor;
                }
                else if (Track4AxisMI.Checked && m_nAnalogeSpuren>3)
                {
                    c1Chart1.ChartArea.AxisY.ForeColor = c1Chart1.ChartGroups.Group0.ChartData.SeriesList[3].LineStyle.Color;
                    myAxisYLabel.Text = SpurenKS108.A4Title.Trim();
                    myAxisYLabel.Style.ForeColor = c1Chart1.ChartArea.AxisY.ForeColor;
                }
                else
                {
                    c1Chart1.ChartArea.AxisY.ForeColor = c1Chart1.ChartArea.AxisX.ForeColor;
                    myAxisYLabel.Text = m_Res.GetString("PROG_XAXIS") as String;
                    myAxisYLabel.Style.ForeColor = c1Chart1.ChartArea.AxisY.ForeColor;
                }

                System.Drawing.Point c1, c2;
                c1 = c1Chart1.ChartArea.Location;
                c2 = c1Chart2.ChartArea.Location;
                // If the two chart areas start at different X positions, the lower one is moved to
                // the upper one's X while keeping its own Y, so both time axes begin at the same
                // horizontal position.
                if (c1.X != c2.X)
                {
                    c1Chart2.ChartArea.Location = new System.Drawing.Point(c1.X, c2.Y);
                }
                c1Chart1.ChartArea.Margins.Left = 20;
                // The lower chart's left margin grows with the longest upper Y label, minus two
                // characters. Example: a 5-character label and a font size of 8.25 give 20 +
                // (int)(3 * 8.25) = 44.
                if (nMaxSignLen > 2) nMaxSignLen -= 2;
                c1Chart2.ChartArea.Margins.Left = 20 + (int)(nMaxSignLen * c1Chart2.ChartArea.AxisY.Font.Size);

                // Für Y-Achse einzelne Beschriftung je nach gewähltem Track
                if (c1Chart2.ChartLabels.LabelsCollection.Count > 0)
                {
                    myAxisYLabel = c1Chart2.ChartLabels.LabelsCollection["AxisY_Label"];
                }
                else
                {
                    myAxisYLabel = c1Chart2.ChartLabels.LabelsCollection.AddNewLabel();
                    myAxisYLabel.Name = "AxisY_Label";
                }
                myAxisYLabel.AttachMethod = AttachMethodEnum.Coordinate;
                // The lower chart's title is worked out again here because the KS108 builder's
                // AxisY.Text is cleared on every call. It goes into the lower chart's own
                // "AxisY_Label", placed the same way as the upper one.
                if (m_nDigitaleSpuren == 1 )
                    c1Chart2.ChartArea.AxisY.Text = SpurenKS108.D1Title.Trim();
                else
                    c1Chart2.ChartArea.AxisY.Text = m_Res.GetString("PROG_YAXIS") as String;

                myAxisYLabel.Text = c1Chart2.ChartArea.AxisY.Text;
                c1Chart2.ChartArea.AxisY.Text = "";
                myAxisYLabel.AttachMethodData.X = (c1Chart2.ChartArea.PlotArea.Location.X - c1Chart2.ChartArea.Location.X) / 2;
                myAxisYLabel.AttachMethodData.Y = c1Chart2.ChartArea.PlotArea.Location.Y - c1Chart2.ChartArea.AxisY.Font.Height - 3;
                myAxisYLabel.Visible = true;
            }
            catch (Exception exc)
            {
                MESSAGE.Exception(exc.Message);
            }
        }
        
        /// <summary>
        /// Maps a percentage position on the upper Y axis to a value in the selected track's range
        /// and formats it with GetStringFromValue, which receives both the position and the value.
        /// Example: track 1 checked with A1Min 20 and A1Max 220 and space 50 gives 20 + 200 / 100 *
        /// 50 = 120. If no matching track is checked, the percentage itself is used.
        /// </summary>
        private string GetTrackAxisYString(double space)
		{
			string strRetVal = "";
			double dRetVal;
	
			// Track 1 is taken whenever its entry is checked, without looking at the analog track
			// count; tracks 2 to 4 also require that many tracks to exist.
			if(Track1AxisMI.Checked)
			{
				dRetVal = SpurenKS108.A1Min + ((SpurenKS108.A1Max - SpurenKS108.A1Min) / 100 * space);
			}
            else if (Track2AxisMI.Checked && m_nAnalogeSpuren > 1)
            {
                dRetVal = SpurenKS108.A2Min + ((SpurenKS108.A2Max - SpurenKS108.A2Min) / 100 * space);
            }
            else if (Track3AxisMI.Checked && m_nAnalogeSpuren > 2)
            {
                dRetVal = SpurenKS108.A3Min + ((SpurenKS108.A3Max - SpurenKS108.A3Min) / 100 * space);
            }
            else if (Track4AxisMI.Checked && m_nAnalogeSpuren > 3)
            {
                dRetVal = SpurenKS108.A4Min + ((SpurenKS108.A4Max - SpurenKS108.A4Min) / 100 * space);
			}
			else
			{
				dRetVal = space;
			}
			strRetVal = GetStringFromValue(space, dRetVal);

			return strRetVal;
		}

        /// <summary>
        /// Cursor handler of the lower chart; it passes false to mark that the move started here,
        /// so the upper cursor is synchronised as well.
        /// </summary>
        private void ValueLabelChangedHandlerD(object sender, System.EventArgs e)
        {
            ValueLabelChangedChart2(sender, e, false);
        }

        /// <summary>
        /// Builds the lower cursor label from the cursor time followed by one "name = 0 or 1" entry
        /// per series that has a point at or after the cursor's X. When bFromChart1 is false, it
        /// also moves the upper cursor to the same X and runs ValueLabelChangedChart1 with true.
        /// Errors are shown in a message box.
        /// </summary>
        private void ValueLabelChangedChart2(object sender, System.EventArgs e, bool bFromChart1)
        {
            try
            {
                C1.Win.C1Chart.Area axisX2 = c1Chart2.ChartArea;
                C1.Win.C1Chart.Area axisX1 = c1Chart1.ChartArea;
                string strValues = null;
                int nCount = 0;

                // ValueLabels[0] is the cursor line created by the chart builders; dX is its
                // position as an OLE date.
                if (axisX2.AxisX.ValueLabels[0] != null)
                {
                    double dX = axisX2.AxisX.ValueLabels[0].NumericValue;
                    // data on digital chart has to be shown here
                    for (int j = 0; j < c1Chart2.ChartGroups.Count; j++)
                    {
                        for (int i = 0; i < c1Chart2.ChartGroups[j].ChartData.SeriesList.Count; i++)
                        {
                            ChartDataSeries cds = c1Chart2.ChartGroups[j].ChartData.SeriesList[i];
                            double[] x, y;
                            // The series' X and Y values are copied into double arrays, only up to
                            // the shorter of the two lengths.
                            int nLen = c1Chart2.ChartGroups[j].ChartData.SeriesList[i].X.Length;
                            x = new double[nLen];
                            y = new double[nLen];

                            String sPointName = c1Chart2.ChartGroups[j].ChartData.SeriesList[i].Label;

                            if (nLen > c1Chart2.ChartGroups[j].ChartData.SeriesList[i].Y.Length)
                                nLen = c1Chart2.ChartGroups[j].ChartData.SeriesList[i].Y.Length;
                            for (int k = 0; k < nLen; k++)
                            {
                                x[k] = Convert.ToDouble(c1Chart2.ChartGroups[j].ChartData.SeriesList[i].X[k]);
                                y[k] = Convert.ToDouble(c1Chart2.ChartGroups[j].ChartData.SeriesList[i].Y[k]);
                            }

                            // The time header is written once, before the first series entry. The
                            // span test matches the X axis annotation format, so spans over one
                            // day include the day number.
                            if (strValues == null)
                            {
                                double dSpan = c1Chart2.ChartArea.AxisX.Max - c1Chart2.ChartArea.AxisX.Min;
                                if (dSpan > 1)
                                {
                                    strValues = "\n" + DateTime.FromOADate(dX).ToString("d HH:mm:ss");
                                }
                                else
                                {
                                    strValues = "\n" + DateTime.FromOADate(dX).ToString("HH:mm:ss");
                                }
                            }

                            // A point at exactly dX is used directly; otherwise the first point
                            // past dX is interpolated linearly with the point before it. Example:
                            // points (0, 0) and (10, 2) with dX 5 give 0 + 2 * 5 / 10 = 1. A
                            // cursor before the second point or after the last point adds no entry
                            // for that series.
                            for (int k = 0, l = x.Length; k < l; k++)
                            {
                                double dX1 = x[k];
                                double dY1 = y[k];

                                if (dX1 == dX)
                                {
                                    // The value is reduced to 0 or 1 by comparing it with the
                                    // series index i, so series 2 reads 1 only where its Y exceeds
                                    // 2.
                                    if (dY1 > i)
                                    {
                                        dY1 = 1;
                                    }
                                    else
                                    {
                                        dY1 = 0;
                                    }
                                    // Entries are grouped four to a line: every fourth entry
                                    // starts a new line and the others follow after four spaces.
                                    if (nCount % 4 == 0)
                                    {
                                        strValues += "\n" + sPointName + " = " + dY1.ToString("0");
                                    }
                                    else
                                    {
                                        strValues += "    " + sPointName + " = " + dY1.ToString("0");
                                    }
                                    nCount++;
                                    // dtLineMoved records when the cursor last produced a value.
                                    dtLineMoved = System.DateTime.Now;
                                    break;
                                }
                                else if (dX1 > dX && k > 0)
                                {
                                    double dX0 = x[k - 1];
                                    double dY0 = y[k - 1];
                                    double dRes = ((dY1 - dY0) * (dX - dX0) / (dX1 - dX0)) + dY0;
                                    if (dRes == Double.NaN)
                                        dRes = 0;
                                    if (dRes > i)
                                    {
                                        dRes = 1;
                                    }
                                    else
                                    {
                                        dRes = 0;
                                    }

                                    if (nCount % 4 == 0)
                                    {
                                        strValues += "\n" + sPointName + " = " + dRes.ToString("0");
                                    }
                                    else
                                    {
                                        strValues += "    " + sPointName + " = " + dRes.ToString("0");
                                    }
                                    nCount++;
                                    dtLineMoved = System.DateTime.Now;
                                    break;
								}
							}
						}
					}
					// If there are no series, strValues stays null and the label text is left
					// unchanged.
					if (strValues != null) 					
						axisX2.AxisX.ValueLabels[0].Text = strValues;

					// Only a move that started on this chart is passed on, with true as the flag
					// for ValueLabelChangedChart1.
					if (!bFromChart1)
					{
                        axisX1.AxisX.ValueLabels[0].NumericValue = dX;
						ValueLabelChangedChart1(sender, e, true);
					}
				}
			}
			catch (Exception exc)
			{
                MessageBox.Show(exc.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Builds the single upper chart for the non-KS108 layout from SegmASpuren, ASpuren and
        /// DSpuren, then calls DrawLines. Track 1 uses the left Y axis, all other analog tracks
        /// share the right axis AxisY2, and each digital track adds six bit series. Failures are
        /// logged the same way as in MakeProgLineDiagramKS108.
        /// </summary>
        private void MakeProgLineDiagram() 
		{
			try
			{
				if ((m_nAnalogeSpuren+m_nDigitaleSpuren) <= 0)
					return;

				double fTmpMin, fTmpMax;

				double fAMin = double.MaxValue;		// Minimale Order-Temperatur von Track1
				double fAMax = double.MinValue;		// Maximale Order-Temperatur von Track1
				double fA2Min = double.MaxValue;	// Minimale Order-Temperatur der weiteren Tracks
				double fA2Max = double.MinValue;	// Maximale Order-Temperatur der weiteren Tracks

				long nSum = 0;

				// Track 1's set values give the left axis range, and the set values of all other
				// tracks give one shared right axis range. Example: track 1 values 20, 80 and 150
				// give 20..150; a range with no segments falls back to 0..100.
				for (int j = 0; j < m_nAnalogeSpuren; j++)
				{
					// Wertebereich der Order-Temperaturen der entsprechenden Spur ermitteln und Gesamt-Wertebereich berechnen
				
					for (int i = 0; i < m_AnzSegmente; i++)
					{
						if (j == 0)
						{
							fTmpMin = SegmASpuren[0, i].SetValue;
							fAMin = (fTmpMin < fAMin) ? fTmpMin : fAMin;
							fTmpMax = SegmASpuren[0, i].SetValue;
							fAMax = (fTmpMax > fAMax) ? fTmpMax : fAMax;
						}
						else
						{
							fTmpMin = SegmASpuren[j, i].SetValue;
							fA2Min = (fTmpMin < fA2Min) ? fTmpMin : fA2Min;
							fTmpMax = SegmASpuren[j, i].SetValue;
							fA2Max = (fTmpMax > fA2Max) ? fTmpMax : fA2Max;
						}

						if ((j == 0) && (SegmASpuren[0, i].SegmTime > 0)) // Auf Track1 basiert nur die 
							nSum += SegmASpuren[0, i].SegmTime;					// Zeitachse
					}
				}

				if (fAMin == Double.MaxValue)
					fAMin = 0.0;

				if (fAMax == Double.MinValue)
					fAMax = 100.0;
				
				if (fA2Min == Double.MaxValue)
					fA2Min = 0.0;

				if (fA2Max == Double.MinValue)
					fA2Max = 100.0;

				// In this layout the annotation always includes the day number, whatever the span.
				c1Chart1.ChartArea.AxisX.AnnoFormat = C1.Win.C1Chart.FormatEnum.DateHours;
				c1Chart1.ChartArea.AxisX.AnnoFormatString = "d HH:mm:ss";
				
				DateTime tmpDateTime = new DateTime(2006,1,1);
				double fTmpStart = tmpDateTime.ToOADate();
				double fTmpSpan = (double)nSum / (24*60*60);    // seperate Werte fuer Achse erzeugen
				double fTmpEnd = tmpDateTime.AddSeconds(nSum).ToOADate();

				c1Chart1.ChartArea.AxisX.Min = fTmpStart;
				c1Chart1.ChartArea.AxisX.Max = fTmpEnd;
				// The left Y axis takes track 1's range directly, unlike the fixed 0..100 axis of
				// the KS108 layout.
				c1Chart1.ChartArea.AxisY.Min = fAMin;
				c1Chart1.ChartArea.AxisY.Max = fAMax;

				c1Chart1.ChartArea.AxisY.AutoMin = false;
				c1Chart1.ChartArea.AxisY.AutoMax = false;
                // Axis titles come from the trimmed track names; the right axis is shown only when
                // there are at least two analog tracks.
                if (ASpuren.Length > 0)
                    c1Chart1.ChartArea.AxisY.Text = ASpuren[0].Name.Trim();

				c1Chart1.ChartArea.AxisY.Compass = CompassEnum.West;

				// 2.Analog-Achse beschriften

                if (ASpuren.Length > 1)
				{
					c1Chart1.ChartArea.AxisY2.Min = fA2Min;
					c1Chart1.ChartArea.AxisY2.Max = fA2Max;
					c1Chart1.ChartArea.AxisY2.AutoMin = false;
					c1Chart1.ChartArea.AxisY2.AutoMax = false;
					c1Chart1.ChartArea.AxisY2.Visible = true;
					c1Chart1.ChartArea.AxisY2.Compass = CompassEnum.East;
                    c1Chart1.ChartArea.AxisY2.Text = ASpuren[1].Name.Trim();
					c1Chart1.ChartArea.AxisY2.Rotation = RotationEnum.VerticalTopDown;
				}
				else
				{
					c1Chart1.ChartArea.AxisY2.Visible = false;
				}

				c1Chart1.ChartGroups.Group0.ChartData.SeriesList.Clear();
				c1Chart1.ChartGroups.Group1.ChartData.SeriesList.Clear();
				c1Chart2.ChartGroups.Group0.ChartData.SeriesList.Clear();	// the lower chart is the KS108 digital view; no old curves stay there
				c1Chart1.ChartArea.AxisX.ValueLabels.Clear();

				// The same movable cursor as in the KS108 layout, but only on the upper chart.
				c1Chart1.ChartArea.AxisX.AnnoMethod = C1.Win.C1Chart.AnnotationMethodEnum.Mixed;
				ValueLabel labelAreaX = c1Chart1.ChartArea.AxisX.ValueLabels.AddNewLabel();

				labelAreaX.Appearance = ValueLabelAppearanceEnum.Line;
				labelAreaX.Color = Color.Olive; 
				labelAreaX.GridLine = true; 
				labelAreaX.Moveable = true; 
				labelAreaX.NumericValue = c1Chart1.ChartArea.AxisX.Min;
				labelAreaX.ValueChanged += new EventHandler(this.ValueLabelChangedHandler);
				labelAreaX.MarkerSize = 8; 
				
				c1Chart1.Legend.Compass = m_ConfigData.LineChartData.LegendPosition;
				c1Chart1.Legend.Visible = m_ConfigData.LineChartData.LegendVisible;
				c1Chart1.BackColor = m_ConfigData.LineChartData.ChartBackColor;
				c1Chart1.BorderStyle = m_ConfigData.LineChartData.ChartBorder;

				short nTmpAT = 0; // Zaehler Gruppe 0
				short nTmpDT = 0; // Zaehler Gruppe 1
				int nTmpColor = 0;

			
				// The first analog track goes to Group0 on the left axis and every further track
				// to Group1, which C1Chart plots against AxisY2. nTmpAT and nTmpDT count series
				// within each group, so ASpuren[i] becomes index i-1 in Group1.
				for (int i=0 ; i<ASpuren.Length ; i++)
				{
					if (i==0)
					{
						c1Chart1.ChartGroups.Group0.ChartData.SeriesList.AddNewSeries();
						c1Chart1.ChartGroups.Group0.ChartData.SeriesList[nTmpAT].Label = ASpuren[i].Name.Trim();
						SetLineAttributs(0, nTmpAT, nTmpColor);

						c1Chart1.ToolTip.Enabled = true;
						c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].TooltipText = "{#YVAL:0.00 }";
						
						nTmpAT ++;
						nTmpColor ++;
					}
					else
					{
						c1Chart1.ChartGroups.Group1.ChartData.SeriesList.AddNewSeries();
						c1Chart1.ChartGroups.Group1.ChartData.SeriesList[nTmpDT].Label = ASpuren[i].Name.Trim();
						SetLineAttributs(1, nTmpDT, nTmpColor);
						c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i-1].TooltipText = "{#YVAL:0.00 }";
						nTmpDT ++;
						nTmpColor ++;
					}
				}


				// Each digital track adds six series named Bit1 to Bit6 to Group0 after the analog
				// series, with colours continuing from the analog ones. Example: two analog tracks
				// and one digital track give Group0 indices 1 to 6 with colours 2 to 7.
				for (int i=0 ; i<DSpuren.Length ; i++)
				{
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList.AddNewSeries();
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList[nTmpAT].Label = "Bit1" ;
					SetDigitalLineAttributs(0, nTmpAT, nTmpColor);
					nTmpAT ++;
					nTmpColor ++;
					
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList.AddNewSeries();
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList[nTmpAT].Label = "Bit2" ;
					SetDigitalLineAttributs(0, nTmpAT, nTmpColor);
					nTmpAT ++;
					nTmpColor ++;

					c1Chart1.ChartGroups.Group0.ChartData.SeriesList.AddNewSeries();
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList[nTmpAT].Label = "Bit3" ;
					SetDigitalLineAttributs(0, nTmpAT, nTmpColor);
					nTmpAT ++;
					nTmpColor ++;
					
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList.AddNewSeries();
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList[nTmpAT].Label = "Bit4" ;
					SetDigitalLineAttributs(0, nTmpAT, nTmpColor);
					nTmpAT ++;
					nTmpColor ++;

					c1Chart1.ChartGroups.Group0.ChartData.SeriesList.AddNewSeries();
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList[nTmpAT].Label = "Bit5" ;
					SetDigitalLineAttributs(0, nTmpAT, nTmpColor);
					nTmpAT ++;
					nTmpColor ++;
					
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList.AddNewSeries();
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList[nTmpAT].Label = "Bit6" ;
					SetDigitalLineAttributs(0, nTmpAT, nTmpColor);
					nTmpAT ++;
					nTmpColor ++;
				}

				DrawLines();
			}
			catch (Exception exc)
			{
				DebugInfo.AddMessageToLogFile(1,"(NI-OV1) Exception: " + exc.Message);
			}
		}

        /// <summary>
        /// Cursor handler of the upper chart; it passes false to ValueLabelChangedChart1, just as
        /// the lower handler does for its own chart.
        /// </summary>
        private void ValueLabelChangedHandler(object sender, System.EventArgs e)
        {
            ValueLabelChangedChart1(sender, e, false);
        }
	}
}

/*
 * Builds the plotted lines of two C1 charts from the segment tables and fills in the text of a
 * movable value label that reads values back off those lines. Time runs along X as OLE Automation
 * dates: segment 0 sits at 2006-01-01 and each later point is shifted by the segment seconds
 * summed so far. Analog tracks go into c1Chart1 scaled from their configured Min/Max range onto
 * the Y axis range by GetAnalogSpurValue; the label maps them back with CalcSpurValue. The KS108
 * digital tracks are drawn as stepped bands in c1Chart2 whose segment ends come from c1Chart1
 * series 0, so the analog pass must fill that series first. The two SetLineAttributs methods copy
 * per-line styling from m_ConfigData onto series of either chart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;
using Axis = C1.Win.C1Chart.Axis;
using Label = C1.Win.C1Chart.Label;

namespace GALMEVIA
{
	internal partial class ProgramEditor : System.Windows.Forms.Form
	{
		/// <summary>
		/// Rebuilds the text of value label 0 on c1Chart1 from every series value at the label's X
		/// position, then pushes that X to c1Chart2. A call coming from chart 2 passes bFromChart2
		/// = true, so the two handlers do not call each other endlessly. Any exception is shown in
		/// a message box rather than passed on.
		/// </summary>
		private void ValueLabelChangedChart1(Object sender, EventArgs e, bool bFromChart2)
		{
			try
			{
				Area chArea = c1Chart1.ChartArea;
				Area chAreaD = c1Chart2.ChartArea;
				string sValueLabel = null;
				int nDrawnLabels = 0;

				// Nothing is computed unless value label 0 exists.
				if (chArea.AxisX.ValueLabels[0]!=null)
				{
					double dXValue = chArea.AxisX.ValueLabels[0].NumericValue;
					for (int grp = 0; grp<c1Chart1.ChartGroups.Count; grp++)
					{
						for (int srs = 0; srs<c1Chart1.ChartGroups[grp].ChartData.SeriesList.Count;srs++)
						{
							ChartDataSeries cds = c1Chart1.ChartGroups[grp].ChartData.SeriesList[srs];
							// The arrays take their size from X, but only as many points as both X
							// and Y hold are copied into them.
							int length = c1Chart1.ChartGroups[grp].ChartData.SeriesList[srs].X.Length;
							double[] x = new double[length];
							double[] y = new double[length];
							string label = c1Chart1.ChartGroups[grp].ChartData.SeriesList[srs].Label;
							if (length>c1Chart1.ChartGroups[grp].ChartData.SeriesList[srs].Y.Length)
								length = c1Chart1.ChartGroups[grp].ChartData.SeriesList[srs].Y.Length;
							for (int i = 0; i<length;i++)
							{
								x[i] = Convert.ToDouble(c1Chart1.ChartGroups[grp].ChartData.SeriesList[srs].X[i]);
								y[i] = Convert.ToDouble(c1Chart1.ChartGroups[grp].ChartData.SeriesList[srs].Y[i]);
							}

							// The header is written once, with the first series: the label's X
							// formatted as a time. If the axis spans more than one OLE day, the
							// day of the month is put in front, e.g. "5 13:20:00" instead of
							// "13:20:00".
							if (sValueLabel==null)
							{
								double dRangeX = c1Chart1.ChartArea.AxisX.Max-c1Chart1.ChartArea.AxisX.Min;
								if (dRangeX>1)
									sValueLabel = "\n"+DateTime.FromOADate(dXValue).ToString("d HH:mm:ss");
								else
									sValueLabel = "\n"+DateTime.FromOADate(dXValue).ToString("HH:mm:ss");
							}
							// Finds the first point at or past the label's X. An exact hit uses
							// that point's Y. Otherwise it takes the first later point, and only
							// if there is an earlier point to interpolate from. A series whose
							// points all lie before the label adds nothing to the text.
							for (int p = 0, pLength = x.Length; p<pLength; p++)
							{
								double xPos = x[p];
								double yPos = y[p];
								if (xPos==dXValue)
								{
									// Group 0 values are turned back from axis units into the
									// track's own Min/Max units, using the series index as the
									// track number.
									yPos = CalcSpurValue(srs, yPos);
									if (grp==0)
									{
										// Entries are set two per text line: an even count starts
										// a new line, an odd count is added after four spaces on
										// the same line.
										if (nDrawnLabels%2==0)
											sValueLabel = sValueLabel+"\n"+label+" = "+yPos.ToString("0.00");
										else
											sValueLabel = sValueLabel+"    "+label+" = "+yPos.ToString("0.00");
									}
									else
									{
										// Series outside group 0 are shown as a plain 0 or 1,
										// depending on whether the value is above zero.
										if (yPos>0)
											yPos = 1;
										else
											yPos = 0;
										if (nDrawnLabels%2==0)
											sValueLabel = sValueLabel+"\n"+label+" = "+yPos.ToString("0");
										else
											sValueLabel = sValueLabel+"    "+label+" = "+yPos.ToString("0");
									}
									nDrawnLabels++;
									// Records the time of the latest label update in the shared
									// field dtLineMoved.
									dtLineMoved = System.DateTime.Now;
									break;
								}
								else if (xPos>dXValue && p > 0)
								{
									double xL = x[p-1];
									double yL = y[p-1];
									// Straight-line interpolation between the neighbouring points,
									// e.g. (10, 2) and (14, 6) at X = 11 give 2 + 4·1/4 = 3.
									double yVal = (yPos-yL)*(dXValue-xL)/(xPos-xL)+yL;
									yVal = CalcSpurValue(srs, yVal);
									if (grp==0)
									{
										if (nDrawnLabels%2==0)
											sValueLabel = sValueLabel+"\n"+label+" = "+yVal.ToString("0.00");
										else
											sValueLabel = sValueLabel+"    "+label+" = "+yVal.ToString("0.00");
										nDrawnLabels++;
									}
									else
									{
										if (yVal == double.NaN)
											yVal = 0;
										if (yVal>0)
											yVal = 1;
										else
											yVal = 0;
										if (nDrawnLabels%2==0)
											sValueLabel = sValueLabel+"\n"+label+" = "+yVal.ToString("0");
										else
											sValueLabel = sValueLabel+"    "+label+" = "+yVal.ToString("0");
										nDrawnLabels++;
									}
									dtLineMoved = System.DateTime.Now;
									break;
								}
							}
						}
					}
					if (sValueLabel!=null)
						chArea.AxisX.ValueLabels[0].Text = sValueLabel;

					// Copies the X position to chart 2's value label and updates its text. The
					// flag true tells that handler the change came from this chart.
					if (!bFromChart2)
					{
						chAreaD.AxisX.ValueLabels[0].NumericValue = dXValue;
						ValueLabelChangedChart2(sender, e, true);
					}
				
				}
			}
			catch(Exception ex) 
			{
				MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Fills c1Chart1 Group0 with one series per analog track and c1Chart2 Group0 with one
		/// series per digital track, walking the segments in order. A segment takes part only when
		/// its SegmTime is zero or more, or when it is segment 0. Each segment's point is placed
		/// after its own SegmTime has been added to the running sum. So segment j ends at the start
		/// date plus the seconds of segments 1..j.
		/// </summary>
		private void DrawLinesKS108()
		{
			long[] akkuSummeAnalog = new long[m_nAnalogeSpuren];
			long[] akkuSummeDigital = new long[m_nDigitaleSpuren];
			// Holds the index of the last point added to c1Chart1 series 0, which is where the
			// current segment ends. The digital pass reads that X as the right edge of each
			// digital segment. Segment 0 moves it from -1 to 0, and a type 3 or 7 step on track 0
			// moves it one more.
			int seriesCounter = -1;
			for (int j = 0; j < m_AnzSegmente; j++)
			{
				// This test uses track 0, the same test the track-0 iteration below applies, so
				// the counter moves exactly when series 0 receives a point.
				if (SegmASpurenKS108[0,j].SegmTime >= 0 || j == 0)
					seriesCounter++;
				for (int i = 0; i < m_nAnalogeSpuren; i++)
				{
					if (SegmASpurenKS108[i,j].SegmTime >= 0 || j == 0)
					{
						// The date here only serves as the base of the time axis.
						DateTime dtStart = new DateTime(2006, 1, 1);
						double dStart = 0;
						if (j == 0)
						{
							akkuSummeAnalog[i] = 0;
							dStart = dtStart.ToOADate();
						}
						else
						{
							akkuSummeAnalog[i] += SegmASpurenKS108[i,j].SegmTime;
							dStart = dtStart.AddSeconds(akkuSummeAnalog[i]).ToOADate();
						}
						// Types 3 and 7 are drawn as a jump: an extra point at the previous X with
						// the new value makes a vertical edge, then the value is held to this
						// segment's end. Other types get a single point, so the line ramps from
						// the previous value.
						if (SegmASpurenKS108[i,j].Type == 3 || SegmASpurenKS108[i,j].Type == 7)
						{
							if (i == 0)//!! only allow firstseries for new lines
								seriesCounter++;
							if (j == 0)
								c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
							else
								c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].X[c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].X.Length-1]);
							c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(GetAnalogSpurValue(i, j));
						}
						c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
						c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(GetAnalogSpurValue(i, j));
					}
				}
				for (int i = 0; i < m_nDigitaleSpuren; i++)
				{
					// Digital tracks follow analog track 0's segment test, so they stay in step
					// with seriesCounter.
					if (SegmASpurenKS108[0,j].SegmTime >= 0 || j == 0)
					{
						DateTime dtStart = new DateTime(2006, 1, 1);
						double dStart = 0;
						if (j == 0)
						{
							akkuSummeDigital[i] = 0;
							dStart = dtStart.ToOADate();
							// Segment 0 puts one point at the axis start on the track's own level.
							c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
							c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(GetSpurValue(i, j));
						}
						else
						{
							// yTo is the level the segment switches to. For a set value of 1,
							// yFrom is the opposite level: track 2 switches to 2.6 and falls back
							// to 2, while a set value of 0 switches to 2 and falls back to 2.6.
							double yFrom = i;
							double yTo = i;
							yTo = GetSpurValue(i, j);
							if (SegmDSpurenKS108[i,j].SetValue > 0)
								yFrom = i;
							else
								yFrom = i+1-0.4;

							int lastPoint=  c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Length-1;
							// Neither time is set: the track steps to yTo at the last point and
							// holds it to the segment end taken from chart 1.
							if (SegmDSpurenKS108[i,j].DTime <= 0 && SegmDSpurenKS108[i,j].OTime <= 0) 
							{
								lastPoint =  c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Length-1;
								dStart = (double)c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X[lastPoint];
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(yTo);
								dStart = (double)c1Chart1.ChartGroups.Group0.ChartData.SeriesList[0].X[seriesCounter];
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(yTo);
							}
							else if (SegmDSpurenKS108[i,j].DTime > 0 && SegmDSpurenKS108[i,j].OTime <= 0)
							{
								lastPoint =  c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Length-1;
								dStart = (double)c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X[lastPoint];
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(yFrom);
								akkuSummeDigital[i] = SegmDSpurenKS108[i,j].DTime;
								DateTime dtBase = DateTime.MinValue;
								// Adds DTime to the last X as a fraction of an OLE day. For a
								// duration below one day, ToOADate places the ticks on its
								// 1899-12-30 base, so 3600 s adds 0.041667.
								dStart = (double)c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X[lastPoint]+dtBase.AddSeconds(akkuSummeDigital[i]).ToOADate();
								if (dStart > (double)c1Chart1.ChartGroups.Group0.ChartData.SeriesList[0].X[seriesCounter])
									dStart = (double)c1Chart1.ChartGroups.Group0.ChartData.SeriesList[0].X[seriesCounter];
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(yFrom);
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(yTo);
								dStart = (double)c1Chart1.ChartGroups.Group0.ChartData.SeriesList[0].X[seriesCounter];
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(yTo);
							}
							else if (SegmDSpurenKS108[i,j].DTime > 0 && SegmDSpurenKS108[i,j].OTime > 0)
							{
								akkuSummeDigital[i] = SegmDSpurenKS108[i,j].DTime;
								DateTime dtBase = DateTime.MinValue;
								lastPoint =  c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Length-1;
								dStart = (double)c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X[lastPoint];
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(yFrom);
								dStart = (double)c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X[lastPoint]+dtBase.AddSeconds(akkuSummeDigital[i]).ToOADate();
								if (dStart > (double)c1Chart1.ChartGroups.Group0.ChartData.SeriesList[0].X[seriesCounter])
									dStart = (double)c1Chart1.ChartGroups.Group0.ChartData.SeriesList[0].X[seriesCounter];
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(yFrom);
								akkuSummeDigital[i] = SegmDSpurenKS108[i,j].OTime;
								dtBase = DateTime.MinValue;
								lastPoint =  c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Length-1;
								dStart = (double)c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X[lastPoint];
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(yTo);
								dStart = dStart+dtBase.AddSeconds(akkuSummeDigital[i]).ToOADate();
								if (dStart > (double)c1Chart1.ChartGroups.Group0.ChartData.SeriesList[0].X[seriesCounter])
									dStart = (double)c1Chart1.ChartGroups.Group0.ChartData.SeriesList[0].X[seriesCounter];
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(yTo);
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(yFrom);
								// If the pulse ended before the segment end, yFrom is carried on
								// to the end. That way the next segment starts from the segment
								// boundary.
								if (dStart != (double)c1Chart1.ChartGroups.Group0.ChartData.SeriesList[0].X[seriesCounter])
								{
									dStart = (double)c1Chart1.ChartGroups.Group0.ChartData.SeriesList[0].X[seriesCounter];
									c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
									c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(yFrom);
								}
							}
							else if (SegmDSpurenKS108[i,j].DTime <= 0 && SegmDSpurenKS108[i,j].OTime > 0)
							{
								lastPoint =  c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Length-1;
								dStart = (double)c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X[lastPoint];
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(yTo);
								akkuSummeDigital[i] = SegmDSpurenKS108[i,j].OTime;
								DateTime dtBase = DateTime.MinValue;
								dStart = (double)c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X[lastPoint]+dtBase.AddSeconds(akkuSummeDigital[i]).ToOADate();
								if (dStart > (double)c1Chart1.ChartGroups.Group0.ChartData.SeriesList[0].X[seriesCounter])
									dStart = (double)c1Chart1.ChartGroups.Group0.ChartData.SeriesList[0].X[seriesCounter];
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
								c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(yTo);
								if (dStart != (double)c1Chart1.ChartGroups.Group0.ChartData.SeriesList[0].X[seriesCounter])
								{
									c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
									c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(yFrom);
									dStart = (double)c1Chart1.ChartGroups.Group0.ChartData.SeriesList[0].X[seriesCounter];
									c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
									c1Chart2.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(yFrom);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Maps a track's set value from its configured range onto the chart's Y axis. For example,
		/// A1Min 0 and A1Max 100 with an axis of 0..10 turn 25 into 0.25·10 + 0 = 2.5. Only tracks
		/// 0 to 3 have ranges; any other track, or a range whose Min equals its Max, returns the
		/// value unchanged.
		/// </summary>
		private double GetAnalogSpurValue(int spur, int segm)
		{
            double value = SegmASpurenKS108[spur, segm].SetValue;

			double minRange = c1Chart1.ChartArea.AxisY.Min;
			double maxRange = c1Chart1.ChartArea.AxisY.Max;

			double yValue = value;
			if (spur == 0)
			{
				if (SpurenKS108.A1Min != SpurenKS108.A1Max)
				{
					double valRel = (value - SpurenKS108.A1Min)/(SpurenKS108.A1Max - SpurenKS108.A1Min);
					yValue = valRel* (maxRange-minRange)+minRange;
                }
			}
			else if (spur == 1)
			{
				if (SpurenKS108.A2Min != SpurenKS108.A2Max)
				{
					double valRel = (value - SpurenKS108.A2Min)/(SpurenKS108.A2Max - SpurenKS108.A2Min);
					yValue = valRel* (maxRange-minRange)+minRange;
				}
			}
			else if (spur == 2)
			{
				if (SpurenKS108.A3Min != SpurenKS108.A3Max)
				{
					double valRel = (value - SpurenKS108.A3Min)/(SpurenKS108.A3Max - SpurenKS108.A3Min);
					yValue = valRel* (maxRange-minRange)+minRange;
				}
			}
			else if (spur == 3)
			{
				if (SpurenKS108.A4Min != SpurenKS108.A4Max)
				{
					double valRel = (value - SpurenKS108.A4Min)/(SpurenKS108.A4Max - SpurenKS108.A4Min);
					yValue = valRel* (maxRange-minRange)+minRange;
				}
			}
			return yValue;
		}

		/// <summary>
		/// Undoes GetAnalogSpurValue: with the same ranges, 2.5 on the axis gives back 25. It
		/// depends on the Y axis Min and Max that were used when the lines were drawn.
		/// </summary>
		private double CalcSpurValue(int spur, double value)
		{
			double minRange = c1Chart1.ChartArea.AxisY.Min;
			double maxRange = c1Chart1.ChartArea.AxisY.Max;

			double yValue = value;
			if (spur == 0)
			{
				if (SpurenKS108.A1Min != SpurenKS108.A1Max)
				{
					double valRel = (value-minRange)/(maxRange-minRange);
					yValue = valRel*(SpurenKS108.A1Max - SpurenKS108.A1Min) + SpurenKS108.A1Min;
                }
			}
			else if (spur == 1)
			{
				if (SpurenKS108.A2Min != SpurenKS108.A2Max)
				{
					double valRel = (value-minRange)/(maxRange-minRange);
					yValue = valRel*(SpurenKS108.A2Max - SpurenKS108.A2Min) + SpurenKS108.A2Min;
				}
			}
			else if (spur == 2)
			{
				if (SpurenKS108.A3Min != SpurenKS108.A3Max)
				{
					double valRel = (value-minRange)/(maxRange-minRange);
					yValue = valRel*(SpurenKS108.A3Max -SpurenKS108.A3Min) + SpurenKS108.A3Min;
				}
			}
			else if (spur == 3)
			{
				if (SpurenKS108.A4Min != SpurenKS108.A4Max)
				{
					double valRel = (value-minRange)/(maxRange-minRange);
					yValue = valRel*(SpurenKS108.A4Max - SpurenKS108.A4Min) + SpurenKS108.A4Min;
				}
			}
			return yValue;
		}


		/// <summary>
		/// Gives the Y level of a digital track. A set value above zero gives value·(spur+1) − 0.4,
		/// otherwise spur. So with a value of 1, track 0 lies between 0 and 0.6, and track 1
		/// between 1 and 1.6.
		/// </summary>
		private double GetSpurValue(int spur, int segm)
		{
            byte value = SegmDSpurenKS108[spur, segm].SetValue;
			double yValue = 0;
			if (value > 0)
                yValue = value * (spur+1) - 0.4;
			else
				yValue = (double) spur;
			return yValue;
		}

		/// <summary>
		/// Alternative KS108 drawing that puts unscaled analog set values into c1Chart1 Group0, and
		/// digital tracks into c1Chart1 Group1 at level SetValue·(track+1).
		/// </summary>
		private void DrawLinesKS108x()
		{
			long[] akkuSummeAnalog = new long[m_nAnalogeSpuren];
			for (int i = 0; i < m_nAnalogeSpuren; i++)
			{
				for (int j = 0; j < m_AnzSegmente; j++)
				{
					if (SegmASpurenKS108[i,j].SegmTime >= 0 || j == 0)
					{
						DateTime dtStart = new DateTime(2006, 1, 1);
						double dStart = 0;
						if (j == 0)
						{
							akkuSummeAnalog[i] = 0;
							dStart = dtStart.ToOADate();
						}
						else
						{
							akkuSummeAnalog[i] += SegmASpurenKS108[i,j].SegmTime;
							dStart = dtStart.AddSeconds(akkuSummeAnalog[i]).ToOADate();
						}
						// Same jump rule as in DrawLinesKS108: types 3 and 7 add a point at the
						// previous X so the value steps rather than ramps.
						if (SegmASpurenKS108[i,j].Type == 3 || SegmASpurenKS108[i,j].Type == 7)
						{
							if (j == 0)
								c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
							else
								c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].X[c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].X.Length-1]);
							c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(SegmASpurenKS108[i,j].SetValue);
						}
						c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
						c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(SegmASpurenKS108[i,j].SetValue);
					}
				}
			}

			// The array is reused for the digital tracks, each entry holding the current DTime or
			// OTime.
			akkuSummeAnalog = new long[m_nDigitaleSpuren];
			double minRange = c1Chart1.ChartArea.AxisY.Min;
			double maxRange = c1Chart1.ChartArea.AxisY.Max;
			double yStep = (maxRange-minRange)/16;
			for (int i = 0; i < m_nDigitaleSpuren; i++)
			{
				int oldValue = 0;
				for (int j = 0; j < m_AnzSegmente; j++)
				{
					// Digital tracks follow the segment test of analog track 0.
					if (SegmASpurenKS108[0,j].SegmTime >= 0 || j == 0)
					{
						DateTime dtStart = new DateTime(2006, 1, 1);
						double dStart = 0;
						if (j == 0)
						{
							akkuSummeAnalog[i] = 0;
							dStart = dtStart.ToOADate();
						}
						else
						{
							akkuSummeAnalog[i] = SegmDSpurenKS108[i,j].DTime;
							DateTime dtBase = DateTime.MinValue;
							dStart = dtBase.AddSeconds(akkuSummeAnalog[i]).ToOADate();
							// Starts from c1Chart1 series 0's point j-1, then adds DTime as a
							// fraction of a day. That point matches segment j-1 only when every
							// earlier segment added exactly one point to that series.
							dStart = (double)c1Chart1.ChartGroups.Group0.ChartData.SeriesList[0].X[j-1]+dtBase.AddSeconds(akkuSummeAnalog[i]).ToOADate();
						}
						int length = c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i].Y.Length-1;
						if (length>=0)
						{
							// If the level changes, the old level is first extended to the new
							// start. This makes the change a vertical edge.
							oldValue = Convert.ToInt32(c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i].Y[length]);
							if (oldValue != SegmDSpurenKS108[i,j].SetValue*(i+1))
							{
								c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i].X.Add(dStart);
								c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i].Y.Add(oldValue);
							}
						}
						c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i].X.Add(dStart);
						c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i].Y.Add(SegmDSpurenKS108[i,j].SetValue*(i+1));
						// When OTime is set, the level is held for OTime seconds and then drops at
						// that X. It goes to 0 if the set value was above zero, otherwise to the
						// track's high level i+1.
						if (SegmDSpurenKS108[i,j].OTime > 0)
						{
							akkuSummeAnalog[i] = SegmDSpurenKS108[i,j].OTime;
							DateTime dtBase = DateTime.MinValue;
							dStart = dStart+dtBase.AddSeconds(akkuSummeAnalog[i]).ToOADate();
							length = c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i].Y.Length-1;
							if (length>=0)
							{
								oldValue = Convert.ToInt32(c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i].Y[length]);
								// A change of level at this point is made a vertical edge at the
								// last X, before the held segment is drawn.
								if (oldValue != SegmDSpurenKS108[i,j].SetValue*(i+1))
								{
									c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i].X.Add((double)c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i].X[length]);
									c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i].Y.Add(SegmDSpurenKS108[i,j].SetValue*(i+1));
								}
							}
							c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i].X.Add(dStart);
							c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i].Y.Add(SegmDSpurenKS108[i,j].SetValue*(i+1));
							c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i].X.Add(dStart);
							if (SegmDSpurenKS108[i,j].SetValue > 0)
								c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i].Y.Add(0);
							else
								c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i].Y.Add(i+1);
						}
					}
				}
			}
		}

		/// <summary>
		/// Draws the segment table that is not KS108, without scaling. Only segments with a
		/// SegmTime above zero (plus segment 0) get a point. Track 0 goes to Group0 series 0, and
		/// track i to Group1 series i−1. Consecutive points are joined directly, so values ramp
		/// between segments.
		/// </summary>
		private void DrawLines()
		{
			long[] akkuSummeAnalog = new long[m_nAnalogeSpuren];
			for (int i = 0; i < m_nAnalogeSpuren; i++)
			{
				for (int j = 0; j < m_AnzSegmente; j++)
				{
					if (SegmASpuren[i,j].SegmTime > 0 || j == 0)
					{
						DateTime dtStart = new DateTime(2006, 1, 1);
						double dStart = 0;
						if (j == 0)
						{
							akkuSummeAnalog[i] = 0;
							dStart = dtStart.ToOADate();
						}
						else
						{
							akkuSummeAnalog[i] = akkuSummeAnalog[i]+SegmASpuren[i,j].SegmTime;
							dStart = dtStart.AddSeconds(akkuSummeAnalog[i]).ToOADate();
						}
						if (i == 0)
						{
							c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dStart);
							c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(SegmASpuren[i,j].SetValue);
						}
						else
						{
							c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i-1].X.Add(dStart);
							c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i-1].Y.Add(SegmASpuren[i,j].SetValue);
						}
					}
				}
			}
		}
		/// <summary>
		/// Copies line colour, thickness and pattern, and symbol colour, shape and size, from
		/// config line lineNo onto a c1Chart1 series. If lineNo has no config entry, the series
		/// does not exist, or grp is neither 0 nor 1, nothing changes.
		/// </summary>
		private void SetLineAttributs(int grp, int series, int lineNo)
		{
			if (lineNo>=m_ConfigData.SingleLines.Length)
				return;
			if (grp == 0)
			{
				if (series < c1Chart1.ChartGroups.Group0.ChartData.SeriesList.Count)
				{
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList[series].LineStyle.Color = m_ConfigData.SingleLines[lineNo].LineColor;
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList[series].LineStyle.Thickness = m_ConfigData.SingleLines[lineNo].LineThickness;
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList[series].LineStyle.Pattern = m_ConfigData.SingleLines[lineNo].LinePattern;
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList[series].SymbolStyle.Color = m_ConfigData.SingleLines[lineNo].SymbolColor;
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList[series].SymbolStyle.Shape = m_ConfigData.SingleLines[lineNo].SymbolShape;
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList[series].SymbolStyle.Size = m_ConfigData.SingleLines[lineNo].SymbolSize;
				}
			}
			else if (grp == 1)
			{
				if (series < c1Chart1.ChartGroups.Group1.ChartData.SeriesList.Count)
				{
					c1Chart1.ChartGroups.Group1.ChartData.SeriesList[series].LineStyle.Color = m_ConfigData.SingleLines[lineNo].LineColor;
					c1Chart1.ChartGroups.Group1.ChartData.SeriesList[series].LineStyle.Thickness = m_ConfigData.SingleLines[lineNo].LineThickness;
					c1Chart1.ChartGroups.Group1.ChartData.SeriesList[series].LineStyle.Pattern = m_ConfigData.SingleLines[lineNo].LinePattern;
					c1Chart1.ChartGroups.Group1.ChartData.SeriesList[series].SymbolStyle.Color = m_ConfigData.SingleLines[lineNo].SymbolColor;
					c1Chart1.ChartGroups.Group1.ChartData.SeriesList[series].SymbolStyle.Shape = m_ConfigData.SingleLines[lineNo].SymbolShape;
					c1Chart1.ChartGroups.Group1.ChartData.SeriesList[series].SymbolStyle.Size = m_ConfigData.SingleLines[lineNo].SymbolSize;
				}
			}
		}

		/// <summary>
		/// Does the same as SetLineAttributs, but for the series of c1Chart2, where the digital
		/// tracks are drawn.
		/// </summary>
		private void SetLineAttributsDTracks(int grp, int series, int lineNo)
		{
			if (lineNo>=m_ConfigData.SingleLines.Length)
				return;
			if (grp == 0)
			{
				if (series < c1Chart2.ChartGroups.Group0.ChartData.SeriesList.Count)
				{
					c1Chart2.ChartGroups.Group0.ChartData.SeriesList[series].LineStyle.Color = m_ConfigData.SingleLines[lineNo].LineColor;
					c1Chart2.ChartGroups.Group0.ChartData.SeriesList[series].LineStyle.Thickness = m_ConfigData.SingleLines[lineNo].LineThickness;
					c1Chart2.ChartGroups.Group0.ChartData.SeriesList[series].LineStyle.Pattern = m_ConfigData.SingleLines[lineNo].LinePattern;
					c1Chart2.ChartGroups.Group0.ChartData.SeriesList[series].SymbolStyle.Color = m_ConfigData.SingleLines[lineNo].SymbolColor;
					c1Chart2.ChartGroups.Group0.ChartData.SeriesList[series].SymbolStyle.Shape = m_ConfigData.SingleLines[lineNo].SymbolShape;
					c1Chart2.ChartGroups.Group0.ChartData.SeriesList[series].SymbolStyle.Size = m_ConfigData.SingleLines[lineNo].SymbolSize;
				}
			}
			else if (grp == 1)
			{
				if (series < c1Chart2.ChartGroups.Group1.ChartData.SeriesList.Count)
				{
					c1Chart2.ChartGroups.Group1.ChartData.SeriesList[series].LineStyle.Color = m_ConfigData.SingleLines[lineNo].LineColor;
					c1Chart2.ChartGroups.Group1.ChartData.SeriesList[series].LineStyle.Thickness = m_ConfigData.SingleLines[lineNo].LineThickness;
					c1Chart2.ChartGroups.Group1.ChartData.SeriesList[series].LineStyle.Pattern = m_ConfigData.SingleLines[lineNo].LinePattern;
					c1Chart2.ChartGroups.Group1.ChartData.SeriesList[series].SymbolStyle.Color = m_ConfigData.SingleLines[lineNo].SymbolColor;
					c1Chart2.ChartGroups.Group1.ChartData.SeriesList[series].SymbolStyle.Shape = m_ConfigData.SingleLines[lineNo].SymbolShape;
					c1Chart2.ChartGroups.Group1.ChartData.SeriesList[series].SymbolStyle.Size = m_ConfigData.SingleLines[lineNo].SymbolSize;
				}
			}
		}
	}
}

/*
 * Draws the program's segment tracks into the chart and reads their values back at the cursor
 * position. DrawLinesMelretro turns segment durations into running times counted from a fixed base
 * date and stored as OLE Automation dates. It adds the analog set values as points and draws each
 * digital set value as six stepped bit lines. ValueLabelChangedHandlerMelretro takes the X
 * position of the first axis value label and finds every series' value there. It decodes bit lines
 * using the same slot height as the drawing code and writes the text into that label.
 */
namespace GALMEVIA
{
	#region Usings
	using System;
	using System.Windows.Forms;
	#endregion

	internal partial class ProgramEditor : System.Windows.Forms.Form
	{
		/// <summary>
		/// Appends points to the chart series for every segment, first for the analog tracks and
		/// then for the digital ones, adding to whatever the series already hold.
		/// </summary>
		private void DrawLinesMelretro()
		{
			// Running elapsed seconds per track, reset at segment 0; the digital loop reuses the
			// same array by digital track index.
			long[] nSegmActTotalTime=new long[m_nAnalogeSpuren]; 
			for (int i=0; i<m_nAnalogeSpuren; i++)
			{
				for(int j=0; j<m_AnzSegmente;j++)
				{
					// Segments with zero time are skipped, except segment 0, which always anchors
					// the line at the base time.
					if(SegmASpuren[i,j].SegmTime>0 || j==0)
					{
						DateTime dtNull=new DateTime(2006, 1, 1);
						double dtNext=0;
						if(j==0)
						{
							nSegmActTotalTime[i]=0;
							dtNext=dtNull.ToOADate();
						}
						else
						{
							// The time always advances by track 0's segment duration, so every
							// track shares one time axis.
							nSegmActTotalTime[i]+=SegmASpuren[0,j].SegmTime;
							// Example: durations 0, 10 and 15 s give X at base+0, base+10 and
							// base+25 s.
							dtNext=dtNull.AddSeconds(nSegmActTotalTime[i]).ToOADate();
						}
						// Track 0 goes to series 0 of Group0; track i≥1 goes to series i-1 of
						// Group1, hence the shifted index.
						if(i==0) // bei Vergleichssignal soll Anzeigenbereich aufgefüllt werden
						{
							c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dtNext);
							c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].Y.Add(SegmASpuren[i,j].SetValue);
						}
						else
						{
							c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i-1].X.Add(dtNext);
							c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i-1].Y.Add(SegmASpuren[i,j].SetValue);
						}
					}
				}
			}
			// Digital bits share the lower two thirds of the Y range, with 12 slots per digital
			// track; e.g. range 0..90 and 2 tracks gives 60/24 = 2.5.
			double dIncr=c1Chart1.ChartArea.AxisY.Max-c1Chart1.ChartArea.AxisY.Min;
			dIncr=dIncr*2/3;
			dIncr/=m_nDigitaleSpuren*12;
			for (int i=0; i<m_nDigitaleSpuren; i++)
			{
				for(int j=0; j<m_AnzSegmente;j++)
				{
					double dtNext=0;
					if(SegmASpuren[i,j].SegmTime>0 || j==0)
					{
						DateTime dtNull=new DateTime(2006, 1, 1);
						if(j==0)
						{
							nSegmActTotalTime[i]=0;
							dtNext=dtNull.ToOADate(); 
						}
						else
						{
							nSegmActTotalTime[i]+=SegmASpuren[0,j].SegmTime;
							DateTime dtNewVal=dtNull.AddSeconds(nSegmActTotalTime[i]);
							dtNext=dtNewVal.ToOADate();
						}

						c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i].X.Add(dtNext);
						// Only bits 0 to 5 of the truncated value are drawn, and higher bits are
						// ignored.
						int nCurSegmValue=(int)SegmDSpuren[i,j].SetValue;
						// Bit b rests at (2b+1)*dIncr when clear and rises to (2b+2)*dIncr when
						// set. These levels do not depend on the track index i.
						double d0=1*dIncr;
						double d1=3*dIncr;
						double d2=5*dIncr;
						double d3=7*dIncr;
						double d4=9*dIncr;
						double d5=11*dIncr;
						if((nCurSegmValue&1)==1 ) // Bit 0
							d0=2*dIncr;
						if((nCurSegmValue&2)==2 ) // Bit 1
							d1=4*dIncr;
						if((nCurSegmValue&4)==4 ) // Bit 2
							d2=6*dIncr;
						if((nCurSegmValue&8)==8 ) // Bit 3
							d3=8*dIncr;
						if((nCurSegmValue&16)==16) // Bit 4
							d4=10*dIncr;
						if((nCurSegmValue&32)==32) // Bit 5
							d5=12*dIncr;
						// Series 1+i*6 to 6+i*6 are the six bit lines of digital track i. Adding
						// the new level at the previous point's X draws a vertical edge there.
						// Example: last point (10 s, 2.5); if bit 0 is now set at 25 s, the series
						// gets (10 s, 5) and then (25 s, 5).
						if( c1Chart1.ChartGroups.Group0.ChartData.SeriesList[1+(i*6)].X.Length>0)
						{
							object oSpAprox=c1Chart1.ChartGroups.Group0.ChartData.SeriesList[1+(i*6)].X[c1Chart1.ChartGroups.Group0.ChartData.SeriesList[1+(i*6)].X.Length-1];
							c1Chart1.ChartGroups.Group0.ChartData.SeriesList[1+(i*6)].X.Add(oSpAprox);
							c1Chart1.ChartGroups.Group0.ChartData.SeriesList[1+(i*6)].Y.Add(d0);
						}
						// Holds the level horizontally up to this segment's time.
						c1Chart1.ChartGroups.Group0.ChartData.SeriesList[1+(i*6)].X.Add(dtNext);
						c1Chart1.ChartGroups.Group0.ChartData.SeriesList[1+(i*6)].Y.Add(d0);
						if( c1Chart1.ChartGroups.Group0.ChartData.SeriesList[2+(i*6)].X.Length>0)
						{
							object oSpAprox=c1Chart1.ChartGroups.Group0.ChartData.SeriesList[2+(i*6)].X[c1Chart1.ChartGroups.Group0.ChartData.SeriesList[2+(i*6)].X.Length-1];
							c1Chart1.ChartGroups.Group0.ChartData.SeriesList[2+(i*6)].X.Add(oSpAprox);
							c1Chart1.ChartGroups.Group0.ChartData.SeriesList[2+(i*6)].Y.Add(d1);
						}
						c1Chart1.ChartGroups.Group0.ChartData.SeriesList[2+(i*6)].X.Add(dtNext);
						c1Chart1.ChartGroups.Group0.ChartData.SeriesList[2+(i*6)].Y.Add(d1);
						if( c1Chart1.ChartGroups.Group0.ChartData.SeriesList[3+(i*6)].X.Length>0)
						{
							object oSpAprox=c1Chart1.ChartGroups.Group0.ChartData.SeriesList[3+(i*6)].X[c1Chart1.ChartGroups.Group0.ChartData.SeriesList[3+(i*6)].X.Length-1];
							c1Chart1.ChartGroups.Group0.ChartData.SeriesList[3+(i*6)].X.Add(oSpAprox);
							c1Chart1.ChartGroups.Group0.ChartData.SeriesList[3+(i*6)].Y.Add(d2);
						}
						c1Chart1.ChartGroups.Group0.ChartData.SeriesList[3+(i*6)].X.Add(dtNext);
						c1Chart1.ChartGroups.Group0.ChartData.SeriesList[3+(i*6)].Y.Add(d2);
						if( c1Chart1.ChartGroups.Group0.ChartData.SeriesList[4+(i*6)].X.Length>0)
						{
							object oSpAprox=c1Chart1.ChartGroups.Group0.ChartData.SeriesList[4+(i*6)].X[c1Chart1.ChartGroups.Group0.ChartData.SeriesList[4+(i*6)].X.Length-1];
							c1Chart1.ChartGroups.Group0.ChartData.SeriesList[4+(i*6)].X.Add(oSpAprox);
							c1Chart1.ChartGroups.Group0.ChartData.SeriesList[4+(i*6)].Y.Add(d3);
						}
						c1Chart1.ChartGroups.Group0.ChartData.SeriesList[4+(i*6)].X.Add(dtNext);
						c1Chart1.ChartGroups.Group0.ChartData.SeriesList[4+(i*6)].Y.Add(d3);
						if( c1Chart1.ChartGroups.Group0.ChartData.SeriesList[5+(i*6)].X.Length>0)
						{
							object oSpAprox=c1Chart1.ChartGroups.Group0.ChartData.SeriesList[5+(i*6)].X[c1Chart1.ChartGroups.Group0.ChartData.SeriesList[5+(i*6)].X.Length-1];
							c1Chart1.ChartGroups.Group0.ChartData.SeriesList[5+(i*6)].X.Add(oSpAprox);
							c1Chart1.ChartGroups.Group0.ChartData.SeriesList[5+(i*6)].Y.Add(d4);
						}
						c1Chart1.ChartGroups.Group0.ChartData.SeriesList[5+(i*6)].X.Add(dtNext);
						c1Chart1.ChartGroups.Group0.ChartData.SeriesList[5+(i*6)].Y.Add(d4);
						if( c1Chart1.ChartGroups.Group0.ChartData.SeriesList[6+(i*6)].X.Length>0)
						{
							object oSpAprox=c1Chart1.ChartGroups.Group0.ChartData.SeriesList[6+(i*6)].X[c1Chart1.ChartGroups.Group0.ChartData.SeriesList[6+(i*6)].X.Length-1];
							c1Chart1.ChartGroups.Group0.ChartData.SeriesList[6+(i*6)].X.Add(oSpAprox);
							c1Chart1.ChartGroups.Group0.ChartData.SeriesList[6+(i*6)].Y.Add(d5);
						}
						c1Chart1.ChartGroups.Group0.ChartData.SeriesList[6+(i*6)].X.Add(dtNext);
						c1Chart1.ChartGroups.Group0.ChartData.SeriesList[6+(i*6)].Y.Add(d5);
					}
				}
			}
		}
		/// <summary>
		/// Rebuilds the text of value label 0 from the values of all series at that label's X
		/// position.
		/// </summary>
		private void ValueLabelChangedHandlerMelretro(object sender, System.EventArgs e)
		{
			try
			{
				C1.Win.C1Chart.Area area;

				area = c1Chart1.ChartArea;
				string strChanged=null;
				int nCharacter = 0;
				// This must be computed exactly as the slot height in DrawLinesMelretro, or the
				// bit levels read back here will no longer match the plotted ones.
				double h = (c1Chart1.ChartArea.AxisY.Max - c1Chart1.ChartArea.AxisY.Min);
				h=(h/3)*2;
				h/=(m_nDigitaleSpuren*12);
				// Nothing happens while the first value label is absent.
				if (area.AxisX.ValueLabels[0]!=null)
				{
					double Xkoord = area.AxisX.ValueLabels[0].NumericValue;
					for(int nOuterGroupCnt=0; nOuterGroupCnt<c1Chart1.ChartGroups.Count; nOuterGroupCnt++)
					{
						for (int nInnerGroupCnt=0; nInnerGroupCnt<c1Chart1.ChartGroups[nOuterGroupCnt].ChartData.SeriesList.Count; nInnerGroupCnt++)
						{
							int nCnt=c1Chart1.ChartGroups[nOuterGroupCnt].ChartData.SeriesList[nInnerGroupCnt].X.Length;
							double[] doubX=new double[nCnt];
							double[] doubY=new double[nCnt];
							string strName=c1Chart1.ChartGroups[nOuterGroupCnt].ChartData.SeriesList[nInnerGroupCnt].Label;

							// nCnt is clamped to the Y count so the copy never reads past the Y
							// values.
							if(nCnt>c1Chart1.ChartGroups[nOuterGroupCnt].ChartData.SeriesList[nInnerGroupCnt].Y.Length)
								nCnt=c1Chart1.ChartGroups[nOuterGroupCnt].ChartData.SeriesList[nInnerGroupCnt].Y.Length;
							for(int chdCnt=0; chdCnt<nCnt; chdCnt++)
							{
								doubX[chdCnt]=Convert.ToDouble(c1Chart1.ChartGroups[nOuterGroupCnt].ChartData.SeriesList[nInnerGroupCnt].X[chdCnt]);
								doubY[chdCnt]=Convert.ToDouble(c1Chart1.ChartGroups[nOuterGroupCnt].ChartData.SeriesList[nInnerGroupCnt].Y[chdCnt]);
							}

							// The time line is added once, before the first series; += on a null
							// string just yields the appended text.
							if(strChanged==null)
								strChanged+="\n"+DateTime.FromOADate(Xkoord).ToString("d HH:mm:ss");
							for (int i=0, hlp=doubX.Length; i<hlp; i++)
							{ 
								double curX=doubX[i];
								double curY=doubY[i];
								// An exact X hit uses the point's own value, and break keeps only
								// the first match per series.
								if (curX == Xkoord)
								{
									// Series whose label starts with "Bit" are treated as digital
									// and printed as 0/1; all others are printed with two
									// decimals.
									if(strName.Length<3 || strName.Substring(0, 3)!="Bit")
									{
										// nCharacter alternates between a new line and four
										// spaces, so two values appear per line.
										if(nCharacter%2==0)
											strChanged+="\n"+strName+" = "+curY.ToString("0.00");
										else
											strChanged+="    "+strName+" = "+curY.ToString("0.00");
									}
									else
									{
										// An even slot index means the high level. Example: h =
										// 2.5 and y = 5 gives slot 2, printed as 1, while y = 2.5
										// gives slot 1, printed as 0.
										if((int)(curY/h)%2 == 0)
											curY=1;
										else
											curY=0;
										if(nCharacter%2==0)
											strChanged+="\n"+strName+" = "+curY.ToString("0");
										else
											strChanged+="    "+strName+" = "+curY.ToString("0");
									}
					
									nCharacter++;
									// Update DateTime of last label change
									dtLineMoved = System.DateTime.Now;
									break;
								}
								else
								{
									// This is the first point beyond the cursor, so the value lies
									// between it and the previous point. Example: (10, 2) to (20,
									// 6) with the cursor at 15 gives 4.
									if (curX > Xkoord && i>0)
									{
										if(strName.Length<3 || strName.Substring(0, 3)!="Bit")
										{
											double prevX=doubX[i-1];
											double prevY=doubY[i-1];
											double aktY=(((curY-prevY)*(Xkoord-prevX))/(curX-prevX))+prevY;
											if(nCharacter%2==0)
												strChanged+="\n"+strName+" = "+aktY.ToString("0.00");
											else
												strChanged+="    "+strName+" = "+aktY.ToString("0.00");
										}
										else
										{
											// Uses the following point's Y, which on a stepped
											// line is the level held up to that point.
											if((int)(curY/h)%2 == 0)
												curY=1;
											else
												curY=0;
											if(nCharacter%2==0)
												strChanged+="\n"+strName+" = "+curY.ToString("0");
											else
												strChanged+="    "+strName+" = "+curY.ToString("0");
										}
											
										nCharacter++;
										// Update DateTime of last label change
										dtLineMoved = System.DateTime.Now;
										break;
									}
								}
							}
						}
					}
					// strChanged stays null only when the chart has no series at all.
					if(strChanged!=null)
						area.AxisX.ValueLabels[0].Text=strChanged;
				}
			}
			catch (Exception ex)
			{
				// Errors are reported in a message box instead of being passed to the caller.
				MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} // ValueLabelChanged

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on an explicit Dispose, not from the
			// finalizer path.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
	}
}

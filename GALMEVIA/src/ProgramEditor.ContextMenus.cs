/*
 * Event handlers and helpers for the program editor form. They link the zoom of two charts, add,
 * delete and copy segments in the c1FG grid from a context menu, and build chart tooltips. They
 * also keep the Y-axis and language menu items exclusive, save a language change to the
 * configuration, and lay out the grid and segment times in the Melretro format. Shared state
 * includes the zoom lists ZoomData and ZoomData2, the pending copy source copyFromPos and the
 * segment count m_AnzSegmente. m_bKS108Active picks which set of grid and diagram methods runs.
 * Segment edits follow a fixed order: read the grid into the segment data, change that data,
 * rebuild or refill the grid, then redraw the diagram.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1Chart;
using Microsoft.Win32;
using C1.Win.C1FlexGrid;

using TordeVel;


namespace GALMEVIA
{
	internal partial class ProgramEditor : System.Windows.Forms.Form
		{

		// Analytics: Zoom bei ChartTransform

		private void c1Chart2_Transform(object sender, C1.Win.C1Chart.TransformEventArgs e)
		{
			// in beiden Diagrammen Zoomdaten sichern und Zoom nachnachziehen
			ZOOM zoom = new ZOOM();

			// Zoomdaten
			zoom.MinX = this.c1Chart2.ChartArea.AxisX.Min;
			// These are chart2's ranges as they stand when the event fires, before the new X range
			// in e takes effect. Adding them to ZoomData2 keeps a history of earlier views.
			zoom.MaxX = this.c1Chart2.ChartArea.AxisX.Max;
			zoom.MinY = this.c1Chart2.ChartArea.AxisY.Min;
			zoom.MaxY = this.c1Chart2.ChartArea.AxisY.Max;
			zoom.MinY2 = this.c1Chart2.ChartArea.AxisY2.Min;
			zoom.MaxY2 = this.c1Chart2.ChartArea.AxisY2.Max;

			// e enthält bereits schon den neuen X-Bereich
			// bei Y können also die alten Min/Max Werte der Achsen noch verwendet werden
			e.MaxY = zoom.MaxY;
			// Giving e the current Y limits keeps the vertical range fixed, so a zoom on chart2
			// only narrows the X axis.
			e.MinY = zoom.MinY;

			ZoomData2.Add(zoom);
			// After the Add, one entry enables Unzoom1MI; a second entry also enables UnzoomAllMI.
			if(ZoomData2.Count > 0)
			{
				this.Unzoom1MI.Enabled = true;
			}
			else
			{
				this.Unzoom1MI.Enabled = false;
			}
			if(ZoomData2.Count > 1)
			{
				this.UnzoomAllMI.Enabled = true;
			}
			else
			{
				this.UnzoomAllMI.Enabled = false;
			}
			Area area = this.c1Chart2.ChartArea;
			// This assumes the X axis already has at least one value label. Label 0 is emptied and
			// moved to the new left edge e.MinX.
			area.AxisX.ValueLabels[0].Text = "";
			area.AxisX.ValueLabels[0].NumericValue = e.MinX;

			// gemerkten Zoom auf andere Kurve anwenden
			zoom = new ZOOM();

			// Zoomdaten
			zoom.MinX = this.c1Chart1.ChartArea.AxisX.Min;
			// chart1's current ranges are saved before its X axis is overwritten below. ZoomData
			// therefore gets a matching entry for every entry added to ZoomData2.
			zoom.MaxX = this.c1Chart1.ChartArea.AxisX.Max;
			zoom.MinY = this.c1Chart1.ChartArea.AxisY.Min;
			zoom.MaxY = this.c1Chart1.ChartArea.AxisY.Max;
			zoom.MinY2 = this.c1Chart1.ChartArea.AxisY2.Min;
			zoom.MaxY2 = this.c1Chart1.ChartArea.AxisY2.Max;

			// Only the X range goes to chart1; its Y axes stay as they were, so both charts show
			// the same time window.
			this.c1Chart1.ChartArea.AxisX.Min = e.MinX;
			this.c1Chart1.ChartArea.AxisX.Max = e.MaxX;
			
			ZoomData.Add(zoom);
			// Both lists grow by one on each transform, so while they stay in step this gives the
			// same menu state as the checks on ZoomData2.
			if(ZoomData.Count > 0)
			{
				this.Unzoom1MI.Enabled = true;
			}
			else
			{
				this.Unzoom1MI.Enabled = false;
			}
			if(ZoomData.Count > 1)
			{
				this.UnzoomAllMI.Enabled = true;
			}
			else
			{
				this.UnzoomAllMI.Enabled = false;
			}
            area = this.c1Chart1.ChartArea;
            // alte Markierung löschen
			area.AxisX.ValueLabels[0].Text = "";
            area.AxisX.ValueLabels[0].NumericValue = e.MinX;
        }

		private void insertSegmMI_Click(object sender, System.EventArgs e)
		{
			// Rows 0 and 1 are headers and row 2 is segment 1, so the segment index is pos-2. For
			// example, selecting row 5 passes 3 to InsertSegment.
			int pos = this.c1FG.RowSel; // skip Row 1  = 1. Segment

			// den copy-state löschen
			this.insertCopyOfSegmMI.Enabled = false;
			// An insert shifts the rows below it, so a stored copy source row would then point at
			// another segment. The pending copy is therefore dropped.
			this.copyFromPos = -1;


			// Any row from the first segment row (2) to the last row is accepted as the insert
			// position.
			if(pos>1 && pos < this.c1FG.Rows.Count)
			{
				// The grid is read first so that edits still only in the grid reach the segment
				// data before InsertSegment changes it. The grid and diagram are then rebuilt from
				// that data.
				if(m_bKS108Active)
				{
					this.ReadEditorGridKS108();
					this.InsertSegment(pos-2, -1);
					this.MakeEditorGridKS108();
					this.FillEditorGridKS108();
					this.MakeProgLineDiagramKS108();
				}
				else
				{
					this.ReadEditorGrid();
					this.FillEditorGrid();
					this.MakeProgLineDiagram();
				}
			}
		}

		private void deleteSegmMI_Click(object sender, System.EventArgs e)
		{
			// den copy-state löschen
			this.insertCopyOfSegmMI.Enabled = false;
			this.copyFromPos = -1;

				// Segment löschen
			String msg = m_Res.GetString("MSG_DELETESEGM");
			String title = m_Res.GetString("MSG_SAFETY");
			if (MessageBox.Show(msg, title,MessageBoxButtons.YesNo, 
				MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				int pos = this.c1FG.RowSel;
				// pos <= 2 rejects both header rows and the first segment row, so segment 1
				// ("Start") can never be deleted.
				if(pos <= 2 || pos >= this.c1FG.Rows.Count)
					return;
				// The row is removed straight from the grid. The Read call below then rebuilds the
				// segment data from the shortened grid.
				this.c1FG.RemoveItem( pos );
				// es darf kein Reset der Gridpositionen stattfinden, da dazu andere Spalten ins Spiel kommen

				if(m_AnzSegmente > 0)
				{
					m_AnzSegmente--; // wird sowieso beim Lesen berechnet
				}
				if(m_bKS108Active)
				{
					this.ReadEditorGridKS108();
					this.MakeEditorGridKS108();
					this.FillEditorGridKS108();
					this.MakeProgLineDiagramKS108();
				}
				else
				{
					this.ReadEditorGrid();
					this.FillEditorGrid();
					this.MakeProgLineDiagram();
				}
			}
		}

		private void copySegmMI_Click(object sender, System.EventArgs e)
		{
			// Segment 1 (row 2) cannot be a copy source. The stored index is pos-2, so row 4 gives
			// 2, and any accepted row gives a value of at least 1.
			int pos = this.c1FG.RowSel;

			if(pos>2 && pos < this.c1FG.Rows.Count)
			{
				this.insertCopyOfSegmMI.Enabled = true;
				this.copyFromPos = pos - 2; // 1st cell = no.1 
			}
		}

		private void c1FG_SelChange(object sender, System.EventArgs e)
		{

		}

		private void insertCopyOfSegmMI_Click(object sender, System.EventArgs e)
		{
			int pos = this.c1FG.RowSel; // skip Row 1  = 1. Segment

			// copyFromPos is -1 after any insert or delete, so > 0 means a copy is pending. The
			// target row range matches insertSegmMI_Click.
			if(this.copyFromPos > 0 && pos>1 && pos < this.c1FG.Rows.Count)
			{
				if(m_bKS108Active)
				{
					this.ReadEditorGridKS108();
					// copyFromPos is not reset here, so the same segment can be inserted again and
					// again until an insert or delete clears it.
					this.InsertSegment(pos-2, this.copyFromPos);
					this.MakeEditorGridKS108();
					this.FillEditorGridKS108();
					this.MakeProgLineDiagramKS108();
				}
				else
				{
					this.ReadEditorGrid();
					this.FillEditorGrid();
					this.MakeProgLineDiagram();
				}
			}
		}
	
		private void c1FG_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void c1Chart1_ShowTooltip(object sender, C1.Win.C1Chart.ShowTooltipEventArgs e)
		{
			// true selects the analogue-track formatting in GetTooltipString.
			e.TooltipText = GetTooltipString(true, e.GroupIndex, e.SeriesIndex, e.PointIndex, e.TooltipText);
			
		}

		private void c1Chart2_ShowTooltip(object sender, C1.Win.C1Chart.ShowTooltipEventArgs e)
		{
			e.TooltipText = GetTooltipString(false, e.GroupIndex, e.SeriesIndex, e.PointIndex, e.TooltipText);
		}

		/// <summary>
		/// Builds the text from the series label, the point's X read as an OLE Automation date, and
		/// the point's value. It returns the incoming text for negative indices, or after showing
		/// an error box if an exception occurs.
		/// </summary>
		private string GetTooltipString(bool bAnalogTracks, int grpNo, int nSeries, int nPoint, string szTooltip)
		{
			try
			{
				Area area = this.c1Chart1.ChartArea;
				Area area2 = this.c1Chart2.ChartArea;
				String szData, szRet = szTooltip;

				if(grpNo<0 || nSeries<0 || nPoint <0)
					return szTooltip;

				if(bAnalogTracks)
				{
					double x = Convert.ToDouble(this.c1Chart1.ChartGroups[grpNo].ChartData[nSeries].X[nPoint]);
					double y = Convert.ToDouble(this.c1Chart1.ChartGroups[grpNo].ChartData[nSeries].Y[nPoint]);
					// The plotted Y goes through CalcSpurValue, so the tooltip shows that result
					// rather than the raw chart coordinate.
					y = CalcSpurValue(nSeries, y);
					szRet = this.c1Chart1.ChartGroups[grpNo].ChartData[nSeries].Label;
					// OA dates count days, so zx is the visible span in days. A span of 1.5 shows
					// day of month plus time, such as "14 08:30:00"; a span of 0.25 shows only
					// "08:30:00".
					double zx = this.c1Chart1.ChartArea.AxisX.Max - this.c1Chart1.ChartArea.AxisX.Min;

					if(zx > 1)
					{
						szRet += "\n" + DateTime.FromOADate(x).ToString("d HH:mm:ss");
					}
					else
					{
						szRet += "\n" + DateTime.FromOADate(x).ToString("HH:mm:ss");
					}
					szRet += "\n" + y.ToString("0.00");
				}
				else
				{
					double x = Convert.ToDouble(this.c1Chart2.ChartGroups[grpNo].ChartData[nSeries].X[nPoint]);
					double y = Convert.ToDouble(this.c1Chart2.ChartGroups[grpNo].ChartData[nSeries].Y[nPoint]);
					// The value is read against the series index. For series 2, Y = 2.8 gives 1
					// and Y = 2.0 gives 0.
					if(y > nSeries) // bei der Darstellung werden alle Spuren übereinander(nach unten verschoben) dargestellt
					{
						y = 1;
					}
					else
						y = 0;

					szRet = this.c1Chart2.ChartGroups[grpNo].ChartData[nSeries].Label;
					// The span comes from chart1's X axis even for chart2; the transform handler
					// keeps the two X ranges equal.
					double zx = this.c1Chart1.ChartArea.AxisX.Max - this.c1Chart1.ChartArea.AxisX.Min;

					if(zx > 1)
					{
						szRet += "\n" + DateTime.FromOADate(x).ToString("d HH:mm:ss");
					}
					else
					{
						szRet += "\n" + DateTime.FromOADate(x).ToString("HH:mm:ss");
					}
					// The custom format adds literal spaces and " ( ", so 1 gives "     1 ( True
					// )" and 0 gives "     0 ( False )".
					szRet += "\n" + y.ToString("     0 ( ") + Convert.ToBoolean(y).ToString() + " )";

				}
				return szRet;
			}

			catch(Exception exc)
			{
				MessageBox.Show(exc.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return szTooltip;
		}

		private void PercentAxisMI_Click(object sender, System.EventArgs e)
		{
			// The five axis items behave as one choice: each click clears the other four, then
			// calls SetToNewAxisYLabels.
			this.Track1AxisMI.Checked = false;
			this.Track2AxisMI.Checked = false;
			this.Track3AxisMI.Checked = false;
			this.Track4AxisMI.Checked = false;
			SetToNewAxisYLabels();
		}

		private void Track1AxisMI_Click(object sender, System.EventArgs e)
		{
			this.PercentAxisMI.Checked = false;
			this.Track2AxisMI.Checked = false;
			this.Track3AxisMI.Checked = false;
			this.Track4AxisMI.Checked = false;
			SetToNewAxisYLabels();
		}

		private void Track2AxisMI_Click(object sender, System.EventArgs e)
		{
			this.PercentAxisMI.Checked = false;
			this.Track1AxisMI.Checked = false;
			this.Track3AxisMI.Checked = false;
			this.Track4AxisMI.Checked = false;
			SetToNewAxisYLabels();
		}

		private void Track3AxisMI_Click(object sender, System.EventArgs e)
		{
			this.PercentAxisMI.Checked = false;
			this.Track1AxisMI.Checked = false;
			this.Track2AxisMI.Checked = false;
			this.Track4AxisMI.Checked = false;
			SetToNewAxisYLabels();
		}

		private void Track4AxisMI_Click(object sender, System.EventArgs e)
		{
			this.PercentAxisMI.Checked = false;
			this.Track1AxisMI.Checked = false;
			this.Track2AxisMI.Checked = false;
			this.Track3AxisMI.Checked = false;
			SetToNewAxisYLabels();
		}
#region Language

		private void c1Chart1_Resize(object sender, System.EventArgs e)
		{
			// Both charts' Resize handlers do the same thing, and only in KS108 mode.
			if(m_bKS108Active)
				MajorSpace = double.MaxValue;
		}

		private void c1Chart2_Resize(object sender, System.EventArgs e)
		{
			if(m_bKS108Active)
				MajorSpace = double.MaxValue;
			
		}

		private void GermanMI_CheckedChanged(object sender, System.EventArgs e)
		{
			// Setting the other item's Checked raises its CheckedChanged handler, which returns at
			// once while this flag is set. Because one item is always the opposite of the other,
			// exactly one stays checked.
			if(m_bLanguageChange)
				return;

			m_bLanguageChange = true;

			if(this.GermanMI.Checked)
				this.EnglishMI.Checked = false;
			else
				this.EnglishMI.Checked = true;

			LanguageChanged();

			m_bLanguageChange = false;
		}

		private void EnglishMI_CheckedChanged(object sender, System.EventArgs e)
		{
			if(m_bLanguageChange)
				return;

			m_bLanguageChange = true;

			if(this.EnglishMI.Checked)
				this.GermanMI.Checked = false;
			else
				this.GermanMI.Checked = true;

			LanguageChanged();

			m_bLanguageChange = false;
		}

		private void LanguageChanged()
		{
			ProgramConfig cfg = new ProgramConfig();
			// If the configuration cannot be opened, nothing is saved or reloaded, but the menu
			// checks stay as toggled.
			if(cfg.Open(MSIFILES.CONFIG(SoftwareType)))
			{
				// The locale is "de" if German is checked, else "en" if English is checked, else
				// "de". Locale2 is always set to the other of the two.
				this.m_ConfigData.CnfConfig.DefaultLocale = this.GermanMI.Checked ? "de" : this.EnglishMI.Checked ? "en" : "de";
				this.m_ConfigData.CnfConfig.Locale2 = this.m_ConfigData.CnfConfig.DefaultLocale == "de" ? "en" : "de";
				cfg.ChangeConfiguration(m_ConfigData.CnfConfig);
				cfg.Update();
				// if new setting refers to current language setting, except we do not have to reinit dialog
				if(this.m_ConfigData.CnfConfig.DefaultLocale != this.m_CultureString)
				{
					// The texts are reloaded only when the saved locale differs from the current
					// culture. A new MSIResources then relabels the form, the context menus and
					// the toolstrip labels, and the grid is rebuilt so its headers use the new
					// strings.
					this.m_CultureString = this.m_ConfigData.CnfConfig.DefaultLocale;

					this.m_Res = new MSIResources(m_CultureString);
					// inits all controls' text in dialog
					this.m_Res.ChangeTextInForm((Form)this);
					this.ChangeTextInContextMenus(m_Res);
					this.toolStripLabel1.Text = m_Res.GetString("toolStripLabel1");
					this.toolStripLabel2.Text = m_Res.GetString("LBL_NO");
					this.toolStripLabel3.Text = m_Res.GetString("LBL_REZEPT");
					// bInitDone stays false while the grid and diagram are rebuilt, and is set
					// again only after they finish; if an exception occurs in between it stays
					// false.
					bInitDone = false;
					if(this.m_bKS108Active)
					{
						this.ReadEditorGridKS108();
						this.MakeEditorGridKS108();
						this.FillEditorGridKS108();
						this.MakeProgLineDiagramKS108();
					}
					else
					{
						this.ReadEditorGrid();
						this.FillEditorGrid();
						this.MakeProgLineDiagram();
					}
					bInitDone = true;
				}
			}
		}
		#endregion

		/// <summary>
		/// Lays out the grid as two header rows plus one row per segment. Column 0 holds row
		/// headers, column 1 the total time, each analogue track 3 columns and each digital track
		/// 7. For example, 2 analogue and 1 digital track give 2+6+7=15 columns. The loops use
		/// ASpuren.Length and DSpuren.Length, so those lengths must match m_nAnalogeSpuren and
		/// m_nDigitaleSpuren.
		/// </summary>
		private void MakeEditorGridMelretro()
		{
			// Grid helper objekts
			MaskedTextBox tb = new MaskedTextBox();
			// This one masked box is the editor for every time column set below.
			tb.Mask = "000:00:00";

			try
			{
				this.c1FG.Clear();
				this.c1FG.Rows.Count = this.m_AnzSegmente + 2; // 2 Kopfzeilen
				this.c1FG.Cols.Count = 2 + m_nAnalogeSpuren*3 + m_nDigitaleSpuren*7;
				this.c1FG.Rows[0].AllowMerging = true;

				// Styles
				this.c1FG.AutoResize = true;
				CellStyle cs = this.c1FG.Styles.Add("CenterAlign");
				cs.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
				cs = this.c1FG.Styles.Add("WordWrap");
				cs.WordWrap = true; // wordwrap in c1FG (Local)
				cs = this.c1FG.Styles.Add("FG_Blue");
				cs.ForeColor = System.Drawing.Color.Blue;
				cs.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
				cs = this.c1FG.Styles.Add("Grey");
				cs.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
				cs.BackColor = System.Drawing.Color.LightGray;
				cs = this.c1FG.Styles.Add("TIMECELLS");
				cs.EditMask = "000:00:00";
				cs.Format = "000:mm:ss";

				// Style-Setzen Spalten/Zeilen
				((Row)this.c1FG.Rows[1]).Style = this.c1FG.Styles["FG_Blue"];
				((Row)this.c1FG.Rows[0]).Style = this.c1FG.Styles["CenterAlign"];

				// Zeilenhöhe: zweizeilige Header
				this.c1FG.Rows[0].Height = 2 * this.c1FG.Rows[0].HeightDisplay;
				((Row)this.c1FG.Rows[2]).Style = this.c1FG.Styles["CenterAlign"];

				//Zellen-Style nur für Spur-Namens-Spalte
				((Col)this.c1FG.Cols[1]).Style = c1FG.Styles["FG_Blue"];

				// Zeilenkopfzeilen
				// setze Text
				for(int i=3; i<this.c1FG.Rows.Count; i++)
				{
					// Labels start at row 3: row 3 shows "1" and row 4 shows "2". Row 2 keeps the
					// "Start" entries set further down.
					this.c1FG[i, 0] = (i-2).ToString();
				}
				//Kopfzeilen
				this.c1FG[1,0] = m_Res.GetString("PE_SEGM"); // "Segment"
				this.c1FG[1,1] = m_Res.GetString("PE_TOTAL"); // "Gesamt"

				int j;
				CellRange cr;
				j=0;
				// Analogspuren
				for(int i=0; i<ASpuren.Length; i++)
				{
					this.c1FG[0, 2+j] = this.c1FG[0, 3+j] = this.c1FG[0, 4+j] = ASpuren[i].Name.Trim();
					this.c1FG[1, 2+j] = this.m_Res.GetString("PE_TIME");
					this.c1FG[1, 3+j] = this.m_Res.GetString("PE_SETVAL");
					this.c1FG[1, 4+j] = this.m_Res.GetString("PE_GRAD");
					cr = this.c1FG.GetCellRange(2, 4+j, 2, 4+j);
					cr.Style = c1FG.Styles["Grey"];
					// Grey cells get UserData 2, the marker checked in c1FG_KeyPressEvent.
					cr.UserData = (short)2;

					cr = this.c1FG.GetCellRange(2, 2+j, 2, 2+j);
					cr.Style = c1FG.Styles["Grey"];
					cr.UserData = (short)2; // für Zellenbearbeitung in c1FG_KeyPressEvent()
					((Col)this.c1FG.Cols[2+j]).Editor = tb;
					this.c1FG[2,2+j] = "Start"; // 1. Segment (cannot be changed)

					// Gradient
					this.c1FG[2,4+j] = "[.../s]";
					((Col)this.c1FG.Cols[4+j]).Visible = false; // Melretro: ist nicht im Melretro-Zeitformat einzugeben

					// Only the first analogue track keeps an editable time column. For the others
					// the whole column is grey with UserData 2, matching
					// ChangeTimeValuesForMelretro, which derives their times from track 0.
					if(i>0)
					{
						cr = this.c1FG.GetCellRange(2, 2+j, this.c1FG.Rows.Count-1, 2+j);
						cr.Style = c1FG.Styles["Grey"];
						cr.UserData = (short)2;

					}
					//Spalte fuer naechste Spur
					j+=3; // für jede Spur 3 Spalten
				}

				// Digitalspuren
				for(int i = 0; i<DSpuren.Length; i++)
				{
					this.c1FG[0, 2+j] = this.c1FG[0, 3+j] = this.c1FG[0, 4+j] = DSpuren[i].Name.Trim();
					this.c1FG[0, 5+j] = this.c1FG[0, 6+j] = this.c1FG[0, 7+j] = this.c1FG[0, 8+j] = DSpuren[i].Name.Trim();
					this.c1FG[1, 2+j] = m_Res.GetString("PE_TIME");
					this.c1FG[2, 2+j] = "Start"; // 1. Segment (cannot be changed)
					cr = this.c1FG.GetCellRange(2, 2+j, 2, 2+j);
					cr.UserData = (short)2;

					cr = this.c1FG.GetCellRange(2, 2+j, this.c1FG.Rows.Count-1, 2+j);
					cr.Style = c1FG.Styles["Grey"];
					cr.UserData = (short)2;
					((Col)this.c1FG.Cols[2+j]).Editor = tb;
					
					for(int k = 1; k <7; k++)
					{
						// The checkbox headers are numbered across tracks as k+i*6: track 0 gets
						// 1..6 and track 1 gets 7..12.
						this.c1FG[1,3+j+k-1] = (k+i*6).ToString();
						((Col)this.c1FG.Cols[3+j+k-1]).ImageAlign = ImageAlignEnum.CenterCenter;
						for(int l=2; l<this.c1FG.Rows.Count; l++)
							this.c1FG.SetCellCheck(l, 3+j+k-1, CheckEnum.Unchecked);
					}
					//für jede Digitalspur 1+(6*CheckBox)=7 Spalten
					j+=7; // 2 Magnetventile je Spur A!!!, B!!! (es sin beide Bits 0-1 und 2-3 pro Segment eine eigene Spur)
				}
		
				// The first segment's total time starts at zero in the SSS:MM:SS layout.
				this.c1FG[2, 1]="000:00:00"; // für Segment Zeit im Melretro-Format SSS:M:S
				// Grid entspricht Textinhalt anpassen
				this.c1FG.AutoResize = true;
				this.c1FG.AutoSizeCols();
			}
			catch(Exception exc)
			{
				// Tracefile
				DebugInfo.AddMessageToLogFile(1, "(NI-PED2) Exception: " + exc.Message);
				// Errors are logged and shown, and the grid is left as far as it was built.
				MessageBox.Show(exc.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Stunden werden bei Blueedit schon im Grid an angezeigt
		/// die aktuell verwendeten Speichervariablen m_ASpuren und m_DSpuren müssen im nachhinein geändert werden
		/// </summary>
		private void ChangeTimeValuesForMelretro()
		{
			// Analogdaten:
			for(int i=1; i<this.m_nAnalogeSpuren; i++)
			{
				// Analogue track 0 keeps its own times. For every other analogue track, segment 0
				// is set to -32000 and each later segment to 1 if track 0's segment exists (time
				// >= 0), else to -32000. For example, track 0 times [t, 5, -32000] give [-32000,
				// 1, -32000].
				for(int j=0; j< this.m_AnzSegmente; j++)
				{
					if(j==0)
					{
						this.SegmASpuren[i, j].SegmTime = -32000;
					}
					else
					{
						if(this.SegmASpuren[0,j].SegmTime >= 0)
						{
							this.SegmASpuren[i, j].SegmTime = 1;
						}
						else
						{
							this.SegmASpuren[i, j].SegmTime = -32000; // segment does not exist
						}
					}
				}
			}
			// Digitaldaten:
			for(int i=0; i<this.m_nDigitaleSpuren; i++)
			{
				for(int j=0; j< this.m_AnzSegmente; j++)
				{
					if(j==0)
					{
						this.SegmDSpuren[i, j].SegmTime = -32000;
					}
					else
					{
						// Digital tracks also follow analogue track 0, not their own times, so at
						// least one analogue track must exist.
						if(this.SegmASpuren[0,j].SegmTime >= 0)
						{
							this.SegmDSpuren[i, j].SegmTime = 1;
						}
						else
						{
							this.SegmDSpuren[i, j].SegmTime = -32000; // segment does not exist
						}
					}
				}
			}
		}
	}
}

/*
 * Menu, toolbar and grid handlers of the program editor form, with helpers that turn stored values
 * into grid text and back. Each action branches on m_bKS108Active: the KS108 path uses the
 * ...KS108 methods and the SpurenKS108Analog/SpurenKS108Digital tables, keyed by program name and
 * recipe number. The other path uses the Spuren table, keyed by program name only. An edit or save
 * reads the grid into the program data, writes or refills it, then redraws the diagram. bInitDone
 * is set false while a program is reinitialised and set true again afterwards. Each database
 * delete builds a DBFILE, opens a DatabaseAccess, marks rows deleted, then calls CloseForWriting
 * and CloseDB.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using TordeVel;
using System.IO;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;

namespace GALMEVIA
{
	/// <summary>
	/// Lasst den Benutzer Lochprogramm bearbeiten
	/// </summary>
	internal partial class ProgramEditor : Form
	{
		#region Initialisation methods

		/// <summary>
		/// Setzt alle Linienattribute und -farben bis auf die Datenfarbe
		/// der Datenbank ein
		/// </summary>
		/// <param name="grp"></param>
		/// <param name="series"></param>
		/// <param name="lineNo"></param>
		private void SetDigitalLineAttributs(int grp, int series, int lineNo)
		{
			// A line number beyond the configured single lines leaves the chart untouched; only
			// the upper bound is checked here.
			if(lineNo >= m_ConfigData.SingleLines.Length) return;
			// Group 0 series are drawn solid and group 1 series dash-dot, both in the configured
			// line colour; any other grp value changes nothing.
			if(grp == 0)	{
				// A series index at or past the end of the series list is skipped silently, so
				// callers may pass more series than the chart holds.
				if(series < c1Chart1.ChartGroups.Group0.ChartData.SeriesList.Count)	{
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList[series].LineStyle.Color = m_ConfigData.SingleLines[lineNo].LineColor;
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList[series].LineStyle.Thickness =
						(int)1;
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList[series].LineStyle.Pattern = LinePatternEnum.Solid;
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList[series].SymbolStyle.Color = m_ConfigData.SingleLines[lineNo].LineColor;
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList[series].SymbolStyle.Shape = SymbolShapeEnum.None;
					c1Chart1.ChartGroups.Group0.ChartData.SeriesList[series].SymbolStyle.Size =
						2;
				}
			}
			else if(grp == 1)	{
				if(series < c1Chart1.ChartGroups.Group1.ChartData.SeriesList.Count)	{
					c1Chart1.ChartGroups.Group1.ChartData.SeriesList[series].LineStyle.Color = m_ConfigData.SingleLines[lineNo].LineColor;
					c1Chart1.ChartGroups.Group1.ChartData.SeriesList[series].LineStyle.Thickness = 1;
					// The dash-dot pattern tells group 1 apart from group 0 when both use the same
					// colour from the same config line.
					c1Chart1.ChartGroups.Group1.ChartData.SeriesList[series].LineStyle.Pattern = LinePatternEnum.DashDot;
					c1Chart1.ChartGroups.Group1.ChartData.SeriesList[series].SymbolStyle.Color = m_ConfigData.SingleLines[lineNo].LineColor;
					c1Chart1.ChartGroups.Group1.ChartData.SeriesList[series].SymbolStyle.Shape = SymbolShapeEnum.None;
					c1Chart1.ChartGroups.Group1.ChartData.SeriesList[series].SymbolStyle.Size = 2;
				}//if
			}//if
		}//SetDigitalLineAttributs

		#endregion

		#region KS108-methods

		/// <summary>
		/// String zur Anzeige der Zeit im Format hhh:mm konvertieren
		/// </summary>
		/// <param name="nTime">Zeit in Sekunden</param>
		/// <returns>Zeitstring im Format hhh:mm</returns>
		private string timeStringKS108(int nTime)
		{
			int nMinutes;
			string szTime;
			// -32000 is the "no time" sentinel; it becomes the empty input mask, which
			// StringToTimeKS108 maps back to -32000.
			if (nTime == -32000)
			{
				return "___:__";
			}
			else
			{
				// The first field is nTime/60 and the second nTime%60, e.g. 3725 gives 62 and 5,
				// so "062:05"; StringToTimeKS108 rebuilds 62*60+5 = 3725.
				nMinutes = nTime / 60;
				// Clamped to 999 so the field stays three digits; the second field is still taken
				// from the full value, e.g. 60000 gives "999:00".
				if (nMinutes > 999) nMinutes = 999;
				szTime = nMinutes.ToString("000") + ":";

				nMinutes = nTime % 60;
				szTime += nMinutes.ToString("00");

				return szTime;
			}
		}//timeStringKS108

		/// <summary>
		/// String zur Anzeige der Zeit im Format hhh:mm:ss konvertieren
		/// </summary>
		/// <param name="nTime">Zeit in Sekunden</param>
		/// <returns>Zeitstring im Format hhh:mm:ss</returns>
		private string timeString(int nTime)
		{
			int nHours;
			int nMinutes;
			string szTime;

			// The same sentinel as in the hhh:mm variant gives the three-field empty mask.
			if (nTime == -32000)
			{
				return "___:__:__";
			}
			else
			{
				// Example 3725: hours 1, minutes (3725%3600)/60 = 2, seconds 5, giving
				// "001:02:05"; hours above 999 are clamped to 999.
				nHours = nTime / 3600;
				if (nHours > 999) nHours = 999;
				szTime = nHours.ToString("000") + ":";

				nMinutes = (nTime % 3600) / 60;
				szTime += nMinutes.ToString("00") + ":";

				nMinutes = nTime % 60;
				szTime += nMinutes.ToString("00");

				return szTime;
			}
		}//timeString
		/// <summary>
		/// String zur Anzeige der Zeit im Format hhhh:mm konvertieren
		/// </summary>
		/// <param name="nTime">Zeit in Sekunden</param>
		/// <returns>Zeitstring im Format hhhh:mm</returns>
		private string timeStringKS108(long nTime)
		{
			long nMinutes;
			string szTime;
			// Unlike the int overload there is no -32000 check; every value is formatted.
			nMinutes = nTime / 60;
			// "0000" only pads to at least four digits; larger values print more digits, e.g.
			// 600000 gives 10000 and "10000:00".
			if (nMinutes > 1800000) nMinutes = 1800000;
			szTime = nMinutes.ToString("0000") + ":";

			nMinutes = nTime % 60;
			szTime += nMinutes.ToString("00");

			return szTime;
		}//timeStringKS108
		/// <summary>
		/// String zur Anzeige der Zeit im Format hhhh:mm:ss konvertieren
		/// </summary>
		/// <param name="nTime">Zeit in Sekunden</param>
		/// <returns>Zeitstring im Format hhhh:mm:ss</returns>
		private string timeString(long nTime)
		{
			long nHours;
			long nMinutes;
			string szTime;

			nHours = nTime / 3600;
			// The clamp caps the first field; as above, "0000" sets a minimum width, not a
			// maximum.
			if (nHours > 35996400) nHours = 35996400;
			szTime = nHours.ToString("0000") + ":";

			nMinutes = (nTime % 3600) / 60;
			szTime += nMinutes.ToString("00") + ":";

			nMinutes = nTime % 60;
			szTime += nMinutes.ToString("00");

			return szTime;
		}//timeString

		/// <summary>
		/// Time-String im Format hhh:mm in Zeit umwandeln
		/// </summary>
		/// <param name="objTime">Time-String</param>
		/// <returns>Zeit in Sekunden, bei falschem String -32000</returns>
		private int StringToTimeKS108(object objTime)
		{
			try
			{
				// Only a string is parsed; null or any other boxed type, such as a number from the
				// grid, yields the -32000 sentinel.
				if(objTime == null || objTime.GetType() != typeof(string))
					return((int)-32000);
				string szUserInput = (string)objTime;
				if(szUserInput == null ||
					szUserInput.Trim() == "" ||
					szUserInput.Trim() == "___:__")
					return((int)-32000);
				// Mask underscores become spaces, which Convert.ToInt32 accepts around digits
				// ("_62" parses as 62); a field made only of spaces throws and ends in -32000.
				string sTime=szUserInput.Replace('_', ' ');
				string[] aszTime = sTime.Split(new char[] { ':' });
				if(aszTime.Length<2)
					return((int)-32000);
				// Example "062:05" gives 62*60+5 = 3725; fields after the second are ignored. An
				// empty field is not treated as zero here, unlike StringToTime.
				int nHours = Convert.ToInt32(aszTime[0]) * 60;
				int nMinutes = Convert.ToInt32(aszTime[1]);
				int nRet = nHours+nMinutes;
				return((int)nRet);

			}//try
			catch(Exception ex)
			{
				// Parse failures are only logged; control falls through to the sentinel return.
				DebugInfo.AddMessageToLogFile(1,
					"(NI-PED14) Exception: " + ex.Message);
			}//catch
			return((int)-32000);
		}//StringToTimeKS108

		/// <summary>
		/// Time-String im Format hhh:mm:ss in Zeit umwandeln
		/// </summary>
		/// <param name="objTime">Time-String</param>
		/// <returns>Zeit in Sekunden, bei falschem String -32000</returns>
		private int StringToTime(object objTime)
		{
			try
			{
				if(objTime == null || objTime.GetType() != typeof(string))
					return((int)-32000);
				string szUserInput = (string)objTime;
				if(szUserInput == null ||
					szUserInput.Trim() == "" ||
					szUserInput.Trim() == "___:__:__")
					return((int)-32000);
				string sTime=szUserInput.Replace('_', ' ');
				string[] aszTime = sTime.Split(new char[] { ':' });
				if(aszTime.Length<3)
					return((int)-32000);
				int nHours;
				int nMinutes;
				int nSeconds;
				// Empty fields count as zero, e.g. "___:02:05" gives 0+120+5 = 125.
				if(aszTime[0].Trim().Equals(string.Empty))
					nHours=0;
				else
					nHours = Convert.ToInt32(aszTime[0]) * 3600;
				if(aszTime[1].Trim().Equals(string.Empty))
					nMinutes=0;
				else
					nMinutes = Convert.ToInt32(aszTime[1]) * 60;
				if(aszTime[2].Trim().Equals(string.Empty))
					nSeconds=0;
				else
					nSeconds = Convert.ToInt32(aszTime[2]);
				int nRet = nHours+nMinutes+nSeconds;
				return((int)nRet);

			}//try
			catch(Exception ex)
			{
				DebugInfo.AddMessageToLogFile(1,
					"(NI-PED15) Exception: " + ex.Message);
			}//catch
			return((int)-32000);
		}//StringToTime

		/// <summary>
		/// checkbox-Wert in C1FlexGrid berechnen
		/// </summary>
		/// <param name="value">Wert von fd des Laschensteuer</param>
		/// <param name="bitNr"></param>
		/// <returns></returns>
		private CheckEnum GetCheckValue(Object value, int bitNr)
		{
			int bitWert=0 ;
			int indexWert=0;
			// bitNr is 1-based; 0, negative or a null value always reads as unchecked.
			if (bitNr<1 || value==null) return CheckEnum.Unchecked;
			indexWert = Convert.ToInt32(value);
			// The mask is 2^(bitNr-1). Example value 5, bitNr 3: mask 4, 5&4 = 4, so Checked;
			// bitNr 2: mask 2, 5&2 = 0, so Unchecked.
			bitWert = Convert.ToInt32(Math.Pow(2,bitNr-1));
			if((indexWert & bitWert) == bitWert) return CheckEnum.Checked;
			else	return CheckEnum.Unchecked;
		}//GetCheckValue

		/// <summary>
		/// Umrechnung eines Bit-Wertes auf den Zahlenwert der Lammelle
		/// </summary>
		/// <param name="value">neuer Wert des Feldes im FlexGrid</param>
		/// <param name="bitNr">2er-Stelle für die Lammelle, die die Bit-Nr. bestimmt</param>
		/// <returns>Bit-Wert der jeweiligen Laschennummer</returns>
		private Int32 ConvertBitToValue(CheckEnum value, int bitNr)
		{
			int bitWert=0 ;
			int indexWert=0;

			// Returns only this bit's contribution (its mask or 0); it does not merge with other
			// bits already set in the stored value.
			if (bitNr<1) return 0;

			// Example bitNr 3 checked gives 4; unchecked gives 0.
			bitWert = Convert.ToInt32(Math.Pow(2,bitNr-1));
			if (value==CheckEnum.Checked)
				indexWert = bitWert;
			else
				indexWert = 0;
			return indexWert;
		}//ConvertBitToValue

		/// <summary>
		/// Sicherheitsroutine zur Abfrage von Floats, falls die Datenbank in einer Fremdsprache ist.
		/// Weiterhin handelt es sich hier um Werte, die von Hand eingegeben werden müssen; daher
		/// sind Umwandlungsfehler ebenfalls per Message anzuzeigen.
		/// </summary>
		private float GetInputFieldValue(Object value, float defaultVal)
		{
			float returnVal = defaultVal;
			// The default is formatted with the current culture to find its decimal separator at
			// position 1; this works only when the default has one integer digit, e.g. 5 gives
			// "5,0" or "5.0", while 10 gives "10.0", where position 1 is a digit and nothing is
			// replaced.
			string s = returnVal.ToString("0.0");
			try
			{
				if (value==null)
				{
					return defaultVal;
				}
				if (value.GetType()==typeof(String))
				{
					if (((String)value).Trim()=="")
					{
						return defaultVal;
					}
					string sValue = (String)value;
					// Example in a comma culture: input "1.5" becomes "1,5" and converts to 1.5,
					// so either separator typed by hand is accepted.
					if (s.Substring(1,1)==",")		sValue=sValue.Replace(".",",");
					else if (s.Substring(1,1)==".")	sValue=sValue.Replace(",",".");
					returnVal = Convert.ToSingle(sValue);
				}
				else
				{
					// Non-string values, such as numbers read from the database, are converted
					// directly without separator handling.
					returnVal = Convert.ToSingle(value);
				}
				return returnVal;
			}
			catch(Exception e)
			{
				DebugInfo.AddMessageToLogFile(1,
					"(NI-PED16) Exception: " + e.Message);
				// Conversion errors are logged and shown to the user; the method then returns 0,
				// not defaultVal.
				MESSAGE.Exception(value.ToString() + " " + e.Message);
			}
			return 0;
		}//GetInputFieldValue

		#endregion

		#region C1FlexGrid EventHandler
		private void c1FG_AfterEdit(object sender, RowColEventArgs e)
		{
			// The scroll position is saved before the grid is rebuilt so the user's view can be
			// restored afterwards.
			int colPos=	c1FG.LeftCol;
			int rowPos=c1FG.TopRow;

			// Every edit re-reads the whole grid into the program data, rebuilds the cells from it
			// and redraws the diagram; only the KS108 grid is also restructured with
			// MakeEditorGridKS108 before filling.
			if (m_bKS108Active)
			{
				ReadEditorGridKS108();
				MakeEditorGridKS108();
				FillEditorGridKS108();
				MakeProgLineDiagramKS108();
			}
			else
			{
				ReadEditorGrid();
				FillEditorGrid();
				MakeProgLineDiagram();
			}

			// Columns are resized first, then the old scroll position is restored, and ShowCell
			// finally scrolls the edited cell into view if needed.
			c1FG.AutoSizeCols();
			c1FG.TopRow=rowPos;
			c1FG.LeftCol=colPos;
			c1FG.ShowCell(e.Row,e.Col);
		}//c1FG_AfterEdit

		private void c1FG_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			C1.Win.C1FlexGrid.CellRange r = c1FG.GetCellRange(e.Row,e.Col,e.Row,e.Col);
			// A cell whose UserData is a short equal to 2 cannot be edited; the exact type check
			// means an int 2 would not match.
			if (r.UserData!=null && r.UserData.GetType()==typeof(short) && (short)r.UserData==2)
				e.Cancel=true;
		}//c1FG_BeforeEdit

		private void c1FG_RowColChange(object sender, EventArgs e)
		{

		}//c1FG_RowColChange

		private void c1FG_EnterCell(object sender, EventArgs e)
		{

		}//c1FG_EnterCell
		#endregion

		#region Help menu EventHandler

		private void HlpContentMI_Click(object sender, System.EventArgs e)
		{
			// All three help items open the help file named by helpProvider1, at the table of
			// contents, the index or the search page.
			Help.ShowHelp(this,helpProvider1.HelpNamespace,HelpNavigator.TableOfContents);
		}//HlpContentMI_Click

		private void HlpIndexMI_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this,helpProvider1.HelpNamespace,HelpNavigator.Index);
		}//HlpIndexMI_Click

		private void HlpSearchMI_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this,helpProvider1.HelpNamespace,HelpNavigator.Find);
		}//HlpSearchMI_Click

		private void LicenseMI_Click(object sender, System.EventArgs e)
		{
			LizenzNummer Lizenz = new LizenzNummer(SoftwareType, m_CultureString);
			Lizenz.ShowRennedorLicense();
		}//LicenseMI_Click

		private void AboutMI_Click(object sender, System.EventArgs e)
		{
			Object[] objCopyrightAttributes;
			objCopyrightAttributes = System.Reflection.Assembly.
				GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute),true);
			AboutDlg dlg = new AboutDlg(
				"BlueEdit",
				"Version: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(),
				objCopyrightAttributes, m_CultureString);
			dlg.ShowDialog();
		}//AboutMI_Click

		private void AboutTLB_Click(object sender, System.EventArgs e)
		{
			// The toolbar button shares the menu handler.
			AboutMI_Click(sender, e);
		}//AboutTLB_Click
		#endregion

		#region File functions EventHandler
		private void SaveMI_Click(object sender, System.EventArgs e)
		{
			// The grid is read into the program data before saving so edits not yet read are
			// included; the diagram is then redrawn from the saved data.
			if (m_bKS108Active)
			{
				ReadEditorGridKS108();
				SaveKS108ToDatabase(null, 0);
				MakeProgLineDiagramKS108();
			}
			else
			{
				ReadEditorGrid();
				SaveToDatabase(null);
				MakeProgLineDiagram();
			}//if

			// Refreshes the form's buttons and state after the save.
			SetButtonsAndVariables();
		}//SaveMI_Click

		private void SaveAsMI_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Without a selected program there is nothing to copy.
				if(ProgramComboBox.SelectedIndex < 0)
					return;

				// bInitDone is set true again both after normal completion and after an exception.
				bInitDone=false;
				string szItem = (string)ProgramComboBox.Items[ProgramComboBox.SelectedIndex];
				szItem = szItem.Trim();
				// The current programmer is kept so InitProgramEditor can reopen the copy under
				// the same programmer.
				string oldProgrammer=(ProgrammerComboBox.SelectedIndex >= 0) ? (string)ProgrammerComboBox.Items[ProgrammerComboBox.SelectedIndex] : null;
				NewProgram dlg = new NewProgram(m_CultureString);
				int n=ProgramComboBox.Items.Count;
				// The earlier return guarantees a selection here, so the dialog is prefilled with
				// the current program name.
				if (ProgramComboBox.SelectedIndex>=0)
					dlg.progNameTB.Text = ProgramComboBox.Items[ProgramComboBox.SelectedIndex].ToString();
				else
					dlg.progNameTB.Text = "ProgNo"+n.ToString("000");
				// The segment-count controls are hidden because Save As copies the existing
				// segments.
				dlg.label1.Visible = false;
				dlg.label2.Visible = false;
				dlg.NoSegmComboBox.Visible = false;
				string sTemp;
				// Only recipe numbers 001 to 999 not already in PNrComboBox are offered, and the
				// first free one is preselected; if all are taken the list is empty and nPNr stays
				// 0.
				for(int i=1;i<1000;i++)
				{
					sTemp=i.ToString("000");
					if(PNrComboBox.FindStringExact(sTemp)==-1)
					{
						dlg.RezeptNrComboBox.Items.Add(sTemp);
					}//if
				}//for
				if(dlg.RezeptNrComboBox.Items.Count>0)dlg.RezeptNrComboBox.SelectedIndex=0;

				if(dlg.ShowDialog() == DialogResult.OK)
				{
					string szTemp = dlg.progNameTB.Text;
					short nPNr=0;
					if(dlg.RezeptNrComboBox.SelectedIndex >=0)
					{
						// The three-digit text is parsed back to a number, e.g. "007" gives 7.
						nPNr=Convert.ToInt16(dlg.RezeptNrComboBox.Items[dlg.RezeptNrComboBox.SelectedIndex]);
					}//if

					// The KS108 path also reinitialises the editor on the new name and number; the
					// other path only saves under the new name.
					if (m_bKS108Active)
					{
						// neuen Datensatz in DB speichern
						ReadEditorGridKS108();
						SaveKS108ToDatabase(szTemp, nPNr);
						InitProgramEditor(szTemp, oldProgrammer, nPNr);
					}
					else
					{
						// neuen Datensatz in DB speichern
						ReadEditorGrid();
						SaveToDatabase(szTemp);
					}//if

					SetButtonsAndVariables();
				}//if
				bInitDone=true;
			}//try
			catch(Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}//catch
			bInitDone=true;
		}//SaveAsMI_Click

		private void NewMI_Click(object sender, System.EventArgs e)
		{
			if(m_bKS108Active)
			{
				string oldProgrammer = null;

				NewProgram dlg = new NewProgram(m_CultureString);
				// The default name counts existing programs, e.g. 12 programs give "RezeptNr012"
				// when none is selected.
				int n=ProgramComboBox.Items.Count;
				if (ProgramComboBox.SelectedIndex>=0)
					dlg.progNameTB.Text = ProgramComboBox.Items[ProgramComboBox.SelectedIndex].ToString();
				else
					dlg.progNameTB.Text = "RezeptNr"+n.ToString("000");
				dlg.progNameTB.MaxLength=40;
				// The dialog's recipe list is cleared so only the free numbers computed below are
				// offered.
				dlg.RezeptNrComboBox.Items.Clear();
				if(ProgrammerComboBox.SelectedIndex >=0)
				{
					oldProgrammer = (string)ProgrammerComboBox.Items[ProgrammerComboBox.SelectedIndex];
				}//if
				string sTemp;
				for(int i=1;i<1000;i++)
				{
					sTemp=i.ToString("000");
					if(PNrComboBox.FindStringExact(sTemp)==-1)
					{
						dlg.RezeptNrComboBox.Items.Add(sTemp);
					}//if
				}//for
				if(dlg.RezeptNrComboBox.Items.Count>0)dlg.RezeptNrComboBox.SelectedIndex=0;

				if(dlg.ShowDialog() == DialogResult.OK)
				{
					string szTemp = dlg.progNameTB.Text;
					int ProgrammerIndex = -1;
					// Default of 11 segments; a chosen count is stored plus one, e.g. selecting 10
					// also gives 11.
					short nNoSegments = 11;
					short nPNr=0;
					if(dlg.RezeptNrComboBox.SelectedIndex>=0)
					{
						nPNr=Convert.ToInt16(dlg.RezeptNrComboBox.Items[dlg.RezeptNrComboBox.SelectedIndex]);
						// The chosen number is added to PNrComboBox at once; ProgrammerIndex holds
						// its position in that list and is used to select it below.
						PNrComboBox.Items.Add( nPNr.ToString("000") );
						ProgrammerIndex = PNrComboBox.FindStringExact( nPNr.ToString("000") );
					}//if
					if(dlg.NoSegmComboBox.SelectedIndex >=0)
					{
						nNoSegments=(short)(Convert.ToInt16(dlg.NoSegmComboBox.Items[dlg.NoSegmComboBox.SelectedIndex])+1);
					}//if
					// A new program is created only with a non-blank name and a chosen recipe
					// number.
					if (szTemp!=null && szTemp.Trim()!="" && ProgrammerIndex>=0)
					{
						//Programm wird neu angelegt
						if (bCellsChanged)
						{
							if (MessageBox.Show( m_Res.GetString("ASK_SAVEPROG"),
								m_Res.GetString("MSG_SAFETY"), MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
							{
								SaveMI_Click(sender, e);
							}
						}//if
						szTemp=szTemp.Trim();
						// bInitDone stays false from here until the editor has been reinitialised
						// on the new program.
						bInitDone=false;
						ProgramComboBox.Items.Add(szTemp);
						ProgramComboBox.SelectedIndex = ProgramComboBox.Items.Count-1;
						PNrComboBox.SelectedIndex=ProgrammerIndex;
						// Yes saves the current grid contents under the new name and number; No
						// starts from a cleared program with default segments.
						if(MessageBox.Show( m_Res.GetString("ASK_USEPROGRAM"),
							m_Res.GetString("MSG_SAFETY"), MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
						{
							// Automatik mit Programm, aktuell gültige
							// neuen Datensatz in DB speichern
							SaveKS108ToDatabase(szTemp, nPNr);
						}//if
						else
						{
							// Automatik ohne Programm
							// neuen Datensatz in DB speichern
							ClearKS108Program();
							InitDefaultSegments(nNoSegments);
							SaveKS108ToDatabase(szTemp, nPNr);
						}//if
						// Reopens the editor on the new program with the previously selected
						// programmer.
						InitProgramEditor(szTemp, oldProgrammer, nPNr);
						SetButtonsAndVariables();
						bInitDone=true;
					}//if
				}//if
			}
			else
			{
				NewProgram dlg = new NewProgram(m_CultureString);
				int n=ProgramComboBox.Items.Count;
				// Default name from the program count, e.g. 3 programs give "ProgNo003".
				dlg.progNameTB.Text = "ProgNo"+n.ToString("000");

				//*** erst mal alle Sachen, die nichts mehr mit PNr bzw Markenprogramm zu tun haben, entfernen
				dlg.RezeptNrComboBox.Visible=false;
				dlg.labelRezeptNr.Visible=false;
				dlg.label1.Visible=false;
				dlg.label2.Visible=false;
				dlg.NoSegmComboBox.Visible=false;
				//***
				if(dlg.ShowDialog() == DialogResult.OK)
				{
					string szTemp = dlg.progNameTB.Text;

					// A blank name cancels creation silently.
					if(szTemp != null && szTemp.Trim() != "")
					{
						if (bCellsChanged)
						{
							if (MessageBox.Show( m_Res.GetString("ASK_SAVEPROG"),
								m_Res.GetString("MSG_SAFETY"), MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
							{
								SaveMI_Click(sender, e);
							}
						}

						szTemp = szTemp.Trim();
						bInitDone=false;
						ProgramComboBox.Items.Add(szTemp);
						ProgramComboBox.SelectedIndex = ProgramComboBox.Items.Count-1;

						//neuen Datensatz in DB speichern
						ClearProgram();
						SaveToDatabase(szTemp);
						// -1 opens the new program with no recipe number preselected. The programmer is named:
						// with null the first programmer of the list (maybe a KS108) would open.
						InitProgramEditor( szTemp, (string)ProgrammerComboBox.SelectedItem, -1);
						SetButtonsAndVariables();
						bInitDone=true;
					}//if
				}//if
			}//if
		}//NewMI_Click

		private void DeleteProgMI_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The KS108 path confirms and deletes in DeleteProgKS108, then reopens the editor
				// with no program and no recipe number under the same programmer.
				if (m_bKS108Active)
				{
					string oldProgrammer = null;
					if(ProgrammerComboBox.SelectedIndex >=0)
					{
						oldProgrammer = (string)ProgrammerComboBox.Items[ProgrammerComboBox.SelectedIndex];
					}//if
					DeleteProgKS108(e);
					//neuen Datensatz in DB
					bInitDone=false;
					InitProgramEditor(null, oldProgrammer, -1);
					bInitDone=true;
					return;
				}
				string sCaption = m_Res.GetString("MSG_DELETEPROG");
				if(ProgramComboBox.SelectedIndex < 0)
					return;

				string sz = (string)ProgramComboBox.Items[ProgramComboBox.SelectedIndex];
				sz = sz.Trim();
				// A rename removes the old name's rows without asking.
				if(sender == RenameReceipeMI || MessageBox.Show(sCaption, sz, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
					==DialogResult.Yes)
				{
					// Datensatz aus der DB löschen.
					DBFILE ProgramDbFile = new DBFILE();
					// The database location comes from the configured base and data directories.
					ProgramDbFile.FileName = m_ProgramFile;
					ProgramDbFile.Path = m_ProgramPath;
					ProgramDbFile.ExecutingAssembly = Application.ExecutablePath;
					ProgramDbFile.BaseDir = m_ConfigData.CnfData.szBaseDir;
					ProgramDbFile.SubDir = m_ConfigData.CnfData.szDataDir;
					//**** local access only ****
					DatabaseAccess ProgramDb= new DatabaseAccess(ProgramDbFile,false,1,true,m_CultureString,".cdb");
					if (ProgramDb != null)
					{
						DataTable dt = null;
						// Single quotes are doubled to stay inside the SQL literal, e.g. O'Neil
						// becomes 'O''Neil'.
						string sQuery = "SELECT * FROM Spuren WHERE ProgName = '" + sz.Replace("'", "''") + "'";

						if (ProgramDb.GetDataTableForWriting(
							ref dt, sQuery, "Spuren") && dt != null)
						{
							// DataRow.Delete only marks each row as deleted in the table;
							// CloseForWriting is called after all rows are marked.
							foreach(DataRow dr in dt.Rows)
							{
								dr.Delete();
							}//foreach
							ProgramDb.CloseForWriting("Spuren");
						}//if
						// The database is closed whether or not the query returned a table.
						ProgramDb.CloseDB();
					}//if
				}//if
			}//try
			catch(Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}//catch
		}//DeleteProgMi_Click

		private void DeleteProgKS108(System.EventArgs e)
		{
			string sCaption = m_Res.GetString("MSG_DELETEPROG");
			try
			{
				// Deletion needs both a program and a recipe number selected.
				if(ProgramComboBox.SelectedIndex < 0)
					return;
				if(PNrComboBox.SelectedIndex < 0)
					return;
				short nPNr = Convert.ToInt16(PNrComboBox.Items[PNrComboBox.SelectedIndex]);
				string sz = (string)ProgramComboBox.Items[ProgramComboBox.SelectedIndex];
				sz = sz.Trim();
				if(MessageBox.Show(sCaption, sz, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
					==DialogResult.Yes)
				{
					// Datensatz aus der DB löschen.
					DBFILE ProgramDbFile = new DBFILE();
					ProgramDbFile.FileName = m_ProgramFile;
					ProgramDbFile.Path = m_ProgramPath;
					ProgramDbFile.ExecutingAssembly = Application.ExecutablePath;
					ProgramDbFile.BaseDir = m_ConfigData.CnfData.szBaseDir;
					ProgramDbFile.SubDir = m_ConfigData.CnfData.szDataDir;
					//**** local access only ****
					DatabaseAccess ProgramDb= new DatabaseAccess(ProgramDbFile, false,
						1, true, m_CultureString, ".cdb");
					if (ProgramDb != null)
					{
						DataTable dtAnalog = null;
						// Analog and digital rows are deleted with the same name and recipe number
						// filter, one table after the other.
						string sQuery = "SELECT * FROM SpurenKS108Analog WHERE ProgName = '" +
							sz.Replace("'", "''") + "' AND RezeptNr = " + nPNr.ToString();

						if (ProgramDb.GetDataTableForWriting(
							ref dtAnalog, sQuery, "SpurenKS108Analog") && dtAnalog != null)
						{
							foreach(DataRow dr in dtAnalog.Rows)
							{
								dr.Delete();
							}//foreach
							ProgramDb.CloseForWriting("SpurenKS108Analog");
						}//if

						dtAnalog.Dispose();
						dtAnalog = null;
						DataTable dtDigital = null;
						sQuery = "SELECT * FROM SpurenKS108Digital WHERE ProgName = '" +
							sz.Replace("'", "''") + "' AND RezeptNr = " + nPNr.ToString();

						if (ProgramDb.GetDataTableForWriting(
							ref dtDigital, sQuery, "SpurenKS108Digital") && dtDigital != null)
						{
							foreach(DataRow dr in dtDigital.Rows)
							{
								dr.Delete();
							}//foreach
							ProgramDb.CloseForWriting("SpurenKS108Digital");
						}//if
						ProgramDb.CloseDB();
					}//if

					// After the table rows, DeleteRezeptInKS108 is called with the same name and
					// number, only when the user confirmed.
					DeleteRezeptInKS108(sz,nPNr);
				}//if
			}//try
			catch(Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}//catch
		}//DeleteProgKS108

		/// <summary>
		/// Löscht ohne Rückfrage die Programmdaten des gewählten Programms
		/// aus den KS108-Tabellen.
		/// </summary>
		private void DeleteOldKS108Prog()
		{
			// Does the same table deletions as DeleteProgKS108 but without confirmation and
			// without calling DeleteRezeptInKS108.
			try
			{
				if(ProgramComboBox.SelectedIndex < 0 || PNrComboBox.SelectedIndex < 0)
					return;
				short nPNr = Convert.ToInt16(PNrComboBox.Items[PNrComboBox.SelectedIndex]);
				string sz = (string)ProgramComboBox.Items[ProgramComboBox.SelectedIndex];
				sz = sz.Trim();
				// Datensatz aus der DB löschen.
				DBFILE ProgramDbFile = new DBFILE();
				ProgramDbFile.FileName = m_ProgramFile;
				ProgramDbFile.Path = m_ProgramPath;
				ProgramDbFile.ExecutingAssembly = Application.ExecutablePath;
				ProgramDbFile.BaseDir = m_ConfigData.CnfData.szBaseDir;
				ProgramDbFile.SubDir = m_ConfigData.CnfData.szDataDir;
				//**** local access only ****
				DatabaseAccess ProgramDb= new DatabaseAccess(ProgramDbFile, false,
					1, true, m_CultureString, ".cdb");
				if (ProgramDb != null)
				{
					DataTable dtAnalog = null;
					string sQuery = "SELECT * FROM SpurenKS108Analog WHERE ProgName = '" +
						sz.Replace("'", "''") + "' AND RezeptNr = " + nPNr.ToString();

					if (ProgramDb.GetDataTableForWriting(
						ref dtAnalog, sQuery, "SpurenKS108Analog") && dtAnalog != null)
					{
						foreach(DataRow dr in dtAnalog.Rows)
						{
							dr.Delete();
						}//foreach
						ProgramDb.CloseForWriting("SpurenKS108Analog");
					}//if

					dtAnalog.Dispose();
					dtAnalog = null;
					DataTable dtDigital = null;
					sQuery = "SELECT * FROM SpurenKS108Digital WHERE ProgName = '" +
						sz.Replace("'", "''") + "' AND RezeptNr = " + nPNr.ToString();

					if (ProgramDb.GetDataTableForWriting(
						ref dtDigital, sQuery, "SpurenKS108Digital") && dtDigital != null)
					{
						foreach(DataRow dr in dtDigital.Rows)
						{
							dr.Delete();
						}//foreach
						ProgramDb.CloseForWriting("SpurenKS108Digital");
					}//if
					ProgramDb.CloseDB();
				}//if
			}//try
			catch(Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}//catch
		}//DeleteOldKS108Prog()


		/// <summary>
		/// The toolbar buttons below delegate to the matching menu handlers, passing on their own
		/// sender.
		/// </summary>
		private void neuToolStripButton_Click(object sender, System.EventArgs e)
		{
			NewMI_Click(sender, e);
		}

		private void speichernToolStripButton_Click(object sender, System.EventArgs e)
		{
			SaveMI_Click(sender, e);
		}

		private void trashToolStripButton_Click(object sender, System.EventArgs e)
		{
			DeleteProgMI_Click(sender, e);
		}

		private void druckenToolStripButton_Click(object sender, System.EventArgs e)
		{
			PrintMI_Click(sender, e);
		}

		private void pdfToolStripButton_Click(object sender, System.EventArgs e)
		{
			PdfExportMI_Click(sender, e);
		}

		private void ExitMI_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region PageSetup - Print Environment

		private void PrintPreviewMI_Click(object sender, System.EventArgs e)
		{
			try
			{
				// PrepareForPrinting fills the one-element chart and grid arrays; the preview
				// dialog opens only if preparing and drawing both succeed.
				C1.Win.C1Chart.C1Chart[] PrtC1ChartTable = new C1.Win.C1Chart.C1Chart[1];
				C1.Win.C1FlexGrid.C1FlexGrid[] PrtFGDataTable = new C1.Win.C1FlexGrid.C1FlexGrid[1];
				if (PrepareForPrinting( ref PrtC1ChartTable, ref PrtFGDataTable))
				{
					if (m_PrintClass.DrawTheDocument(this,PrtC1ChartTable,false,PrtFGDataTable,true))
					{
						m_PrintClass.ShowDialog(this);
					}
				}
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}
		}//PrintPreviewMI_Click;

		private void PrintMI_Click(object sender, System.EventArgs e)
		{
			try
			{
				C1.Win.C1Chart.C1Chart[] PrtC1ChartTable = new C1.Win.C1Chart.C1Chart[1];
				C1.Win.C1FlexGrid.C1FlexGrid[] PrtFGDataTable = new C1.Win.C1FlexGrid.C1FlexGrid[1];
				if (PrepareForPrinting( ref PrtC1ChartTable, ref PrtFGDataTable))
				{
					// The printer is chosen before drawing, and the chosen settings are copied
					// into m_PrintClass so the document is laid out for that printer.
					if (printDialog1.ShowDialog()==DialogResult.OK)
					{
						m_PrintClass.PrinterSettings=printDialog1.PrinterSettings;
						if (m_PrintClass.DrawTheDocument(this,PrtC1ChartTable,false,PrtFGDataTable,true))
						{
							m_PrintClass.Print();
						}
					}
				}
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}
		}//PrintMI_Click

		private void PrintPageSetupMI_Click(object sender, System.EventArgs e)
		{
			// The dialog edits m_PrintClass's current settings; they are copied back only on OK,
			// so Cancel leaves them unchanged.
			pageSetupDialog1.PageSettings = m_PrintClass.PageSettings;
			pageSetupDialog1.PrinterSettings = m_PrintClass.PrinterSettings;
			pageSetupDialog1.Document = m_PrintClass.Document;
			pageSetupDialog1.EnableMetric = true;
			if (pageSetupDialog1.ShowDialog()==DialogResult.OK)
			{
				m_PrintClass.PageSettings = pageSetupDialog1.PageSettings;
				m_PrintClass.PrinterSettings = pageSetupDialog1.PrinterSettings;
			}
		}//PrintPageSetupMI_Click

		private void PdfExportMI_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Export passes two chart slots, unlike print and preview, which pass one.
				C1.Win.C1Chart.C1Chart[] PrtC1ChartTable = new C1.Win.C1Chart.C1Chart[2];
				C1.Win.C1FlexGrid.C1FlexGrid[] PrtFGDataTable = new C1.Win.C1FlexGrid.C1FlexGrid[1];

				if (PrepareForPrinting( ref PrtC1ChartTable, ref PrtFGDataTable))
				{
					m_PrintClass.CreateProgrammerPdfFile(this,PrtC1ChartTable, PrtFGDataTable);
					// Both chart headers are set invisible after the export.
					c1Chart1.Header.Visible=false;
					c1Chart2.Header.Visible=false;
				}
			}
			catch (Exception ex)
			{
				// PDF errors are logged and shown in a plain message box, while the print handlers
				// use MESSAGE.Exception.
				DebugInfo.AddMessageToLogFile(1,
					"(NI-PED17) Exception: " + ex.Message);
				MessageBox.Show(ex.Message,"Exception",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}//PdfExportMI_Click;
		#endregion

	}//ProgramEditor
}//namespace GALMEVIA

/*
 * Handles recipe transfer to and from the KS 108 controller, plus the form, grid, chart and menu
 * events of the program editor. An upload first writes the recipe as a local key=value text file.
 * In simulation mode that file is copied into the simulation folder as a .prf file. Otherwise it
 * is streamed to the OPC server through one item as a start command, one write per line, and an
 * end command. The recipe lives in two arrays indexed [track, segment], which the grid handlers
 * read back and rebuild after a row is deleted. Chart zoom steps are kept on the ZoomData and
 * ZoomData2 stacks, which the unzoom menu items pop.
 */
namespace GALMEVIA
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using C1.Win.C1Chart;
    using C1.Win.C1FlexGrid;
    using TordeVel;
    using Opc.Da;

	internal partial class ProgramEditor : Form
	{
        #region Form1.cs

        /// <summary>
        /// Parses a number written with either '.' or ',' as the decimal mark, using the current
        /// culture. Under a culture that uses '.', "3,5" becomes "3.5" and then 3.5f; under a
        /// culture that uses ',', "3.5" becomes "3,5".
        /// </summary>
        private float ConvertToSingleValue(string szValue)
        {
            float a = 0.1f;
            // Formats 0.1 as "0.1" or "0,1" and takes the character at index 1, which is the
            // culture's decimal separator.
            string sep = a.ToString("0.0").Substring(1, 1);
            string s;
            if (sep == ".")
                s = szValue.Replace(",", sep);
            else
                s = szValue.Replace(".", sep);
            return (float)Convert.ToSingle(s);
        }

        #endregion

        #region Form1.Designer.cs

        #region Methods

        #region KS 108

        /// <summary>
        /// Builds the controller file name as three-digit recipe number, '_', trimmed program name
        /// and ".prf". For example, 7 and " Bake " give "007_Bake.prf". With no simulation and no
        /// server, nothing happens.
        /// </summary>
        private void DeleteRezeptInKS108(string szProgram, Int16 RezeptNr)
        {
            try
            {
                string szMR = (string)ProgrammerComboBox.Items[ProgrammerComboBox.SelectedIndex];
                string szFileName = RezeptNr.ToString("000") + "_" + szProgram.Trim() + ".prf";
                string path = SpurenKS108.Path.Trim();
                if (simCommMI.Checked)
                {
                    // In simulation the file sits in m_SimulationPath\RecDir, the same place
                    // WriteRezeptToKS108 copies it to.
                    string szDir = m_SimulationPath.Trim() + "\\" + SpurenKS108.RecDir.Trim() + "\\" + szFileName;
                    if (File.Exists(szDir)) File.Delete(szDir);
                }
                else if (m_Server != null)
                {
                    // Remote paths in server commands use '/', while local paths use '\'.
                    string szCmd = "DeleteFile: " + SpurenKS108.RecDir.Trim() + "/" + szFileName;
                    ItemValue[] items = new ItemValue[1];
                    items[0] = new ItemValue();
                    items[0].ItemName = "PELRAVEL_Internals/KS108EngTool_" + m_nIfc.ToString();
                    items[0].ItemPath = null;
                    // The item name, its hash as client handle and the byte-array value follow the
                    // same pattern as the upload commands.
                    items[0].ClientHandle = items[0].ItemName.GetHashCode();
                    items[0].Value = Encoding.Default.GetBytes(szCmd);

                    Opc.IdentifiedResult[] result = m_Server.Write(items);
                    // Success needs a non-null, non-empty result whose first ResultID is S_OK, and
                    // then nothing is shown. Any other outcome shows the error message.
                    if (((result != null) && (0 < result.Length)) && (result[0].ResultID == Opc.ResultID.S_OK))
                    {
                    }
                    else
                    {
                        MessageBox.Show(m_Res.GetString("MSG_CANNOTDELKS108"), m_Res.GetString("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception Exc)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((short)TordeVel.MSGTYPE.ERROR, "(NI-PED20) Exception: " + Exc.Message);
                MessageBox.Show(Exc.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Returns true only after the simulation copy or the whole OPC upload (start, every line,
        /// end) succeeded. It returns false if the user answers No, any step fails, no server is
        /// present, or an exception occurs. The question text has $REZEPT$ replaced by the .prf
        /// name.
        /// </summary>
        private bool WriteRezeptToKS108()
        {
            try
            {
                string szProgram = (string)ProgramComboBox.Items[ProgramComboBox.SelectedIndex];
                string szMR = (string)ProgrammerComboBox.Items[ProgrammerComboBox.SelectedIndex];
                Int16 RezeptNr = Convert.ToInt16(PNrComboBox.Items[PNrComboBox.SelectedIndex]);
                string szFileName = RezeptNr.ToString("000") + "_" + szProgram.Trim() + ".prf";
                string szQuerie = m_Res.GetString("ASK_UPLOADKS108");
                if (simCommMI.Checked) szQuerie = m_Res.GetString("ASK_UPLOADKS108SIM");
                szQuerie = szQuerie.Replace("$REZEPT$", szFileName);
                if (MessageBox.Show(szQuerie, "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // The local copy uses the same base name with ".txt"; the target on the
                    // controller keeps ".prf".
                    szFileName = RezeptNr.ToString("000") + "_" + szProgram.Trim() + ".txt";
                    string path = SpurenKS108.Path.Trim();
                    if (File.Exists(path + "\\" + szFileName)) File.Delete(path + "\\" + szFileName);
                    // The text file is always written to SpurenKS108.Path first; both the
                    // simulation and the server branch send that file.
                    if (!WriteKS108TextRezeptFile(path + "\\" + szFileName)) return false;
                    if (simCommMI.Checked)
                    {
                        string szDir = m_SimulationPath.Trim() + "\\" + SpurenKS108.RecDir.Trim();
                        string szFile = szDir + "\\" + RezeptNr.ToString("000") + "_" + szProgram.Trim() + ".prf";
                        if (!File.Exists(szDir)) Directory.CreateDirectory(szDir);
                        // Overwrites any earlier simulated copy of the same recipe.
                        File.Copy(path + "\\" + szFileName, szFile, true);
                        string szMsg = m_Res.GetString("MSG_UPLOADSIMOK");
                        MessageBox.Show(szMsg, "Upload", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return true;
                    }
                    else if (m_Server != null)
                    {
                        // The whole file is read before the start command, so a read error throws
                        // into the catch before anything is written to the server.
                        string[] fileLines = File.ReadAllLines(path + "\\" + szFileName, Encoding.Default);
						szFileName = RezeptNr.ToString("000") + "_" + szProgram.Trim() + ".prf";

						// Upload protocol on the single engineering item: "StartUploadFile:
						// <RecDir>/<name>", then each line, then "EndUploadFile".
						string szCmd = "StartUploadFile: " + SpurenKS108.RecDir.Trim() + "/" + szFileName;
						ItemValue[] items = new ItemValue[1];
						items[0] = new ItemValue();
						items[0].ItemName = "PELRAVEL_Internals/KS108EngTool_" + m_nIfc.ToString();
						items[0].ItemPath = null;
						items[0].ClientHandle = items[0].ItemName.GetHashCode();
						items[0].Value = Encoding.Default.GetBytes(szCmd);

						Opc.IdentifiedResult[] result = m_Server.Write(items);
						if (((result != null) && (0 < result.Length)) && (result[0].ResultID == Opc.ResultID.S_OK))
						{
							foreach (string line in fileLines)
							{
								// ReadAllLines drops line endings, so "\r\n" is added back to each
								// line. Only Value changes between writes, so the same item array
								// is reused.
								items[0].Value = Encoding.Default.GetBytes(line + "\r\n");
								result = m_Server.Write(items);
								// The first line that is not acknowledged with S_OK stops the
								// upload. No EndUploadFile is sent after that, and the message
								// adds DiagnosticInfo and the ResultID when a result exists.
								if (((result == null) || (result.Length <= 0)) || (result[0].ResultID != Opc.ResultID.S_OK))
								{
									string szErrmsg = m_Res.GetString("MSG_ERRORUPLOADING");
									if ((result != null) && (result.Length > 0))
									{
										if (!string.IsNullOrEmpty(result[0].DiagnosticInfo))
											szErrmsg += "\n\r" + result[0].DiagnosticInfo;
										szErrmsg += "\n\r" + "ResultID= " + result[0].ResultID.ToString();
									}
									MessageBox.Show(szErrmsg, m_Res.GetString("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
									return false;
								}
							}
							items[0].Value = Encoding.Default.GetBytes("EndUploadFile");
							result = m_Server.Write(items);
							// Only an S_OK on the end command counts as a finished upload.
							if (((result == null) || (result.Length <= 0)) || (result[0].ResultID != Opc.ResultID.S_OK))
							{
								string szErrmsg = m_Res.GetString("MSG_ERRORENDUPLOAD");
								if ((result != null) && (result.Length > 0))
								{
									if (!string.IsNullOrEmpty(result[0].DiagnosticInfo))
										szErrmsg += "\n\r" + result[0].DiagnosticInfo;
									szErrmsg += "\n\r" + "ResultID= " + result[0].ResultID.ToString();
								}
								MessageBox.Show(szErrmsg, m_Res.GetString("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return false;
							}
							else
							{
								string szMsg = m_Res.GetString("MSG_UPLOADOK");
								MessageBox.Show(szMsg, "Upload", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								return true;
							}
						}
						else
						{
							string szErrmsg = m_Res.GetString("MSG_ERRORSTARTUPLOAD");
							if ((result != null) && (result.Length > 0))
							{
								if (!string.IsNullOrEmpty(result[0].DiagnosticInfo))
									szErrmsg += "\n\r" + result[0].DiagnosticInfo;
								szErrmsg += "\n\r" + "ResultID= " + result[0].ResultID.ToString();
							}
							MessageBox.Show(szErrmsg, m_Res.GetString("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return false;
						}
					}
					else
					{
						// Neither simulation nor server: the message is shown and the method falls
						// through to return false.
						MessageBox.Show(m_Res.GetString("MSG_NOSERVER"), m_Res.GetString("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
			catch (Exception Exc)
			{
				TordeVel.DebugInfo.AddMessageToLogFile((short)TordeVel.MSGTYPE.ERROR, "(NI-PED21) Exception: " + Exc.Message);
				MessageBox.Show(Exc.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			return false;
		}

		/// <summary>
		/// With a null or empty name the user picks a file in szBaseDir\Export, which is created if
		/// missing; cancelling, or a name of one character or less, returns false. The output is a
		/// sectioned key=value text: ATRACKS, DTRACKS and SEGMENTS first, then per segment [SEGi]
		/// with SEG=name, one [ATRACKn] block per analog track and one [DTRACKn] block per digital
		/// track.
		/// </summary>
		private bool WriteKS108TextRezeptFile(string RezeptFilename)
		{
			try
			{
				if (string.IsNullOrEmpty(RezeptFilename))
				{
					string szProgram = (string)ProgramComboBox.Items[ProgramComboBox.SelectedIndex];
					string szMR = (string)ProgrammerComboBox.Items[ProgrammerComboBox.SelectedIndex];
					Int16 RezeptNr = Convert.ToInt16(PNrComboBox.Items[PNrComboBox.SelectedIndex]);
					SaveFileDialog saveReceipeDlg = new SaveFileDialog();
					saveReceipeDlg.CheckFileExists = false;
					saveReceipeDlg.InitialDirectory = m_ConfigData.CnfData.szBaseDir + @"\Export";
					if (!Directory.Exists(saveReceipeDlg.InitialDirectory))
						Directory.CreateDirectory(saveReceipeDlg.InitialDirectory);
					saveReceipeDlg.RestoreDirectory = true;
					saveReceipeDlg.CheckPathExists = true;
					saveReceipeDlg.DefaultExt = ".txt";
					saveReceipeDlg.Filter = m_Res.GetString("RECEIPEFILES") + " (*.txt)|*.txt";
					saveReceipeDlg.ValidateNames = true;
					saveReceipeDlg.Title = m_Res.GetString("EXPORT_RECEIPE");
					saveReceipeDlg.FileName = RezeptNr.ToString("000") + "_" + szProgram.Trim() + ".txt";
					// A dialog result other than OK, or a name of length 0 or 1 after trimming,
					// leaves without writing anything.
					if (saveReceipeDlg.ShowDialog() == DialogResult.OK
						&& saveReceipeDlg.FileName != null && saveReceipeDlg.FileName.Trim().Length > 1)
						RezeptFilename = saveReceipeDlg.FileName;
					else
						return false;
				}
				if (File.Exists(RezeptFilename)) File.Delete(RezeptFilename);
				StreamWriter sw = new StreamWriter(RezeptFilename, false, Encoding.Default);
				// SEGMENTS counts segments from index 1 upward while analog track 0 has a Type
				// below 8, and stops at the first Type of 8 or more. Segment 0 is not counted.
				// Types [x,1,2,8,1] give 2.
				Int16 segments = 0;
				for (int j = 1; j < m_AnzSegmente; j++)
				{
					if (SegmASpurenKS108[0, j].Type >= 8) break;
					segments++;
				}
				sw.WriteLine("ATRACKS=" + SpurenKS108.AnalogTracks.ToString("0"));
				sw.WriteLine("DTRACKS=" + SpurenKS108.DigitalTracks.ToString("0"));
				sw.WriteLine("SEGMENTS=" + segments.ToString());
				// All m_AnzSegmente segments are written, whatever the SEGMENTS count says.
				for (int i = 0; i < m_AnzSegmente; i++)
				{
					sw.WriteLine("[SEG" + i.ToString("0") + "]");
					sw.WriteLine("SEG=" + SegmASpurenKS108[0, i].Name);
					// The loop bounds come from m_nAnalogeSpuren and m_nDigitaleSpuren, while the
					// header counts come from SpurenKS108. The arrays need at least that many
					// track rows. Section numbers start at 1.
					for (int j = 0; j < m_nAnalogeSpuren; j++)
					{
						sw.WriteLine("[ATRACK" + (j + 1).ToString("0") + "]");
						sw.WriteLine("TYPE=" + SegmASpurenKS108[j, i].Type.ToString("0"));
						double dbValue;
						// Times are divided by 60, so 90 is written as "1.500". Negative times are
						// written as 0.
						if (SegmASpurenKS108[j, i].SegmTime >= 0)
							dbValue = (double)SegmASpurenKS108[j, i].SegmTime / 60.0;
						else
							dbValue = 0.0;
						// For Type 1 and 5 the TIME field carries the absolute value of grad
						// instead of the segment time.
						if (SegmASpurenKS108[j, i].Type == 1 || SegmASpurenKS108[j, i].Type == 5)
							dbValue = Math.Abs(SegmASpurenKS108[j, i].grad);
						// GetStringFromValue forces '.' as the decimal mark, so the file reads the
						// same under any culture.
						sw.WriteLine("TIME=" + GetStringFromValue(dbValue, "0.000"));

						sw.WriteLine("SP=" + GetStringFromValue(SegmASpurenKS108[j, i].SetValue, "0.0"));
						sw.WriteLine("BW=" + GetStringFromValue(SegmASpurenKS108[j, i].BandW, "0.0"));
					}
					for (int j = 0; j < m_nDigitaleSpuren; j++)
					{
						sw.WriteLine("[DTRACK" + (j + 1).ToString("0") + "]");
						// COUT is written as a whole number with no decimal places.
						sw.WriteLine("COUT=" + SegmDSpurenKS108[j, i].SetValue.ToString("0"));
						double dbValue;
						if (SegmDSpurenKS108[j, i].DTime >= 0)
							dbValue = (double)SegmDSpurenKS108[j, i].DTime / 60.0;
						else
							dbValue = 0.0;
						sw.WriteLine("DTIME=" + GetStringFromValue(dbValue, "0.000"));
						if (SegmDSpurenKS108[j, i].OTime >= 0)
							dbValue = (double)SegmDSpurenKS108[j, i].OTime / 60.0;
						else
							dbValue = 0.0;
						sw.WriteLine("OTIME=" + GetStringFromValue(dbValue, "0.000"));
					}
				}
				sw.Flush();
				sw.Close();
				return true;
			}
			catch (Exception Exc)
			{
				TordeVel.DebugInfo.AddMessageToLogFile((short)TordeVel.MSGTYPE.ERROR, "(NI-PED22) Exception: " + Exc.Message);
				MessageBox.Show(Exc.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			return false;
		}

		/// <summary>
		/// Formats with the current culture, then turns ',' into '.'. For example, 1.5 with "0.000"
		/// under a comma culture gives "1,500" and then "1.500".
		/// </summary>
		private string GetStringFromValue(double val, string szFormat)
		{
			string szOut = val.ToString(szFormat);
			
			string szFinal = szOut.Replace(",", ".");
			return szFinal;
		}
		/// <summary>
		/// Rounds val to a number of decimals derived from log10(space). If space is 100 or more: 0
		/// places. From about 3.16 (10^0.5) up to 100: 1 place. From 1 up to 3.16: 2 places. Below
		/// 1, the place count is floor(|log10|): 0.05 gives 1, 0.001 gives 3, 0.5 gives 0. A space
		/// of zero or less gives NaN or -infinity and uses 1 place. The result uses the current
		/// culture's separator.
		/// </summary>
		private string GetStringFromValue(double space, double val)
		{
			double Value;
			int DecimalPlaces = 0;
			try
			{
				Value = Math.Log10(space);
				if (double.IsNaN(Value) || Value == double.NegativeInfinity ||
						Value == double.PositiveInfinity)
					DecimalPlaces = 1;
				else if (Value >= 0)
				{
					if (Value >= 2)
						DecimalPlaces = 0;
					else if (Value >= 0.5)
						DecimalPlaces = 1;
					else
						DecimalPlaces = 2;
				}
				else
				{
					Value = Math.Abs(Value);
					Value = Math.Floor(Value);
					DecimalPlaces = Convert.ToInt32(Value);
				}
				// Math.Round rejects more than 15 digits, so a space such as 1e-20 (20 places)
				// throws. It then falls back to the "0.0" format below.
				Value = Math.Round(val, DecimalPlaces);
				return Value.ToString();
			}
			catch { }
			return val.ToString("0.0");
		}

		/// <summary>
		/// Resizes both track arrays to the new dimensions. Entries at indices valid in both the
		/// old and new sizes are kept, and new positions hold the default value of the element
		/// type. A negative size throws and is reported through MESSAGE.Exception, leaving the
		/// arrays unchanged.
		/// </summary>
		private void ChangeSizeSpurenKS108(Int16 AnzSpurenA, Int16 AnzSpurenD, Int16 AnzSegmente)
		{
			try
			{
				SEGMENTKS108ANALOG[,] tmpAnalog = new SEGMENTKS108ANALOG[AnzSpurenA, AnzSegmente];
				SEGMENTKS108DIGITAL[,] tmpDigit = new SEGMENTKS108DIGITAL[AnzSpurenD, AnzSegmente];
				int ca = SegmASpurenKS108.GetLength(0);
				// The segment bound for the digital copy is also taken from the analog array, so
				// both arrays are expected to share one segment count.
				int cs = SegmASpurenKS108.GetLength(1);
				for (int i = 0; (i < AnzSpurenA && i < ca); i++)
				{
					for (int j = 0; (j < AnzSegmente && j < cs); j++)
					{
						tmpAnalog[i, j] = SegmASpurenKS108[i, j];
					}
				}
				ca = SegmDSpurenKS108.GetLength(0);
				for (int i = 0; (i < AnzSpurenD && i < ca); i++)
				{
					for (int j = 0; (j < AnzSegmente && j < cs); j++)
					{
						tmpDigit[i, j] = SegmDSpurenKS108[i, j];
					}
				}
				// The data passes through the temporary arrays, so the fields are only replaced
				// after the copy into the new size has finished.
				SegmASpurenKS108 = new SEGMENTKS108ANALOG[AnzSpurenA, AnzSegmente];
				SegmDSpurenKS108 = new SEGMENTKS108DIGITAL[AnzSpurenD, AnzSegmente];
				for (int i = 0; i < AnzSpurenA; i++)
				{
					for (int j = 0; j < AnzSegmente; j++)
					{
						SegmASpurenKS108[i, j] = tmpAnalog[i, j];
					}
				}
				for (int i = 0; i < AnzSpurenD; i++)
				{
					for (int j = 0; j < AnzSegmente; j++)
					{
						SegmDSpurenKS108[i, j] = tmpDigit[i, j];
					}
				}
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}
		}

		#endregion KS 108

		private void ProgramEditor_Load(object sender, EventArgs e)
		{
		}

		private void ProgramEditor_ResizeEnd(object sender, EventArgs e)
		{
		}
		private void ProgramEditor_Resize(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Fits the grid into the top panel. Its height is 20 plus all row heights, and it gets 10
		/// more when the panel is taller. It is shrunk to the panel when it would run past the
		/// bottom. Exceptions are ignored.
		/// </summary>
		private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
		{
			try
			{
				int Lheight = 20;
				int j;
				int Lwidth = 0;
				for (j = 0; j < c1FG.Rows.Count; j++)
				{
					Lheight += c1FG.Rows[j].HeightDisplay;
				}
				if (splitContainer1.Panel1.Height > Lheight + c1FG.Top)
					c1FG.Height = Lheight + 10;
				else if (splitContainer1.Panel1.Height < c1FG.Height + c1FG.Top)
					c1FG.Height = splitContainer1.Panel1.Height - c1FG.Top;

				// The width is the sum of visible column widths plus 10 and is set only when the
				// panel is wider. The grid is then centred: a panel of 800 and columns of 600 give
				// width 610 and Left 95. A grid wider than the panel gets a negative Left.
				for (j = 0; j < c1FG.Cols.Count; j++)
				{
					if (c1FG.Cols[j].Visible)
						Lwidth += c1FG.Cols[j].WidthDisplay;
				}
				Lwidth += 10;
				if (splitContainer1.Panel1.Width > Lwidth)
					c1FG.Width = Lwidth;
				Lwidth = splitContainer1.Panel1.Width - Lwidth;
				c1FG.Left = Lwidth / 2;
			}
			catch { }
		}

		private void ComWaitPN_DoubleClick(object sender, EventArgs e)
		{

			ShowCommStatus();
		}

		/// <summary>
		/// The menu item runs the toolbar button's handler, so both act the same.
		/// </summary>
		private void UploadMI_Click(object sender, EventArgs e)
		{
			uploadtoolStripButton_Click(sender, e);
		}

		private void DownloadMI_Click(object sender, EventArgs e)
		{
			downloadtoolStripButton_Click(sender, e);
		}

		/// <summary>
		/// The header rows and the start segment (rows 0 to 2) are never deleted; any other row
		/// delete is cancelled unless the user confirms.
		/// </summary>
		private void c1FG_BeforeDeleteRow(object sender, RowColEventArgs e)
		{
			if (e.Row <= 2)
			{
				e.Cancel = true;
				return;
			}
			string question = m_Res.GetString("MSG_DELETESEGM");
			string title = m_Res.GetString("MSG_SAFETY");
			// Yes leaves e.Cancel unset, so the row is deleted.
			if (MessageBox.Show(question, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				
			}
			else
			{
				e.Cancel = true;
			}
		}

		private void c1FG_AfterDeleteRow(object sender, RowColEventArgs e)
		{
			// The segment count never drops below zero. The grid is then read back and redrawn,
			// rebuilding its layout only in KS 108 mode.
			if (m_AnzSegmente > 0) m_AnzSegmente--;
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
		}

		private void ExportTxtReceipeMI_Click(object sender, EventArgs e)
		{
			// Outside KS 108 mode this does nothing. The null name makes WriteKS108TextRezeptFile
			// ask for a file.
			if (m_bKS108Active) WriteKS108TextRezeptFile(null);
		}

		private void ImportTxtReceipeMI_Click(object sender, EventArgs e)
		{
			if (m_bKS108Active)
			{
				// The result of ParseRezeptFile is not checked; the grid and diagram are rebuilt
				// in any case.
				ParseRezeptFile(null);
				MakeEditorGridKS108();
				FillEditorGridKS108();
				MakeProgLineDiagramKS108();
			}
		}

		/// <summary>
		/// When the user picks a project, it is marked active in the configuration file, the file
		/// is updated and the editor reopens. If the configuration cannot be opened, nothing
		/// changes.
		/// </summary>
		private void SelectProjectMI_Click(object sender, EventArgs e)
		{
			ProjectSelection Project = new ProjectSelection(m_CultureString, SoftwareType);
			string projName = Project.GetProjectName(m_ConfigData.CnfData.szName);
			if (projName != null)
			{
				ProgramConfig cfgData = new ProgramConfig();
				if (cfgData.Open(MSIFILES.CONFIG(SoftwareType)))
				{
					cfgData.SetProjectAsActive(projName);
					cfgData.Update();
					ReopenProgram();
				}
			}
		}

		/// <summary>
		/// Disconnects, waits 5 seconds on the UI thread, then reinitialises with the start
		/// arguments. The catch does not rethrow, so the cursor is restored after an error too.
		/// </summary>
		private void ReopenProgram()
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				OnDisconnect(0);
				HighResClock.Sleep(5000);

				InitProgramEditor(m_ARGS.Args);
			}
			catch (Exception Exc)
			{
				MESSAGE.Exception(Exc.Message);
			}
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Stops the status timer, logs the termination and disconnects
		/// </summary>
		private void StopAndDisconnect()
		{
			statusTimer.Enabled = false;
			bStopTimer = true;
			TordeVel.DebugInfo.AddMessageToLogFile((short)TordeVel.MSGTYPE.INFO, m_Res.GetString("BLUEEDIT_TERMINATED"));

			OnDisconnect(0);
		}

		/// <summary>
		/// The save question comes before the close confirmation, so the program can be saved even
		/// when the user then cancels closing. Only a Yes to the second question stops the timer
		/// and disconnects.
		/// </summary>
		private void ProgramEditor_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (bCellsChanged && 
			    MessageBox.Show(m_Res.GetString("ASK_SAVEPROG"), 
			                    m_Res.GetString("MSG_SAFETY"), 
			                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			    SaveMI_Click(sender, e);

			if (SicherheitsAbfrage("MSG_DOCLOSING1") == DialogResult.No)
			   	e.Cancel = true;
		   	else
		   		StopAndDisconnect();
		}

		/// <summary>
		/// Shows the resource text for szResourceString with the MSG_SECUREINFO title and returns
		/// Yes or No.
		/// </summary>
		private DialogResult SicherheitsAbfrage(string szResourceString)
		{
			string dbQuest = m_Res.GetString(szResourceString);
			string dbSecure = m_Res.GetString("MSG_SECUREINFO");
			DialogResult rc = MessageBox.Show(dbQuest, dbSecure, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			return rc;
		}

		private void devCommMI_Click(object sender, EventArgs e)
		{
			
		}

		private void simCommMI_Click(object sender, EventArgs e)
		{
		}

		private void propsMI_Click(object sender, EventArgs e)
		{
			SettingsBlueEdit sbe = new SettingsBlueEdit(m_CultureString, m_ConfigData, m_Res);
			if (sbe.ShowDialog() == DialogResult.OK)
			{
				// This folder is the simulation root used by the upload and delete methods when
				// simulation is checked.
				m_SimulationPath = sbe.dirTB.Text;
			}
		}
		
		/// <summary>
		/// Checking one communication mode unchecks the other and swaps the toolbar buttons.
		/// Setting the other item to false re-enters its handler, which does nothing for the
		/// unchecked state.
		/// </summary>
		private void devCommMI_CheckedChanged(object sender, EventArgs e)
		{
			if (devCommMI.Checked)
			{
				toolStripButtonDev.Visible = true;
				toolStripButtonSim.Visible = false;
				simCommMI.Checked = false;
			}
		}

		private void simCommMI_CheckedChanged(object sender, EventArgs e)
		{
			if (simCommMI.Checked)
			{
				toolStripButtonDev.Visible = false;
				toolStripButtonSim.Visible = true;
				devCommMI.Checked = false;
			}
		}

		/// <summary>
		/// Pushes the axis ranges c1Chart1 holds when the event runs onto ZoomData. After the push
		/// the count is at least 1, so single unzoom is always enabled, and unzoom-all from the
		/// second entry on. Value label 0 then moves to the new left edge e.MinX.
		/// </summary>
		private void c1Chart1_Transform(object sender, TransformEventArgs e)
		{
			ZOOM chartZoom = new ZOOM();
			chartZoom.MinX = c1Chart1.ChartArea.AxisX.Min;
			chartZoom.MaxX = c1Chart1.ChartArea.AxisX.Max;
			chartZoom.MinY = c1Chart1.ChartArea.AxisY.Min;
			chartZoom.MaxY = c1Chart1.ChartArea.AxisY.Max;
			chartZoom.MinY2 = c1Chart1.ChartArea.AxisY2.Min;
			chartZoom.MaxY2 = c1Chart1.ChartArea.AxisY2.Max;
			
			ZoomData.Add(chartZoom);
            if (ZoomData.Count > 0)
                Unzoom1MI.Enabled = true;
            else
                Unzoom1MI.Enabled = false;

            if (ZoomData.Count > 1)
                UnzoomAllMI.Enabled = true;
            else
                UnzoomAllMI.Enabled = false;
            C1.Win.C1Chart.Area a = c1Chart1.ChartArea;
			a.AxisX.ValueLabels[0].Text = "";
			a.AxisX.ValueLabels[0].NumericValue = e.MinX;
		}

		/// <summary>
		/// Pops the newest entry of each stack and restores it on its chart. An entry that is not a
		/// ZOOM is neither applied nor removed. The menu states end up set by the last stack
		/// handled, and a count of 1 leaves UnzoomAllMI as it was.
		/// </summary>
		private void Unzoom1MI_Click(object sender, EventArgs e)
		{
			if (ZoomData.Count > 0 
			     && ZoomData[ZoomData.Count - 1].GetType() == typeof(ZOOM))
			{
				ZOOM chartZoom = (ZOOM)ZoomData[ZoomData.Count - 1];
				c1Chart1.ChartArea.AxisX.Min = chartZoom.MinX;
				c1Chart1.ChartArea.AxisX.Max = chartZoom.MaxX;
				c1Chart1.ChartArea.AxisY.Min = chartZoom.MinY;
				c1Chart1.ChartArea.AxisY.Max = chartZoom.MaxY;
				c1Chart1.ChartArea.AxisY2.Min = chartZoom.MinY2;
				c1Chart1.ChartArea.AxisY2.Max = chartZoom.MaxY2;
				c1Chart1.ChartArea.AxisX.ValueLabels[0].Text = "";
				c1Chart1.ChartArea.AxisX.ValueLabels[0].NumericValue = chartZoom.MinX;
				ZoomData.RemoveAt(ZoomData.Count - 1);
				if (ZoomData.Count <= 0)
				{
					Unzoom1MI.Enabled = false;
					UnzoomAllMI.Enabled = false;
				}
				else if (ZoomData.Count == 1)
				{
					Unzoom1MI.Enabled = true;
				}
				else if (ZoomData.Count > 1)
				{
					Unzoom1MI.Enabled = true;
					UnzoomAllMI.Enabled = true;
				}
			}
			if (ZoomData2.Count > 0 
			     && ZoomData2[ZoomData2.Count - 1].GetType() == typeof(ZOOM))
			{
				ZOOM chartZoom = (ZOOM)ZoomData2[ZoomData2.Count - 1];
				c1Chart2.ChartArea.AxisX.Min = chartZoom.MinX;
				c1Chart2.ChartArea.AxisX.Max = chartZoom.MaxX;
				c1Chart2.ChartArea.AxisY.Min = chartZoom.MinY;
				c1Chart2.ChartArea.AxisY.Max = chartZoom.MaxY;
				c1Chart2.ChartArea.AxisY2.Min = chartZoom.MinY2;
				c1Chart2.ChartArea.AxisY2.Max = chartZoom.MaxY2;
				c1Chart2.ChartArea.AxisX.ValueLabels[0].Text = "";
				c1Chart2.ChartArea.AxisX.ValueLabels[0].NumericValue = chartZoom.MinX;
				ZoomData2.RemoveAt(ZoomData2.Count - 1);
				if (ZoomData2.Count <= 0)
				{
					Unzoom1MI.Enabled = false;
					UnzoomAllMI.Enabled = false;
				}
				else if (ZoomData2.Count == 1)
				{
					Unzoom1MI.Enabled = true;
				}
				else if (ZoomData2.Count > 1)
				{
					Unzoom1MI.Enabled = true;
					UnzoomAllMI.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Applies entries from newest to oldest, so the chart ends on entry 0, the ranges recorded
		/// first. Entries A, B and C are applied as C, B, A. Both stacks are then cleared.
		/// </summary>
		private void UnzoomAllMI_Click(object sender, EventArgs e)
		{
			for (int i = ZoomData.Count - 1; i >= 0; i--)
			{
				if (ZoomData.Count > 0 
					 && ZoomData[i].GetType() == typeof(ZOOM))
				{
					ZOOM chartZoom = (ZOOM)ZoomData[i];
					c1Chart1.ChartArea.AxisX.Min = chartZoom.MinX;
					c1Chart1.ChartArea.AxisX.Max = chartZoom.MaxX;
					c1Chart1.ChartArea.AxisY.Min = chartZoom.MinY;
					c1Chart1.ChartArea.AxisY.Max = chartZoom.MaxY;
					c1Chart1.ChartArea.AxisY2.Min = chartZoom.MinY2;
					c1Chart1.ChartArea.AxisY2.Max = chartZoom.MaxY2;
					c1Chart1.ChartArea.AxisX.ValueLabels[0].Text = "";
					c1Chart1.ChartArea.AxisX.ValueLabels[0].NumericValue = chartZoom.MinX;
				}
			}
			if (ZoomData.Count > 0)
				ZoomData.Clear();
			for (int i = ZoomData2.Count - 1; i >= 0; i--)
			{
				if (ZoomData2.Count > 0 
					 && ZoomData2[i].GetType() == typeof(ZOOM))
				{
					ZOOM chartZoom = (ZOOM)ZoomData2[i];
					c1Chart2.ChartArea.AxisX.Min = chartZoom.MinX;
					c1Chart2.ChartArea.AxisX.Max = chartZoom.MaxX;
					c1Chart2.ChartArea.AxisY.Min = chartZoom.MinY;
					c1Chart2.ChartArea.AxisY.Max = chartZoom.MaxY;
					c1Chart2.ChartArea.AxisY2.Min = chartZoom.MinY2;
					c1Chart2.ChartArea.AxisY2.Max = chartZoom.MaxY2;
					c1Chart2.ChartArea.AxisX.ValueLabels[0].Text = "";
					c1Chart2.ChartArea.AxisX.ValueLabels[0].NumericValue = chartZoom.MinX;
				}
			}
			if (ZoomData2.Count > 0)
				ZoomData2.Clear();
			Unzoom1MI.Enabled = false;
			UnzoomAllMI.Enabled = false;
		}

		/// <summary>
		/// Moves value label 0 of each chart back to the left edge of its X axis.
		/// </summary>
		private void ResetLineMI_Click(object sender, EventArgs e)
		{
			{
				C1.Win.C1Chart.Area a = c1Chart1.ChartArea;
				a.AxisX.ValueLabels[0].Text = "";
				a.AxisX.ValueLabels[0].NumericValue = c1Chart1.ChartArea.AxisX.Min;
			}
			{
				C1.Win.C1Chart.Area a = c1Chart2.ChartArea;
				a.AxisX.ValueLabels[0].Text = "";
				a.AxisX.ValueLabels[0].NumericValue = c1Chart2.ChartArea.AxisX.Min;
			}
		}

		private void ShowPropMI_Click(object sender, EventArgs e)
		{
		}

		private void DontShowPropMI_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The grid is read before the old program is deleted, so unsaved edits go into the
		/// renamed copy. A non-numeric recipe number throws in Convert.ToInt16 and ends up
		/// in the catch.
		/// </summary>
		private void RenameReceipeMI_Click(object sender, EventArgs e)
		{
			try
			{
				if (ProgramComboBox.SelectedIndex < 0) return;
				NewNameForm Dlg = new NewNameForm(m_CultureString);
				Dlg.OldNameTB.Text = (string)ProgramComboBox.Items[ProgramComboBox.SelectedIndex];
				Dlg.RezeptNrTB.Text = (string)PNrComboBox.Items[PNrComboBox.SelectedIndex];
				if (Dlg.ShowDialog() == DialogResult.OK)
				{
					string szNewName = Dlg.newNameTB.Text;
					Int16 szNewRezept = Convert.ToInt16(Dlg.RezeptNrTB.Text);
					if (!string.IsNullOrEmpty(szNewName))
					{
						// bInitDone stays false while the program is rebuilt and is set true again
						// even when the new name is empty.
						bInitDone = false;
						string szMR = (string)ProgrammerComboBox.Items[ProgrammerComboBox.SelectedIndex];
						if (m_bKS108Active)
						{
							ReadEditorGridKS108();
							DeleteOldKS108Prog();
							SaveKS108ToDatabase(szNewName, szNewRezept);
							// Both branches reopen the editor with the new name, the same
							// programmer and the new recipe number.
							InitProgramEditor(szNewName, szMR, szNewRezept);
						}
						else
						{
							ReadEditorGrid();
							// The delete handler is called with RenameReceipeMI as sender.
							DeleteProgMI_Click(RenameReceipeMI, e);
							SaveToDatabase(szNewName);
							InitProgramEditor(szNewName, szMR, szNewRezept);
						}
						SetButtonsAndVariables();
					}
					bInitDone = true;
				}
			}
			catch (Exception Exc)
			{
				MESSAGE.Exception(Exc.Message);
			}
		}

		#endregion

		#endregion
	}
}

/*
 * Moves the editor's recipe program between the form and the controllers over an OPC DA server,
 * and handles the form events that start and guard those transfers. On download, program number
 * nPNr is sent track by track through ReadWriteKSx in blocks of ten segments, taken from
 * SegmASpuren and SegmDSpuren; upload reads the same blocks back into those arrays and then
 * rebuilds the grid and diagram. In both arrays, index 0 holds the start value, marked with
 * SegmTime -32000, and indices from 1 up hold the segments. When m_bKS108Active is set, transfer
 * and printing go through separate KS108 routines instead. The combo box handlers clear bInitDone
 * while InitProgramEditor repopulates the form, so the selection events it raises are ignored.
 */
using C1.Win.C1Chart;
using C1.Win.C1FlexGrid;
using Opc;
using Convert = System.Convert;
using Opc.Cpx;
using Opc.Da;
using TordeVel;
using System;
using System.Data;
using System.Net;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace GALMEVIA
{
    internal partial class ProgramEditor : Form
    {

        /// <summary>
        /// In KS108 mode, splits c1FG into one print grid per analog track and one per pair of
        /// digital tracks, titles both charts and returns true so the caller can print them.
        /// Otherwise it writes a PDF straight away from the whole grid and returns false. An
        /// exception also gives false, and then charts may already be allocated while c1Tmp is left
        /// as passed in.
        /// </summary>
        private bool PrepareForPrinting(ref C1Chart[] charts, ref C1FlexGrid[] c1Tmp)
        {
            try
            {
                charts = new C1Chart[2];

                short nPNr = 0;
                string s = "Rezept";
                // With no program selected, SelectedIndex is -1 and indexing Items throws; the
                // catch below logs the error and shows it.
                string programm = (string)ProgramComboBox.Items[ProgramComboBox.SelectedIndex];
                
                if ( m_bKS108Active ) 
                {
                    // Digital tracks share a grid two at a time, so the count rounds their half
                    // up: 3 analog and 5 digital tracks give 3 + ceil(2.5) = 6 grids.
                    int analogSpuren = m_nAnalogeSpuren + (int)Math.Ceiling((double)((float)m_nDigitaleSpuren / 2f));

                    int i = 0;
                    nPNr = Convert.ToInt16( PNrComboBox.Items[PNrComboBox.SelectedIndex] );
                    s = nPNr.ToString("000") + "_" + programm.Trim();

                    c1Tmp = new C1FlexGrid[analogSpuren];

                    int r;
                    int c;

                    // Each analog grid gets the three leading columns of c1FG and then that
                    // track's five columns, 8 in all; here i equals r, so track 1 takes source
                    // columns 8 to 12.
                    for (r = 0; r < m_nAnalogeSpuren; r++)
                    {
                        c1Tmp[i] = new C1FlexGrid();
                        c1Tmp[i].Rows.Count = c1FG.Rows.Count;
                        c1Tmp[i].Cols.Count = 8;

                        c1Tmp[i].Rows[0].AllowMerging = true;

                        int r_Tmp;
                        for (r_Tmp = 0; r_Tmp < c1FG.Rows.Count; r_Tmp++)
                        {
                            int c_Tmp = 0;
                            // The bound on Cols.Count keeps a grid with fewer than three columns
                            // from being read out of range.
                            for (c = 0; c < 3 && c < c1FG.Cols.Count; c++)
                            {
                                C1.Win.C1FlexGrid.CellRange range = c1FG.GetCellRange(r_Tmp, c);
                                c1Tmp[i].SetCellStyle(r_Tmp, c_Tmp, range.Style);
                                // c_Tmp advances through the target grid on its own, so source
                                // column c and target column c_Tmp need not match.
                                c1Tmp[i][r_Tmp, c_Tmp++] = c1FG[r_Tmp, c];
                            }
                            int c_tMin = 3 + i * 5;
                            for (c = c_tMin; c_Tmp < 8 && (c < c_tMin + 5 && c < c1FG.Cols.Count); c++)
                            {
                                CellRange range;
                                range = c1FG.GetCellRange(r_Tmp, c);
                                c1Tmp[i].SetCellStyle(r_Tmp, c_Tmp, range.Style);
                                if (r_Tmp == 0)
                                    c1Tmp[i][r_Tmp, c_Tmp++] = c1FG[r_Tmp, c];
                                else
                                    c1Tmp[i][r_Tmp, c_Tmp++] = c1FG[r_Tmp, c];
                            }
                        }
                        // Columns are sized only after every row is filled, so the widths fit all
                        // copied values.
                        c1Tmp[i].AutoSizeCols();
                        i++;
                    }

                    // r steps by two, so each grid covers digital tracks r and r + 1 in 10
                    // columns: three leading columns, source column 4, and then six track columns.
                    for (r = 0; r < m_nDigitaleSpuren; r += 2)
                    {
                        c1Tmp[i] = new C1FlexGrid();
                        c1Tmp[i].Rows.Count = c1FG.Rows.Count;
                        c1Tmp[i].Cols.Count = 10;

                        c1Tmp[i].Rows[0].AllowMerging = true;

                        int r_Tmp;
                        for (r_Tmp = 0; r_Tmp < c1FG.Rows.Count; r_Tmp++)
                        {
                            int c_Tmp = 0;
                            for (c = 0; c < 3 && c < c1FG.Cols.Count; c++)
                            {
                                CellRange range;
                                range = c1FG.GetCellRange(r_Tmp, c);
                                c1Tmp[i].SetCellStyle(r_Tmp, c_Tmp, range.Style);
                                c1Tmp[i][r_Tmp, c_Tmp++] = c1FG[r_Tmp, c];
                            }
                            CellRange range1;
                            // Source column 4 is copied into every data row, but its header cell
                            // is replaced by three spaces.
                            range1 = c1FG.GetCellRange(r_Tmp, 4);
                            c1Tmp[i].SetCellStyle(r_Tmp, c_Tmp, range1.Style);
                            if (r_Tmp > 0)
                                c1Tmp[i][r_Tmp, c_Tmp++] = c1FG[r_Tmp, 4];
                            else
                                c1Tmp[i][r_Tmp, c_Tmp++] = "   ";

                            // The digital columns start after all analog columns, three per track:
                            // with 2 analog tracks and r = 2, they begin at 3 + 10 + 6 = 19 and
                            // run to 24.
                            int c_tMin = 3 + m_nAnalogeSpuren * 5 + r * 3;
                            for (c = c_tMin; c_Tmp < 10 && (c < c_tMin + 6 && c < c1FG.Cols.Count); c++)
                            {
                                CellRange range;
                                range = c1FG.GetCellRange(r_Tmp, c);
                                c1Tmp[i].SetCellStyle(r_Tmp, c_Tmp, range.Style);
                                if (r_Tmp == 0)
                                    c1Tmp[i][r_Tmp, c_Tmp++] = c1FG[r_Tmp, c];
                                else
                                {
                                    // Check box cells are written as the text "True" or "False",
                                    // because the target cell gets only a value and no check
                                    // state.
                                    if( c1FG.GetCellCheck( r_Tmp, c ) == CheckEnum.None )
                                        c1Tmp[i][r_Tmp, c_Tmp++] = c1FG[r_Tmp, c];
                                    else
                                    {
                                        bool bCheck;
                                        bCheck = (c1FG.GetCellCheck(r_Tmp, c) == CheckEnum.Checked ? true : false);
                                        c1Tmp[i][r_Tmp, c_Tmp++] = bCheck.ToString();

                                    }
                                }
                            }
                        }
                        c1Tmp[i].AutoSizeCols();
                        i++;
                    }

                    // The header is the program number in three digits joined to the trimmed name,
                    // so number 7 and "Ramp " give "007_Ramp".
                    c1Chart1.Header.Text = s;
                    c1Chart1.Header.Compass = CompassEnum.North;
                    c1Chart1.Header.Visible = true;
                    c1Chart2.Header.Text = s;
                    c1Chart2.Header.Compass = CompassEnum.North;
                    c1Chart2.Header.Visible = true;

                    charts[0] = c1Chart1;
                    charts[1] = c1Chart2;
                    return true;
                }
                else
                {
                    // Outside KS108 mode the live editor grid itself is passed to the PDF writer,
                    // and control falls through to return false.
                    C1FlexGrid[] CF1Tmp = new C1FlexGrid[1];
                    charts[0] = c1Chart1;
                    charts[1] = c1Chart2;
                    CF1Tmp[0] = c1FG;
                    m_PrintClass.CreatePdfFile(this, charts, false, CF1Tmp);
                }
            }
            catch (Exception di)
            {
                // The error is logged with its code and shown to the user, and then the method
                // returns false.
                TordeVel.DebugInfo.AddMessageToLogFile((int)1, "(NI-PED17) Exception: " + di.Message);
                MessageBox.Show(di.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return false;
        }

        /// <summary>
        /// Sends the edited program to the device. In KS108 mode the whole recipe goes through
        /// WriteRezeptToKS108. Otherwise the user confirms the selected program number, which is 1
        /// when none is chosen, and then analog and then digital tracks are written.
        /// </summary>
        private void downloadtoolStripButton_Click(object sender, EventArgs e)
        {
            if (m_bKS108Active) 
            {
                WriteRezeptToKS108();
            }
            else
            {
                short nPNr = 1;
                object obj = null;
                if (PNrComboBox.SelectedIndex >= 0)
                    obj = PNrComboBox.Items[PNrComboBox.SelectedIndex];
                if (obj != null)
                    nPNr = Convert.ToInt16( obj );

                string sText = m_Res.GetString( "ASK_DOWNLOAD" );
                // The resource text carries the placeholder &POS&, which is replaced here by the
                // program number.
                sText = sText.Replace( "&POS&", nPNr.ToString() );
                if (MessageBox.Show( sText, "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // The wait cursor spans both writes; the int results of the two writes are not
                    // checked here.
                    this.Cursor = Cursors.WaitCursor;

                    WriteAnalogTracks( nPNr );
                    WriteDigitalTracks( nPNr );

                    this.Cursor = Cursors.Default;
                }
            }

        }

        /// <summary>
        /// Loads the program from the device into the editor. Unsaved edits are offered for saving
        /// first, because the read overwrites the segment arrays and the grid.
        /// </summary>
        private void uploadtoolStripButton_Click(object sender, EventArgs e)
        {
            if (bCellsChanged && MessageBox.Show(m_Res.GetString("ASK_SAVEPROG"), m_Res.GetString("MSG_SAFETY"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    SaveMI_Click(sender, e);

            if (m_bKS108Active)
            {
                ReadRezeptFromKS108();
                // The grid is rebuilt before it is filled, so its layout matches the recipe that
                // was just read.
                MakeEditorGridKS108();
                FillEditorGridKS108();
                MakeProgLineDiagramKS108();
            }
            else
            {
                //Pos
                short nPNr = 1;
                object obj = null;
                if (PNrComboBox.SelectedIndex >= 0)
                    obj = PNrComboBox.Items[PNrComboBox.SelectedIndex];
                if ( obj != null )
                    nPNr = Convert.ToInt16( obj );

                string sText = m_Res.GetString("ASK_UPLOAD");
                sText = sText.Replace("&POS&", nPNr.ToString());
                if (MessageBox.Show(sText, "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // The grid is built before reading; if a read fails, the grid stays built but
                    // unfilled.
                    MakeEditorGrid();

                    // The && short-circuits, so digital tracks are read only when every analog
                    // read returned 0, and the grid and diagram are refreshed only when both
                    // succeed.
                    if (ReadAnalogTracks( nPNr ) == 0 && ReadDigitalTracks( nPNr ) == 0)
                    {
                        FillEditorGrid();
                        MakeProgLineDiagram();
                    }

                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Writes every analog track of program nPNr to the device. For each block it first reads
        /// that block back from the device, which is needed for the array length check below, then
        /// overwrites the ten values with the editor's segments and writes them. A failed read or
        /// an exception returns -1. A failed block write only stops that track, and the method
        /// still returns 0.
        /// </summary>
        private int WriteAnalogTracks( short nPNr )
        {
            try
            {
                ReadWriteKSx KSx = new ReadWriteKSx(m_Server, m_nIfc);

                for (int spur = 0; spur < m_nAnalogeSpuren; spur++)
                {
                    byte bAddr = (byte)ASpuren[spur].Addr;
                    short nProgFbNr = ASpuren[spur].FbNr;

                    float[] fValues = new float[10];
                    float[] fTimes = new float[10];

                    short nStartWertFbNr = -1;

                    // Device type 7 takes the start value through a separate write and gets -1 as
                    // the start value block number; other types get the track's own FbNr instead.
                    if (m_DeviceType == 7)
                    {
                        nStartWertFbNr = -1;
                        if( KSx.WriteStartWert( bAddr, nProgFbNr, SegmASpuren[spur, 0].SetValue ) != 0 )
                        {
                            string smsg = m_Res.GetString( "WRITEERR_STARTVALUE" );
                            smsg = smsg.Replace( "&SPUR&", (spur + 1).ToString() );
                            MessageBox.Show( smsg, m_Res.GetString("PROGRAMMER_ERR"), MessageBoxButtons.OK, MessageBoxIcon.Hand );
                        }
                    }
                    else
                        nStartWertFbNr = ASpuren[spur].FbNr;


                    short nBlocks;
                    // Segment index 0 is the start value, so the remaining segments split into
                    // whole blocks of ten: m_AnzSegmente = 41 gives 4 blocks, covering indices 1
                    // to 40, and integer division drops any remainder.
                    nBlocks = (short)((m_AnzSegmente - 1) / 10);

                    for (int w = 0; w < nBlocks; w++)
                    {
                        // AProgFbNr stores the blocks of each program one after another, with nPNr
                        // counting from 1: with 4 blocks, program 3 and block 1 use column 1 + 2 *
                        // 4 = 9.
                        nProgFbNr = AProgFbNr[spur, w + (nPNr - 1) * nBlocks];

                        // ReadAnalogTracks replaces fValues and fTimes with the arrays the device
                        // read returns; only their lengths matter here, because the values are
                        // overwritten next.
                        if (ReadAnalogTracks( nPNr, spur, w, ref fValues, ref fTimes, KSx) < 0)
                            return -1;

                        for (int i = 0; i < 10; i++)
                        {
                            fValues[i] = SegmASpuren[spur, i + w * 10 + 1].SetValue;
                            fTimes[i] = SegmASpuren[spur, i + w * 10 + 1].SegmTime;
                        }

                        // Only when the device read returned more than 11 entries does index 10
                        // carry the start value along with the segments.
                        if (m_DeviceType != 7 && fValues.Length > 11)
                            fValues[10] = SegmASpuren[spur, 0].SetValue;

                        if (KSx.WriteProgramValues(bAddr, nProgFbNr, fValues, fTimes, m_TimeBase, false, nStartWertFbNr) != 0)
                        {
                            string smsg = m_Res.GetString("WRITEERR_SEGMENT");
                            smsg = smsg.Replace("&BLOCK&", w.ToString("0"));
                            smsg = smsg.Replace("&SPUR&", (spur + 1).ToString());
                            MessageBox.Show(smsg, m_Res.GetString("PROGRAMMER_ERR"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            // Break abandons the rest of this track's blocks after one error
                            // message, and the loop goes on with the next track.
                            break;
                        }
                    }
                }
                return 0;
            }
            catch (Exception e)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((int)1, "(NI-PED18) Exception: " + e.Message);
                MessageBox.Show(e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return -1;
            }
        }

        /// <summary>
        /// Reads one ten-segment block of one analog track into new arrays handed back by ref. It
        /// works out the block number the same way as WriteAnalogTracks, so both sides address the
        /// same block. On a read error it shows which block and track failed and returns -1.
        /// </summary>
        private int ReadAnalogTracks(short nPNr, int spur, int block, ref float[] fValues, ref float[] fTimes, ReadWriteKSx KSx)
        {
            byte bAddr = (byte)ASpuren[spur].Addr;
            short nProgFbNr = ASpuren[spur].FbNr;
            // The ref parameters are rebound to new arrays, so the caller's old arrays are not
            // touched and it sees only what the device read fills in.
            fValues = new float[10];
            fTimes = new float[10];

            short nStartWertFbNr = -1;
            if (m_DeviceType == 7)
                nStartWertFbNr = -1;
            else
                nStartWertFbNr = ASpuren[spur].FbNr;

            short nBlocks;
            nBlocks = (short)((m_AnzSegmente - 1) / 10);
            nProgFbNr = AProgFbNr[spur, block + (nPNr - 1) * nBlocks];


            if (KSx.ReadProgramValues(bAddr, nProgFbNr, ref fValues, ref fTimes, m_TimeBase, false, nStartWertFbNr) != 0)
            {
                string smsg = m_Res.GetString("READERR_SEGMENT");
                smsg = smsg.Replace("&BLOCK&", block.ToString("0"));
                smsg = smsg.Replace("&SPUR&", (spur + 1).ToString());
                MessageBox.Show(smsg, m_Res.GetString("PROGRAMMER_ERR"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Reads every analog track of program nPNr into SegmASpuren. Exceptions are not caught
        /// here and reach the caller. Any failed read stops the whole upload with -1, so later
        /// tracks keep their old contents.
        /// </summary>
        private int ReadAnalogTracks( short nPNr )
        {
           ReadWriteKSx KSx = new ReadWriteKSx(m_Server, m_nIfc);

           for (int spur = 0; spur < m_nAnalogeSpuren; spur++)
            {
                byte bAddr = (byte)ASpuren[spur].Addr;
                short nProgFbNr = ASpuren[spur].FbNr;

                float[] fValues = new float[10];
                float[] fTimes = new float[10];
                float fStartWert = 0;

                if (m_DeviceType == 7)
                {
                    if (KSx.ReadStartWert(bAddr, nProgFbNr, ref fStartWert) != 0)
                    {
                        string smsg = m_Res.GetString("READERR_STARTVALUE");
                        smsg = smsg.Replace("&SPUR&", (spur + 1).ToString());
                        MessageBox.Show(smsg, m_Res.GetString("PROGRAMMER_ERR"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return -1;
                    }
                    // The start value goes to index 0, and SegmTime -32000 marks that entry as the
                    // start value rather than a timed segment.
                    SegmASpuren[spur, 0].SetValue = fStartWert;
                    SegmASpuren[spur, 0].SegmTime = -32000;
                }

                for (int w = 0; w < (m_AnzSegmente - 1)/10; w++)
                {
                    if (ReadAnalogTracks( nPNr, spur, w, ref fValues, ref fTimes, KSx) < 0)
                        return -1;

                    // The bounds on the array lengths cover a device read that returns fewer than
                    // ten values.
                    for (int i = 0; i < 10 && i < fValues.Length && i < fTimes.Length; i++)
                    {
                        SegmASpuren[spur, i + w * 10 + 1].SetValue = fValues[i];
                        // Convert.ToInt32 rounds to the nearest integer, with ties to even, so a
                        // time of 2.6 becomes 3, whereas the digital read below truncates it to 2.
                        SegmASpuren[spur, i + w * 10 + 1].SegmTime = Convert.ToInt32(fTimes[i]);
                    }

                    // For device types other than 7, the start value comes from element 10 of each
                    // block read; when there are several blocks, the last one wins.
                    if (m_DeviceType != 7 && fValues.Length > 11)
                    {
                        SegmASpuren[spur, 0].SetValue = fValues[10];
                        SegmASpuren[spur, 0].SegmTime = -32000;
                    }
                }
            }
            return 0;
        }


        /// <summary>
        /// Writes every digital track of program nPNr. The start value is written first, and if
        /// that fails the whole track is skipped with continue. Blocks are written with the digital
        /// flag set and no start value block. A failed block ends that track only, and the result
        /// is 0 in every case.
        /// </summary>
        private int WriteDigitalTracks( short nPNr )
        {
            ReadWriteKSx KSx = new ReadWriteKSx(m_Server, m_nIfc);

            for (int spur = 0; spur < m_nDigitaleSpuren; spur++)
            {
                byte bAddr = (byte)DSpuren[spur].Addr;
                short nProgFbNr = DSpuren[spur].FbNr;

                float[] fValues = new float[10];
                float[] fTimes = new float[10];

                if (KSx.WriteStartWert(bAddr, nProgFbNr, SegmDSpuren[spur, 0].SetValue) != 0)
                {
                    string smsg = m_Res.GetString("WRITEERR_DSTARTVALUE");
                    smsg = smsg.Replace("&SPUR&", (spur + 1).ToString());
                    MessageBox.Show(smsg, m_Res.GetString("PROGRAMMER_ERR"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }

                short nBlocks;
                nBlocks = (short)((m_AnzSegmente - 1) / 10);

                for (int w = 0; w < nBlocks; w++)
                {
                    // The block number is found with the same layout as the analog tracks: each
                    // program's blocks follow one another in DProgFbNr.
                    nProgFbNr = DProgFbNr[spur, w + (nPNr - 1) * nBlocks];
                    for (int i = 0; i < 10; i++)
                    {
                        fValues[i] = SegmDSpuren[spur, i + w * 10 + 1].SetValue;
                        fTimes[i] = SegmDSpuren[spur, i + w * 10 + 1].SegmTime;
                    }

                    if (KSx.WriteProgramValues(bAddr, nProgFbNr, fValues, fTimes, m_TimeBase, true,(short)-1) != 0)
                    {
                        string smsg = m_Res.GetString("WRITEERR_DSEGMENT");
                        smsg = smsg.Replace("&BLOCK&", w.ToString("0"));
                        smsg = smsg.Replace("&SPUR&", (spur + 1).ToString());
                        MessageBox.Show(smsg, m_Res.GetString("PROGRAMMER_ERR"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Reads every digital track of program nPNr into SegmDSpuren. A failed start value read
        /// skips that track, and a failed block read stops that track at that block. Neither
        /// changes the result, which is always 0, so the upload's check on it passes.
        /// </summary>
        private int ReadDigitalTracks( short nPNr )
        {
            ReadWriteKSx KSx = new ReadWriteKSx(m_Server, m_nIfc);

            for (int spur = 0; spur < m_nDigitaleSpuren; spur++)
            {
                byte bAddr = (byte)DSpuren[spur].Addr;
                short nProgFbNr = DSpuren[spur].FbNr;

                float[] fValues = new float[10];
                float[] fTimes = new float[10];

                float fStartWert = 0;
                if (KSx.ReadStartWert(bAddr, nProgFbNr, ref fStartWert) != 0)
                {
                    string smsg = m_Res.GetString("READERR_DSTARTVALUE");
                    smsg = smsg.Replace("&SPUR&", (spur + 1).ToString());
                    MessageBox.Show(smsg, m_Res.GetString("PROGRAMMER_ERR"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                SegmDSpuren[spur, 0].SetValue = fStartWert;
                SegmDSpuren[spur, 0].SegmTime = -32000;

                short nBlocks;
                nBlocks = (short)((m_AnzSegmente - 1) / 10);

                for (int w = 0; w < (m_AnzSegmente - 1) / 10; w++)
                {
                    nProgFbNr = DProgFbNr[spur, w + (nPNr - 1) * nBlocks];
                    short nStartWertFbNr = -1;
                    // As for analog tracks, device type 7 gets -1 as the start value block number
                    // and other types get the track's own FbNr.
                    if (m_DeviceType == 7)
                        nStartWertFbNr = -1;
                    else
                        nStartWertFbNr = DSpuren[spur].FbNr;

                    if (KSx.ReadProgramValues(bAddr, nProgFbNr, ref fValues, ref fTimes, m_TimeBase, true, nStartWertFbNr) != 0)
                    {
                        string smsg = m_Res.GetString("READERR_DSEGMENT");
                        smsg = smsg.Replace("&BLOCK&", w.ToString("0"));
                        smsg = smsg.Replace("&SPUR&", (spur + 1).ToString());
                        MessageBox.Show(smsg, m_Res.GetString("PROGRAMMER_ERR"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    }

                    for (int i = 0; i < 10 && i < fValues.Length && i < fTimes.Length; i++)
                    {
                        SegmDSpuren[spur, i + w * 10 + 1].SetValue = fValues[i];
                        // The cast truncates toward zero, so 2.6 becomes 2.
                        SegmDSpuren[spur, i + w * 10 + 1].SegmTime = (int)fTimes[i];
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Fits the grid into the upper split panel: its height is the sum of its row heights plus
        /// 10, or the panel's free height if that is smaller, and its width is the sum of the
        /// visible column widths plus 10 when that fits. The grid is then centred horizontally. Any
        /// exception is ignored, so a failed resize leaves the layout as it was.
        /// </summary>
        private void splitContainer1_ClientSizeChanged(object sender, EventArgs e)
        {
            try
            {

                // Mono raises ClientSizeChanged before it lays out the panels (Panel1 still 0 high); sizing the grid then would collapse it.
                if (splitContainer1.Panel1.Height <= 0) return;
                int height = 0;
                int width = 0;
                for (int r = 0; r < c1FG.Rows.Count; r++)
                {
                    height += c1FG.Rows[r].HeightDisplay;
                }

                // With 20 rows of 25 pixels and Top = 30, a 600 pixel panel has room, so the
                // height becomes 510; in a 400 pixel panel the grid shrinks to 370 once it no
                // longer fits.
                if (splitContainer1.Panel1.Height > height + c1FG.Top)
                    c1FG.Height = height + 10;
                else
                    if (splitContainer1.Panel1.Height < c1FG.Height + c1FG.Top)
                        c1FG.Height = splitContainer1.Panel1.Height - c1FG.Top;

                // The splitter moves up to the bottom of the grid when it sits lower, but it is
                // never moved down.
                if (splitContainer1.SplitterDistance > c1FG.Height + c1FG.Top)
                    splitContainer1.SplitterDistance = c1FG.Height + c1FG.Top;

                for (int c = 0; c < c1FG.Cols.Count; c++)
                    if (c1FG.Cols[c].Visible)
                        width += c1FG.Cols[c].WidthDisplay;
                width += 10;
                if (splitContainer1.Panel1.Width > width)
                    c1FG.Width = width;

                // Centring uses the computed column width, not c1FG.Width: with a panel 800 wide
                // and width 600, Left becomes 100; a narrower panel gives a negative Left.
                width = splitContainer1.Panel1.Width - width;
                c1FG.Left = width / 2;
            }
            catch { }
        }

        /// <summary>
        /// Reloads the editor for the newly chosen program, after offering to save any unsaved
        /// edits. bInitDone stays false while InitProgramEditor runs, so combo box and cell events
        /// it raises are ignored. A blank name returns at once, and the program number passed in is
        /// -1.
        /// </summary>
        private void ProgramComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ProgramComboBox.SelectedIndex >= 0 && bInitDone)
            {

                string programm = (string)ProgramComboBox.Items[ProgramComboBox.SelectedIndex];
                if (programm == null || programm.Trim() == "")
                    return;

                if (bCellsChanged && MessageBox.Show(m_Res.GetString("ASK_SAVEPROG"), m_Res.GetString("MSG_SAFETY"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    SaveMI_Click(sender, e);

                // Indexing throws if no programmer is selected; no handler here catches it.
                string sProgrammer = (string)ProgrammerComboBox.Items[ProgrammerComboBox.SelectedIndex];

                bInitDone = false;
                programm = programm.Trim();
                sProgrammer = sProgrammer.Trim();

                InitProgramEditor(programm, sProgrammer, -1);

                SetButtonsAndVariables();
                bInitDone = true;
            }
        }

        /// <summary>
        /// Only edits made after initialisation mark the program as changed and enable both save
        /// controls; cells filled during InitProgramEditor, while bInitDone is false, do not.
        /// </summary>
        private void c1FG_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (bInitDone)
            {
                bCellsChanged = true;
                speichernToolStripButton.Enabled = true;
                SaveMI.Enabled = true;
            }
        }

        /// <summary>
        /// Switching the programmer empties the program and number lists and reloads the editor
        /// with no program. The catch sets bInitDone back to true, so a failed reload does not
        /// leave every later selection event ignored.
        /// </summary>
        private void ProgrammerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ProgrammerComboBox.SelectedIndex >= 0 && bInitDone)
                {

                    string sProgrammer = (string)ProgrammerComboBox.Items[ProgrammerComboBox.SelectedIndex];
                    if (String.IsNullOrEmpty(sProgrammer))
                        return;

                    if (bCellsChanged && MessageBox.Show(m_Res.GetString("ASK_SAVEPROG"), m_Res.GetString("MSG_SAFETY"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        SaveMI_Click(sender, e);

                    bInitDone = false;

                    ProgramComboBox.Items.Clear();
                    PNrComboBox.Items.Clear();
                    string programm = null;
                    InitProgramEditor(programm, sProgrammer, -1);
                    SetButtonsAndVariables();
                    bInitDone = true;

                }
            }
            catch (Exception di)
            {
                MessageBox.Show(di.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                bInitDone = true;             
            }
        }

        /// <summary>
        /// The program number list drives a reload only in KS108 mode, with the chosen number
        /// passed to InitProgramEditor. Errors are shown through MESSAGE.Exception.
        /// </summary>
        private void PNrComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_bKS108Active && bInitDone)
                {
                    if (bCellsChanged && MessageBox.Show(m_Res.GetString("ASK_SAVEPROG"), m_Res.GetString("MSG_SAFETY"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        SaveMI_Click(sender, e);

                    this.bInitDone = false;
                    string programm = (string)ProgramComboBox.Items[ProgramComboBox.SelectedIndex];
                    string sProgrammer = (string)ProgrammerComboBox.Items[ProgrammerComboBox.SelectedIndex];
                    short nPNr = Convert.ToInt16(PNrComboBox.Items[PNrComboBox.SelectedIndex]);
                    InitProgramEditor(programm, sProgrammer, nPNr);
                    this.bInitDone = true;
                }
            }
            catch (Exception ex)
            {
                MESSAGE.Exception(ex.Message);
            }
        }

        private bool OpenServerConnection()
        {
            try
            {

                string nodePath = "opcda://" + m_ConfigData.GeneralData.MachineName + "/" + m_ConfigData.GeneralData.ProgID_URL;
                this.m_URL = new Opc.URL(nodePath);

                this.m_Server = (Opc.Da.Server)TordeVel.Factory.GetServerForURL(this.m_URL);
                this.m_Connected = this.OnConnect();

                if (this.m_Connected)
                {
                    string[] cultureIDs = this.m_Server.GetSupportedLocales();

                    // The locale must match one of the server's entries exactly; if none matches,
                    // the server keeps its default.
                    foreach (string cultureID in cultureIDs)
                    {
                        if (cultureID == this.m_CultureString)
                        {
                            this.m_Server.SetLocale(cultureID);
                            break;
                        }
                    }

                    // The ProgID is upper-cased, so the substring tests ignore case. An ID with
                    // neither base string gives 0; one with a listed suffix gives 1, the PMA
                    // string gives 2 and the W string gives 3. Any other ID that has a base string
                    // also gives 0.
                    string ServerBezeichnung = m_ConfigData.GeneralData.ProgID_URL.ToUpper();
                    if (ServerBezeichnung.IndexOf("MSI.MSIOPCSERVER") == -1 && ServerBezeichnung.IndexOf("MSI.OPCSERVERPMA") == -1)
                        m_bMSIServerType = 0;
                    else if (ServerBezeichnung.IndexOf("MSI.MSIOPCSERVERNICE") != -1 || ServerBezeichnung.IndexOf("MSI.MSIOPCSERVERDIFFUSION") != -1 || ServerBezeichnung.IndexOf("MSI.MSIOPCSERVERBLUEEDIT") != -1)
                        m_bMSIServerType = 1;
                    else if (ServerBezeichnung.IndexOf("MSI.OPCSERVERPMA") != -1) 
                        m_bMSIServerType = 2;
                    else if (ServerBezeichnung.IndexOf("MSI.MSIOPCSERVERW") != -1) 
                        m_bMSIServerType = 3;
                    else
                        m_bMSIServerType = 0;

                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((int)1, "(NI-MD3) Exception: " + e.Message);
                MessageBox.Show(e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Runs the same connect and locale steps as OpenServerConnection, and then calls
        /// OnDisconnect(2) before returning true. If the connection fails, m_Server is cleared;
        /// exceptions are only logged, with no message box, and the result is false.
        /// </summary>
        private bool ReOpenServerConnection()
        {
            try
            {
                string nodePath = "opcda://" + m_ConfigData.GeneralData.MachineName + "/" + m_ConfigData.GeneralData.ProgID_URL;
                this.m_URL = new Opc.URL(nodePath);

                this.m_Server = (Opc.Da.Server)TordeVel.Factory.GetServerForURL(this.m_URL);
                this.m_Connected = this.OnConnect();

                if (this.m_Connected)
                {
                    string[] cultureIDs = this.m_Server.GetSupportedLocales();

                    foreach (string cultureID in cultureIDs)
                    {
                        if (cultureID == this.m_CultureString)
                        {
                            this.m_Server.SetLocale(cultureID);
                            break;
                        }
                    }
                    this.OnDisconnect(2);
                    return true;
                }
                else
                    this.m_Server = null;
            }
            catch (Exception e)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((int)1, "(NI-MD37) Exception: " + e.Message);
            }
            return false;
        }


        /// <summary>
        /// Connects m_Server, first without credentials. After each failure it shows the error,
        /// stores it in LastExceptionText and asks for credentials, starting from the last ones
        /// entered. The loop ends on success or when the dialog returns null.
        /// </summary>
        internal bool OnConnect()
        {
            this.Cursor = Cursors.AppStarting;

            try
            {
                NetworkCredential credentials = null;

                do
                {
                    try
                    {
                        this.m_Server.Connect(new Opc.ConnectData(credentials, this.m_proxy));
                        break;
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                        this.LastExceptionText = e.Message;
                    }

                    credentials = new TordeVel.NetworkCredentialsDlg().ShowDialog(credentials);

                } while (credentials != null);


                // All result filters are requested, and the shutdown handler is attached only once
                // the connection loop has ended.
                this.m_Server.SetResultFilters((int)Opc.Da.ResultFilter.All);
                this.m_Server.ServerShutdown += new Opc.ServerShutdownEventHandler(this.Server_ServerShutdown);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                this.LastExceptionText = e.Message;

                // On failure the server reference is cleared both here and in
                // ComplexTypeCache.Server, so neither holds the server that failed to connect.
                Opc.Cpx.ComplexTypeCache.Server = this.m_Server = null;

                this.Cursor = Cursors.Default;

                return false;
            }

            // The cursor is restored on both the success path and the failure path.
            this.Cursor = Cursors.Default;
            return true;
        }
    }
}

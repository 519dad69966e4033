/*
 * Lays out the c1FG grid of the program editor as a segment table: two header rows, then one row
 * per segment, with a group of columns for each analog and each digital track. MakeEditorGridKS108
 * sizes its rows from the two segment arrays and takes its named styles from MakeCellStyles. It
 * gives each analog track a segment-type combo column. MakeEditorGrid defines its own styles and
 * gives each digital track a time column plus six checkbox output columns. c1FG_CellButtonClick
 * does nothing unless m_bKS108Active is set; otherwise it keeps the segment count and row count in
 * step with where the end type is chosen. The remaining helpers map 1-based track numbers to
 * SpurenKS108 titles and to key names such as "Atrack1Time".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TordeVel;
using C1.Win.C1FlexGrid;

namespace GALMEVIA
{
    partial class ProgramEditor : Form
    {
//          C1 Flexgrid Style Definition
            private void MakeCellStyles()
            {
                // Registers the named styles that MakeEditorGridKS108 looks up. The m_bStylesDone
                // flag makes every call after the first do nothing, so rebuilding the grid does
                // not add the styles again.
                if (!m_bStylesDone)
                {
                    CellStyle language = c1FG.Styles.Add("CenterAlign");
                    language.TextAlign = TextAlignEnum.CenterCenter;

                    CellStyle word = c1FG.Styles.Add("WordWrap");
                    word.WordWrap = true;

                    CellStyle BlueCenterAlign = c1FG.Styles.Add("FG_Blue");
                    BlueCenterAlign.ForeColor = System.Drawing.Color.Blue;
                    BlueCenterAlign.TextAlign = TextAlignEnum.CenterCenter;

                    CellStyle GreyCenterAlign = c1FG.Styles.Add("Grey");
                    GreyCenterAlign.TextAlign = TextAlignEnum.CenterCenter;
                    GreyCenterAlign.BackColor = System.Drawing.Color.Gray;

                    CellStyle normal_C;
                    CellStyle timecells_C = c1FG.Styles.Add("TIMECELLS");
                    // The time editor takes hours as three digits, then minutes and seconds, e.g.
                    // 012:30:00.
                    timecells_C.EditMask = "000:00:00";
                    timecells_C.Format = "000:mm:ss";

                    CellStyle segmentsbyname_C = c1FG.Styles.Add("InputSegment");
                    segmentsbyname_C.TextAlign = TextAlignEnum.LeftCenter;
                    // The mask caps a segment name at the 19 positions of the edit mask.
                    segmentsbyname_C.EditMask = "aaaaaaaaaaaaaaaaaaa";

                    // Style for the selection of the segment type
                    CellStyle tracktyps_C;
                    int[] user;
                    // The Normal style gets borders on both sides, left alignment and no wrapping;
                    // the same settings are applied again further down.
                    normal_C = c1FG.Styles.Normal;
                    normal_C.Border.Direction = BorderDirEnum.Both;
                    normal_C.TextAlign = TextAlignEnum.LeftCenter;
                    normal_C.WordWrap = false;
                    tracktyps_C = c1FG.Styles.Add("SegmentType");
                    tracktyps_C.BackColor = SystemColors.Info;
                    tracktyps_C.ForeColor = SystemColors.InfoText;
                    // The full list, used by the first analog track, has four segment types, their
                    // four wait variants and the end entry: nine items, paired in order with the
                    // UserData codes 0 to 8.
                    tracktyps_C.ComboList = m_Res.GetString("PE_TYPETIME") + " |" + m_Res.GetString("PE_TYPEGRAD") + " |" + m_Res.GetString("PE_TYPEHOLD") + " |" + m_Res.GetString("PE_TYPEJUMP") + " |" + m_Res.GetString("PE_TYPETIMEWAIT") + " |" + m_Res.GetString("PE_TYPEGRADWAIT") + " |" + m_Res.GetString("PE_TYPEHOLDWAIT") + " |" + m_Res.GetString("PE_TYPEJUMPWAIT") + " |" + m_Res.GetString("PE_TYPREND");
                    user = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 };
                    tracktyps_C.UserData = user;
                    tracktyps_C.TextAlign = TextAlignEnum.LeftCenter;

                    normal_C = c1FG.Styles.Normal;
                    normal_C.Border.Direction = BorderDirEnum.Both;
                    normal_C.TextAlign = TextAlignEnum.LeftCenter;
                    normal_C.WordWrap = false;
                    tracktyps_C = c1FG.Styles.Add("SegmentType2");
                    tracktyps_C.BackColor = SystemColors.Info;
                    tracktyps_C.ForeColor = SystemColors.InfoText;
                    // The reduced list for the other analog tracks has no wait variants. Its
                    // UserData {0,1,2,3,8} keeps the end entry at code 8, as in the full list, so
                    // code 8 means end in either list, which c1FG_CellButtonClick tests for.
                    tracktyps_C.ComboList = m_Res.GetString("PE_TYPETIME") + " |" + m_Res.GetString("PE_TYPEGRAD") + " |" + m_Res.GetString("PE_TYPEHOLD") + " |" + m_Res.GetString("PE_TYPEJUMP") + " |" + m_Res.GetString("PE_TYPREND");
                    user = new int[] { 0, 1, 2, 3, 8 };
                    tracktyps_C.UserData = user;
                    tracktyps_C.TextAlign = TextAlignEnum.LeftCenter;

                    m_bStylesDone = true;
                }
            }

            /// <summary>
            /// Builds the KS108 layout. Column 0 holds the segment number, column 1 the segment
            /// name and column 2 the total. From column 3 come five columns per analog track
            /// (segment type, time, set value, PE_BW, gradient), then three per digital track (two
            /// time columns and a checkbox). With 2 analog and 3 digital tracks, Cols.Count is 3 +
            /// 10 + 9 = 22: analog tracks use columns 3-7 and 8-12, digital tracks 13-15, 16-18 and
            /// 19-21.
            /// </summary>
            private void MakeEditorGridKS108()  // Programmeditor für Geräteversion KS108
            {
                try
                {
                    // The segment count is the larger second dimension of the two segment arrays.
                    // For example, 10 analog and 12 digital segments give 12 segments and 14 rows.
                    m_AnzSegmente = Math.Max((short)SegmASpurenKS108.GetLength(1), (short)SegmDSpurenKS108.GetLength(1));

                    c1FG.Clear();
                    c1FG.Rows.Count = 2 + m_AnzSegmente;        
                    c1FG.Cols.Count = 3 + m_nAnalogeSpuren * 5 + m_nDigitaleSpuren * 3;  // 2 Überschriftszeilen; 5 Spalten pro Segment / 3 Spalten für ein Segment bei digitale Spuren
                    // Merging on row 0 lets a track title, written into each of the track's header
                    // cells, show as one heading.
                    c1FG.Rows[0].AllowMerging = true;

                    c1FG.AutoResize = true;
                    c1FG.ShowButtons = ShowButtonsEnum.Always;

                    // Must run before the Styles["..."] lookups below, since those named styles
                    // only exist after it.
                    MakeCellStyles();

                    // assign style to header
                    c1FG.Rows[1].Style = c1FG.Styles["FG_Blue"];
                    c1FG.Rows[0].Style = c1FG.Styles["CenterAlign"];
                    c1FG.Rows[0].Height = 2 * c1FG.Rows[0].HeightDisplay;
                    c1FG.Rows[2].Style = c1FG.Styles["CenterAlign"];

                    // assign style to first column
                    c1FG.Cols[2].Style = c1FG.Styles["FG_Blue"];

                    // assign input mask to time cells
                    System.Windows.Forms.MaskedTextBox timeMask = new System.Windows.Forms.MaskedTextBox();
                    timeMask.Mask = "000:00:00";

                    int p;
                    // Numbering starts at 0 on row 2, so row r shows segment r - 2.
                    for (p = 2; p < c1FG.Rows.Count; p++)
                    {
                        c1FG[p, 0] = (p - 2).ToString();
                    }
                    c1FG[1, 0] = m_Res.GetString("PE_SEGM");
                    c1FG[1, 1] = "Segmentname";
                    c1FG[1, 2] = m_Res.GetString("PE_TOTAL");                    
                    int Spalte = 0;         
                    C1.Win.C1FlexGrid.CellRange range;
                    
                    // Spalte is the offset of the current track's first column from column 3. It
                    // grows by 5 per analog track, then by 3 per digital track.
                    for (int i = 0; i < SpurenKS108.AnalogTracks; i++)
                    {
                        // Segment-type combos begin at row 3, so row 2 gets none. Only the first
                        // analog track (Spalte 0) gets the list that includes the wait types.
                        for (int q = 3; q < c1FG.Rows.Count; q++)
                        {
                            if (Spalte == 0)
                            {
                                c1FG.SetCellStyle(q, (3 + Spalte), "SegmentType");
                            }
                            else
                            {
                                c1FG.SetCellStyle(q, (3 + Spalte), "SegmentType2");
                            }
                        }
                        // The title goes into all five header cells of the track so that the merge
                        // in row 0 joins them.
                        c1FG[0, (4 + Spalte)] = c1FG[0, (3 + Spalte)] = c1FG[0, (5 + Spalte)] = c1FG[0, (6 + Spalte)] = c1FG[0, (7 + Spalte)] = GetATrackTitle(i + 1);
                        c1FG[1, (4 + Spalte)] = m_Res.GetString("PE_TIME");
                        c1FG[1, (3 + Spalte)] = m_Res.GetString("PE_SEGTYPE");
                        c1FG[1, (5 + Spalte)] = m_Res.GetString("PE_SETVAL");
                        c1FG[1, (6 + Spalte)] = m_Res.GetString("PE_BW");
                        c1FG[1, (7 + Spalte)] = m_Res.GetString("PE_GRAD");
                        // The gradient unit here is per minute, where MakeEditorGrid uses per
                        // second.
                        c1FG[2, (7 + Spalte)] = "[.../min]";
                        // define style of input cells
                        range = c1FG.GetCellRange(2, 1, c1FG.Rows.Count - 1, 1);  // label for segment names
                        // The segment-name style covers column 1 from row 2 to the last row; it is
                        // set again, unchanged, on every pass.
                        range.Style = c1FG.Styles["InputSegment"];
                        range = c1FG.GetCellRange(2, (4 + Spalte), 2, 3 + Spalte);                           // input cells time
                        range.Style = c1FG.Styles["Grey"];
                        // Row 2 cells of the track are greyed and tagged with UserData 2, the same
                        // tag that every grey range in both layouts receives.
                        range.UserData = (short)2;
                        range = c1FG.GetCellRange(2, (2 + Spalte), c1FG.Rows.Count - 1, 2 + Spalte);         // input cells segment type
                        range.Style = c1FG.Styles["Grey"];
                        range.UserData = (short)2;
                        range = c1FG.GetCellRange(2, (7 + Spalte), 2, 7 + Spalte);                           // input cells gradient
                        range.Style = c1FG.Styles["Grey"];
                        range.UserData = (short)2;

                        // One MaskedTextBox with mask 000:00:00 serves as the editor for every
                        // time column of the grid.
                        c1FG.Cols[(4 + Spalte)].Editor = timeMask;
                        Spalte = Spalte + 5;
                    }

                    for (int i = 0; i < SpurenKS108.DigitalTracks; i++)
                    {
                        // Each digital track takes three columns: the title spans all three, the
                        // first two hold times, the third holds checkboxes.
                        c1FG[0, (3 + Spalte)] = c1FG[0, (4 + Spalte)] = c1FG[0, (5 + Spalte)] = GetDTrackTitle(i + 1);
                        c1FG[1, (3 + Spalte)] = m_Res.GetString("PE_DTIME");
                        c1FG[1, (4 + Spalte)] = m_Res.GetString("PE_OTIME");
                        // Row 2 of both time columns is greyed and tagged like the analog start
                        // cells.
                        range = c1FG.GetCellRange(2, (3 + Spalte), 2, (3 + Spalte));
                        range.UserData = (short)2;
                        range = c1FG.GetCellRange(2, (3 + Spalte), 2, (4 + Spalte));
                        range.Style = c1FG.Styles["Grey"];
                        range.UserData = (short)2;
                        c1FG.Cols[(3 + Spalte)].Editor = timeMask;
                        c1FG.Cols[(4 + Spalte)].Editor = timeMask;
                        // For an untitled track, the header of the second time column is replaced
                        // by the 1-based track number. GetDTrackTitle returns an empty string past
                        // track 16, so a 17th track would show 17 here.
                        if (string.IsNullOrEmpty(GetDTrackTitle(i+1)))
                            {c1FG[1, (4 + Spalte)] = (1 + i).ToString();}
                        c1FG.Cols[(4 + Spalte)].ImageAlign = ImageAlignEnum.CenterCenter;

                        // Every row from 2 down starts with an unchecked box in the track's third
                        // column.
                        for (int index = 2; index < c1FG.Rows.Count; index++)
                            c1FG.SetCellCheck(index, (5 + Spalte), CheckEnum.Unchecked);
                        Spalte = Spalte + 3;
                    }

                    // Zeitspalten ausblenden, wenn die Spur die Masterzeit verwendet
                    Spalte = 0;
                    // Column 4 + 5(n-1) is the time column of analog track n: 9, 14 and 19 for
                    // tracks 2 to 4. The AnalogTracks test skips tracks the loops above did not
                    // lay out. Track 1 keeps its time column in every case.
                    if (SpurenKS108.AnalogTracks > 1 && SpurenKS108.A2UseMasterTime == true) { c1FG.Cols[4 + Spalte + 5].Visible = false; }
                    if (SpurenKS108.AnalogTracks > 2 && SpurenKS108.A3UseMasterTime == true) { c1FG.Cols[4 + Spalte + 10].Visible = false; }
                    if (SpurenKS108.AnalogTracks > 3 && SpurenKS108.A4UseMasterTime == true) { c1FG.Cols[4 + Spalte + 15].Visible = false; }

                    c1FG.AutoResize = true;
                    // Sizing runs last, after every header and label text is in place.
                    c1FG.AutoSizeCols();
                }
                catch (Exception ex)
                {
                    // Any failure while laying out is logged with code NI-PED12 and shown in a
                    // message box; the grid keeps whatever part was already built.
                    DebugInfo.AddMessageToLogFile(1, "(NI-PED12) Exception: " + ex.Message);
                    MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            /// <summary>
            /// Reads the type code now in the clicked cell. If it is the end code 8 and not in the
            /// last row, m_AnzSegmente shrinks to the rows above it. If a non-end type sits in the
            /// last row, a row is added beneath it. Any other case changes nothing.
            /// </summary>
            private void c1FG_CellButtonClick(object sender, RowColEventArgs e)
            {
                if (!m_bKS108Active) return;

                short tracktypeAfterEdit = GetCombolistItemFrom(e.Row, e.Col);
                // End-Segment 
                if (tracktypeAfterEdit == 8 && c1FG.Rows.Count - 1 > e.Row)
                {
                    // Example: choosing the end type in row 6 sets m_AnzSegmente to 4. Rows below
                    // it stay in the grid; only the count changes.
                    m_AnzSegmente = (short)(e.Row - 2);
                    return;
                }
                // Timed Wait ist auf Endsegment nicht möglich, d.h. Endsegment wird noch einmal angehangen 
                if (tracktypeAfterEdit != 8 && e.Row == c1FG.Rows.Count - 1)
                {
                    // Adds one row after the last, so a non-end type in the last row always has a
                    // row following it.
                    c1FG.Rows.Add();
                    return;
                }
            }

            /// <summary>
            /// Maps analog track numbers 1-4 to their trimmed SpurenKS108 titles; any other number
            /// gives an empty string.
            /// </summary>
            private string GetATrackTitle(int spur)
            {
                switch (spur)
                {
                    case 1: return SpurenKS108.A1Title.Trim();
                    case 2: return SpurenKS108.A2Title.Trim();
                    case 3: return SpurenKS108.A3Title.Trim();
                    case 4: return SpurenKS108.A4Title.Trim();
                    default: return "";
                }
            }

            /// <summary>
            /// Maps digital track numbers 1-16 to their trimmed titles. Any other number gives an
            /// empty string, which MakeEditorGridKS108 treats as untitled.
            /// </summary>
            private string GetDTrackTitle(int spur)
            {
                switch (spur)
                {
                    case 1: return SpurenKS108.D1Title.Trim();
                    case 2: return SpurenKS108.D2Title.Trim();
                    case 3: return SpurenKS108.D3Title.Trim();
                    case 4: return SpurenKS108.D4Title.Trim();
                    case 5: return SpurenKS108.D5Title.Trim();
                    case 6: return SpurenKS108.D6Title.Trim();
                    case 7: return SpurenKS108.D7Title.Trim();
                    case 8: return SpurenKS108.D8Title.Trim();
                    case 9: return SpurenKS108.D9Title.Trim();
                    case 10: return SpurenKS108.D10Title.Trim();
                    case 11: return SpurenKS108.D11Title.Trim();
                    case 12: return SpurenKS108.D12Title.Trim();
                    case 13: return SpurenKS108.D13Title.Trim();
                    case 14: return SpurenKS108.D14Title.Trim();
                    case 15: return SpurenKS108.D15Title.Trim();
                    case 16: return SpurenKS108.D16Title.Trim();
                    default: return "";
                }
            }

            /// <summary>
            /// Key names are built from the 1-based track number, e.g. 3 gives "Atrack3Time"; the
            /// following analog helpers differ only in the suffix.
            /// </summary>
            private string GetATrackTimeString(int spur)
            {
                return "Atrack" + spur.ToString() + "Time";
            }
            private string GetATrackTypeString(int spur)
            {
                return "Atrack" + spur.ToString() + "Type";
            }
            private string GetATrackSetvalString(int spur)
            {
                return "Atrack" + spur.ToString() + "SP";
            }
            private string GetATrackBandString(int spur)
            {
                return "Atrack" + spur.ToString() + "BW";
            }
            /// <summary>
            /// The digital helpers use the prefix "Dtrack", e.g. 2 gives "Dtrack2COut".
            /// </summary>
            private string GetDTrackSetvalString(int spur)
            {
                return "Dtrack" + spur.ToString() + "COut";
            }
            private string GetDTrackDTimeString(int spur)
            {
                return "Dtrack" + spur.ToString() + "DTime";
            }
            private string GetDTrackOTimeString(int spur)
            {
                return "Dtrack" + spur.ToString() + "OTime";
            }
//          4079 Programeditor

            private void MakeEditorGrid()  // KS-PD Programmeditor
            {
                // Builds the KS-PD layout. Column 0 holds the segment number and column 1 the
                // total. From column 2 come three columns per analog track (time, set value,
                // gradient), then seven per digital track (time plus six output checkboxes). Rows
                // come from m_AnzSegmente as already set. Example: 1 analog and 2 digital tracks
                // give 2 + 3 + 14 = 19 columns. The first digital track's outputs are columns
                // 6-11, labeled 1-6; the second's are 13-18, labeled 7-12.
                try
                {

                    c1FG.Clear();
                    c1FG.Rows.Count = m_AnzSegmente + 2;        
                    c1FG.Cols.Count = 2 + m_nAnalogeSpuren * 3 + m_nDigitaleSpuren * 7;  // 2 Überschriftszeilen; 3 Spalten pro analoger Spur / 7 Spalten pro digitaler Spur
                    c1FG.Rows[0].AllowMerging = true;

                    c1FG.AutoResize = true;

                    // Styles are added here directly instead of through MakeCellStyles, so
                    // m_bStylesDone is neither checked nor set; this layout needs no segment-type
                    // or segment-name styles.
                    CellStyle language = c1FG.Styles.Add("CenterAlign");
                    language.TextAlign = TextAlignEnum.CenterCenter;

                    CellStyle word = c1FG.Styles.Add("WordWrap");
                    word.WordWrap = true;

                    CellStyle BlueCenterAlign = c1FG.Styles.Add("FG_Blue");
                    BlueCenterAlign.ForeColor = System.Drawing.Color.Blue;
                    BlueCenterAlign.TextAlign = TextAlignEnum.CenterCenter;

                    CellStyle GreyCenterAlign = c1FG.Styles.Add("Grey");
                    GreyCenterAlign.TextAlign = TextAlignEnum.CenterCenter;
                    GreyCenterAlign.BackColor = System.Drawing.Color.Gray;

                    CellStyle timecells = c1FG.Styles.Add("TIMECELLS");
                    timecells.EditMask = "000:00:00";
                    timecells.Format = "000:mm:ss";

                    // assign style to header
                    c1FG.Rows[1].Style = c1FG.Styles["FG_Blue"];
                    c1FG.Rows[0].Style = c1FG.Styles["CenterAlign"];
                    c1FG.Rows[0].Height = 2 * c1FG.Rows[0].HeightDisplay;
                    c1FG.Rows[2].Style = c1FG.Styles["CenterAlign"];

                    // assign style to first column
                    c1FG.Cols[1].Style = c1FG.Styles["FG_Blue"];

                    // assign input mask to time cells
                    System.Windows.Forms.MaskedTextBox timeMask = new System.Windows.Forms.MaskedTextBox();
                    timeMask.Mask = "000:00:00";

                    int ch;
                    // Numbering begins at row 3 with 1. Row 2 stays unnumbered as the start row,
                    // which each time column labels "Start".
                    for (ch = 3; ch < c1FG.Rows.Count; ch++)
                    {
                        c1FG[ch, 0] = (ch - 2).ToString();
                    }
                    c1FG[1, 0] = m_Res.GetString("PE_SEGM");
                    c1FG[1, 1] = m_Res.GetString("PE_TOTAL");                    
                    int Spalte = 0;

                    for (int i = 0; i < ASpuren.Length; i++)
                    {
                        c1FG[0, (2 + Spalte)] = c1FG[0, (3 + Spalte)] = c1FG[0, (4 + Spalte)] = ASpuren[i].Name.Trim();
                        c1FG[1, (2 + Spalte)] = m_Res.GetString("PE_TIME");
                        c1FG[1, (3 + Spalte)] = m_Res.GetString("PE_SETVAL");
                        c1FG[1, (4 + Spalte)] = m_Res.GetString("PE_GRAD");
                        c1FG[2, (2 + Spalte)] = "Start";
                        c1FG[2, (4 + Spalte)] = "[.../s]";

                        // A track without a gradient keeps its gradient column, hidden, so the
                        // three-column spacing of later tracks does not shift.
                        if (ASpuren[i].bGradient == false)
                        {
                            c1FG.Cols[4 + Spalte].Visible = false;
                        }
                        // define style of input cells
                        C1.Win.C1FlexGrid.CellRange range = c1FG.GetCellRange(2, (2 + Spalte), 2, (2 + Spalte));      // input cells time
                        range.Style = c1FG.Styles["Grey"];
                        range.UserData = (short)2;
                        range = c1FG.GetCellRange(2, (4 + Spalte), 2, (4 + Spalte));      // input cells gradient
                        range.Style = c1FG.Styles["Grey"];
                        range.UserData = (short)2;
                        c1FG.Cols[(2 + Spalte)].Editor = timeMask;
                        Spalte = Spalte + 3;
                    }

                    for (int i = 0; i < DSpuren.Length; i++)
                    {
                        // The digital track title is written into all seven of its header cells so
                        // they merge into one heading.
                        c1FG[0, (2 + Spalte)] = c1FG[0, (3 + Spalte)] = c1FG[0, (4 + Spalte)] = DSpuren[i].Name.Trim();
                        c1FG[0, (5 + Spalte)] = c1FG[0, (6 + Spalte)] = c1FG[0, (7 + Spalte)] = c1FG[0, (8 + Spalte)] = DSpuren[i].Name.Trim();
                        c1FG[1, (2 + Spalte)] = m_Res.GetString("PE_TIME");
                        c1FG[2, (2 + Spalte)] = "Start";
                        // The start-row time cell is tagged, then greyed and tagged again.
                        C1.Win.C1FlexGrid.CellRange rg = c1FG.GetCellRange(2, (2 + Spalte), 2, (2 + Spalte));      // input cells time
                        rg.UserData = (short)2;
                        rg = c1FG.GetCellRange(2, (2 + Spalte), 2, (2 + Spalte));      // input cells time
                        rg.Style = c1FG.Styles["Grey"];
                        rg.UserData = (short)2;
                        c1FG.Cols[(2 + Spalte)].Editor = timeMask;
                        // Output labels are index + i * 6, so numbering runs on across tracks: the
                        // first track shows 1-6, the second 7-12.
                        for (int index = 1; index < 7; index++)
                        {
                            c1FG[1, (3 + Spalte + index - 1)] = (index + i * 6).ToString();

                            c1FG.Cols[(3 + Spalte + index - 1)].ImageAlign = ImageAlignEnum.CenterCenter;
                            // Every row from 2 down starts unchecked in each output column.
                            for (int index2 = 2; index2 < c1FG.Rows.Count; index2++)
                                c1FG.SetCellCheck(index2, (3 + Spalte + index - 1), CheckEnum.Unchecked);
                        }
                        Spalte = Spalte + 7;
                    }
                    c1FG[2, 1] = "000:00:00";  // Dummyeintrag um die Breite der Spalte zu setzen
                    
                    c1FG.AutoResize = true;
                    c1FG.AutoSizeCols();
                }
                catch (Exception ex)
                {
                    // Failures are logged with code NI-PED13 and shown; the grid keeps whatever
                    // part was already built.
                    DebugInfo.AddMessageToLogFile(1, "(NI-PED13) Exception: " + ex.Message);
                    MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

    }
}

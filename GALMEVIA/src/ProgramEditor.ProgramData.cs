/*
 * Moves segment programs between the editor grid c1FG, in-memory track arrays and the program
 * database, in two formats: one held in SegmASpuren/SegmDSpuren and one in
 * SegmASpurenKS108/SegmDSpurenKS108. In the grid each segment is a row (segment index plus two)
 * and each track is a block of adjacent columns, so a fill method and the read method for the same
 * arrays must agree on column offsets. Reading a KS108 grid can change m_AnzSegmente and resize
 * the arrays. The save methods write only what the arrays hold for m_AnzSegmente segments, so grid
 * edits reach the database only after the matching read method has run. The value -32000 marks a
 * time or band width that is not set, and segment 0 never carries a time; the larger methods catch
 * their own exceptions, log them with a numbered tag and show a message box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using TordeVel;
using System.Resources;
using C1.Win.C1Chart;
using C1.Win.C1FlexGrid;
using ButtonState = System.Windows.Forms.ButtonState;
using TextBox = System.Windows.Forms.TextBox;
using Rectangle = System.Drawing.Rectangle;
using Point = System.Drawing.Point;

namespace GALMEVIA
{
    internal partial class ProgramEditor : System.Windows.Forms.Form
    {

        #region KS108Program functions

        //-----------------------------------------------
        private void FillEditorGrid()
        //-----------------------------------------------
        {
            try
            {
                // Column 1 holds the running total time and track blocks start at column 2: each
                // analog track takes three columns (segment time, set value, gradient) and each
                // digital track seven (time plus six check boxes), so nLine steps by 3 and then by
                // 7.
                int nLine = 2;
                // Only track 0's times are summed for column 1. Example: track 0 times 10 and 20
                // in segments 1 and 2 put the formatted totals 10 and 30 into rows 3 and 4.
                long totalTime = 0;
                for (int spur = 0; spur < m_nAnalogeSpuren; spur++)
                {
                    for (int seg = 0; seg < m_AnzSegmente; seg++)
                    {
                        // A segment is shown if it has a time or is segment 0; segment 0 shows
                        // only its set value, never a time or gradient.
                        if (SegmASpuren[spur, seg].SegmTime != -32000 || seg == 0)
                        {
                            if (seg > 0)
                            {
                                c1FG[seg + 2, nLine] = timeString(SegmASpuren[spur, seg].SegmTime);
                                // An unset segment of track 0 takes the else branch, so it adds
                                // nothing to the total and leaves its total cell as it was.
                                if (spur == 0)
                                {
                                    totalTime += SegmASpuren[spur, seg].SegmTime;
                                    c1FG[seg + 2, 1] = timeString(totalTime);
                                }
                                c1FG[seg + 2, nLine + 2] = SegmASpuren[spur, seg].grad;
                            }
                            c1FG[seg + 2, nLine + 1] = SegmASpuren[spur, seg].SetValue;
                        }
                        else
                        {
                            // Unset segments show the time string for -32000 and blank set-value
                            // and gradient cells.
                            c1FG[seg + 2, nLine] = timeString(SegmASpuren[spur, seg].SegmTime);
                            c1FG[seg + 2, nLine + 1] = "";
                            c1FG[seg + 2, nLine + 2] = "";
                        }
                    }
                    nLine += 3;
                }
                for (int spur = 0; spur < m_nDigitaleSpuren; spur++)
                {
                    for (int seg = 0; seg < m_AnzSegmente; seg++)
                    {
                        if (SegmDSpuren[spur, seg].SegmTime != -32000 || seg == 0)
                        {
                            if (seg > 0)
                            {
                                c1FG[seg + 2, nLine] = timeString(SegmDSpuren[spur, seg].SegmTime);
                            }
                            // Each of the six check-box columns shows one bit position, 1 to 6, of
                            // the digital set value, as GetCheckValue returns it.
                            c1FG.SetCellCheck(seg + 2, nLine + 1, GetCheckValue(SegmDSpuren[spur, seg].SetValue, 1));
                            c1FG.SetCellCheck(seg + 2, nLine + 2, GetCheckValue(SegmDSpuren[spur, seg].SetValue, 2));
                            c1FG.SetCellCheck(seg + 2, nLine + 3, GetCheckValue(SegmDSpuren[spur, seg].SetValue, 3));
                            c1FG.SetCellCheck(seg + 2, nLine + 4, GetCheckValue(SegmDSpuren[spur, seg].SetValue, 4));
                            c1FG.SetCellCheck(seg + 2, nLine + 5, GetCheckValue(SegmDSpuren[spur, seg].SetValue, 5));
                            c1FG.SetCellCheck(seg + 2, nLine + 6, GetCheckValue(SegmDSpuren[spur, seg].SetValue, 6));
                        }
                        else
                        {
                            // Unset digital segments show all six boxes cleared.
                            c1FG[seg + 2, nLine] = timeString(SegmDSpuren[spur, seg].SegmTime);
                            c1FG.SetCellCheck(seg + 2, nLine + 1, CheckEnum.Unchecked);
                            c1FG.SetCellCheck(seg + 2, nLine + 2, CheckEnum.Unchecked);
                            c1FG.SetCellCheck(seg + 2, nLine + 3, CheckEnum.Unchecked);
                            c1FG.SetCellCheck(seg + 2, nLine + 4, CheckEnum.Unchecked);
                            c1FG.SetCellCheck(seg + 2, nLine + 5, CheckEnum.Unchecked);
                            c1FG.SetCellCheck(seg + 2, nLine + 6, CheckEnum.Unchecked);
                        }
                    }
                    nLine += 7;
                }
                // Sizing runs once after every cell is written, so the widths fit the final
                // contents.
                c1FG.AutoSizeCols();
            }
            catch (Exception e)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((Int16)1, "(NI-PED5) Exception: " + e.Message);
                MessageBox.Show(e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        //-----------------------------------------------
        private void ReadEditorGridKS108()
        //-----------------------------------------------
        {
            try
            {
                // KS108 layout: column 1 holds segment names (read from track 0 only); each analog
                // track takes five columns at offsets 3 to 7 from nLine (type, time, set value,
                // band width, gradient), so nLine steps by 5. The digital tracks that follow take
                // three columns each at offsets 3 to 5 (DTime, OTime, one check box).
                int nLine = 0;    
                // maxSegm becomes the new segment count and is set only by track 0: the index of
                // its first Type 8 segment plus one, or one more than the current count if it has
                // none. Example: 5 segments with Type 8 at segment 3 give 4; no Type 8 gives 6,
                // leaving room for one new segment.
                Int16 maxSegm = m_AnzSegmente;
                for (int spur = 0; spur < m_nAnalogeSpuren; spur++)
                {
                    for (int seg = 0; seg < m_AnzSegmente; seg++)
                    {
                        if(spur == 0)
                        {
                            SegmASpurenKS108[spur, seg].Name = Convert.ToString(c1FG[seg + 2, 1]);
                        }
                        // Track 0 is read first, so a later track that follows track 0's time
                        // copies this pass's value from the array. Segment 0 always gets -32000 as
                        // its time.
                        if (seg > 0)
                            if(false == UseTimeOfTrack0(spur)) 
                                SegmASpurenKS108[spur, seg].SegmTime = (int)StringToTime(c1FG[seg + 2, nLine + 4]);
                            else
                                SegmASpurenKS108[spur, seg].SegmTime = SegmASpurenKS108[0, seg].SegmTime;
                        else
                            SegmASpurenKS108[spur, seg].SegmTime = -32000;
                        SegmASpurenKS108[spur, seg].Type = GetCombolistItemFrom(seg + 2, nLine + 3);
                        // The set value is clamped to the track's limits by CheckSetVal. Segment
                        // 0's gradient is fixed at 0.001 rather than read from the grid.
                        SegmASpurenKS108[spur, seg].SetValue = CheckSetVal(GetInputFieldValue(c1FG[seg + 2, nLine + 5], 0f), spur);
                        SegmASpurenKS108[spur, seg].BandW = GetInputFieldValue(c1FG[seg + 2, nLine + 6], -32000f);
                        SegmASpurenKS108[spur, seg].grad = seg > 0 ? GetInputFieldValue(c1FG[seg + 2, nLine + 7], 0.001f) : 0.001f;
                        // Type 8 ends a track: later segments of that track are not read in this
                        // pass. Only track 0's end changes maxSegm.
                        if (SegmASpurenKS108[spur, seg].Type == 8)
                        {
                            if(spur == 0)
                                maxSegm = (Int16)(seg + 1);
                            break;
                        }
                        else
                        {
                            if(spur == 0)
                                maxSegm = (Int16)(seg + 2);
                        }
                    }
                    nLine += 5;
                }
                for (int spur = 0; spur < m_nDigitaleSpuren; spur++)
                {
                    for (int seg = 0; seg < m_AnzSegmente; seg++)
                    {
                        // The digital loop reads all m_AnzSegmente segments regardless of where
                        // track 0 ended; segment 0 gets -32000 for both times.
                        if (seg > 0)
                        {
                            SegmDSpurenKS108[spur, seg].DTime = (int)StringToTime(c1FG[seg + 2, nLine + 3]);
                            SegmDSpurenKS108[spur, seg].OTime = (int)StringToTime(c1FG[seg + 2, nLine + 4]);
                        }
                        else
                        {
                            SegmDSpurenKS108[spur, seg].DTime = -32000;
                            SegmDSpurenKS108[spur, seg].OTime = -32000;
                        }
                        // A checked box stores 1; any other check state stores 0.
                        SegmDSpurenKS108[spur, seg].SetValue = (c1FG.GetCellCheck(seg + 2, nLine + 5) == CheckEnum.Checked) ? (byte)1 : (byte)0;
                    }
                    nLine += 3;
                }
                // The new count is applied only after both loops, because the loops still index
                // the arrays by the old m_AnzSegmente. If an exception stops the read, the count
                // stays unchanged.
                // After a deleted segment m_AnzSegmente is already lowered, but the arrays still hold the old count.
                if (maxSegm != m_AnzSegmente || maxSegm != SegmASpurenKS108.GetLength(1))
                {
                    m_AnzSegmente = maxSegm;
                    ChangeSizeSpurenKS108(m_nAnalogeSpuren, m_nDigitaleSpuren, m_AnzSegmente);
                }
            }
            catch (Exception e)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((Int16)1, "(NI-PED6) Exception: " + e.Message);
                MessageBox.Show(e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Clamps value into the limits of analog tracks 0 to 3 taken from SpurenKS108, and into 0
        /// to 100 for any other track index. Example: with A1Min 0 and A1Max 50, track 0 values 80
        /// and -5 become 50 and 0.
        /// </summary>
        private float CheckSetVal(float value, int spur)
        {
            float minVal = 0.0f;
            float maxVal = 100.0f;
            float checkedValue = value;

            if (spur == 0)
            {
                minVal = SpurenKS108.A1Min;
                maxVal = SpurenKS108.A1Max;
            }
            else if (spur == 1)
            {
                minVal = SpurenKS108.A2Min;
                maxVal = SpurenKS108.A2Max;
            }
            else if (spur == 2)
            {
                minVal = SpurenKS108.A3Min;
                maxVal = SpurenKS108.A3Max;
            }
            else if (spur == 3)
            {
                minVal = SpurenKS108.A4Min;
                maxVal = SpurenKS108.A4Max;
            }



            // Equal limits turn clamping off, so with both limits 0 any value passes unchanged.
            // The two tests run one after the other, so if min exceeds max the upper test wins:
            // min 10, max 5 and value 7 give 5.
            if (minVal != maxVal)
            {
                if (value < minVal)
                    checkedValue = minVal;

                if (value > maxVal)
                    checkedValue = maxVal;
            }

            return checkedValue;
        }

        /// <summary>
        /// Track 0 is the time source and returns false. Tracks 1 to 3 follow their UseMasterTime
        /// flags, and any other index returns false.
        /// </summary>
        private bool UseTimeOfTrack0(int spur)
        {
            if (spur == 0)
                return false;
            if (spur == 1)
                return SpurenKS108.A2UseMasterTime;
            if (spur == 2)
                return SpurenKS108.A3UseMasterTime;
            if (spur == 3)
                return SpurenKS108.A4UseMasterTime;
            return false;
        }

        //-----------------------------------------------
        private void ReadEditorGrid()
        //-----------------------------------------------
        {
            try
            {
                // Uses the same column layout as FillEditorGrid but reads back only times and set
                // values; the gradient column and the column 1 totals are not read.
                int nLine = 2;
                int i, j;
                for (i = 0; i < m_nAnalogeSpuren; i++)
                {
                    for (j = 0; j < m_AnzSegmente; j++)
                    {
                        if (j > 0)
                            SegmASpuren[i, j].SegmTime = (int)StringToTime(c1FG[j + 2, nLine]);
                        else
                            SegmASpuren[i, j].SegmTime = -32000;
                        SegmASpuren[i, j].SetValue = GetInputFieldValue(c1FG[j + 2, nLine + 1], 0f);
                    }
                    nLine += 3;
                }
                // value is assigned afresh at the first bit of each segment, so nothing carries
                // over between segments.
                Int32 value = 0;
                for (int spur = 0; spur < m_nDigitaleSpuren; spur++)
                {
                    for (int seg = 0; seg < m_AnzSegmente; seg++)
                    {
                        if (seg > 0)
                            SegmDSpuren[spur, seg].SegmTime = (int)StringToTime(c1FG[seg + 2, nLine]);
                        else
                            SegmDSpuren[spur, seg].SegmTime = -32000;
                        // The digital set value is rebuilt from the six check-box columns, each
                        // passed to ConvertBitToValue with its bit position 1 to 6, and the
                        // results are summed.
                        value = ConvertBitToValue(c1FG.GetCellCheck(seg + 2, nLine + 1), 1);
                        value += ConvertBitToValue(c1FG.GetCellCheck(seg + 2, nLine + 2), 2);
                        value += ConvertBitToValue(c1FG.GetCellCheck(seg + 2, nLine + 3), 3);
                        value += ConvertBitToValue(c1FG.GetCellCheck(seg + 2, nLine + 4), 4);
                        value += ConvertBitToValue(c1FG.GetCellCheck(seg + 2, nLine + 5), 5);
                        value += ConvertBitToValue(c1FG.GetCellCheck(seg + 2, nLine + 6), 6);
                        SegmDSpuren[spur, seg].SetValue = value;
                    }
                    nLine += 7;
                }
            }
            catch (Exception e)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((Int16)1, "(NI-PED7) Exception: " + e.Message);
                MessageBox.Show(e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        //-----------------------------------------------
        private void ClearKS108Program()
        //-----------------------------------------------
        {
            try
            {
                // Resets every segment within the current m_AnzSegmente: times and band width to
                // -32000, values and types to 0, names to "Segment0", "Segment1" and so on.
                // Gradients and the array sizes are left as they are.
                for (int spur = 0; spur < m_nAnalogeSpuren; spur++)
                {
                    for (int seg = 0; seg < m_AnzSegmente; seg++)
                    {
                        SegmASpurenKS108[spur, seg].SegmTime = -32000;
                        SegmASpurenKS108[spur, seg].SetValue = 0;
                        SegmASpurenKS108[spur, seg].BandW = -32000f;
                        SegmASpurenKS108[spur, seg].Type = 0;
                        SegmASpurenKS108[spur, seg].Name = "Segment" + seg.ToString("0");
                    }
                }
                for (int spur = 0; spur < m_nDigitaleSpuren; spur++)
                {
                    for (int seg = 0; seg < m_AnzSegmente; seg++)
                    {
                        SegmDSpurenKS108[spur, seg].DTime = -32000;
                        SegmDSpurenKS108[spur, seg].OTime = -32000;
                        SegmDSpurenKS108[spur, seg].SetValue = 0;
                    }
                }
            }
            catch (Exception e)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((Int16)1, "(NI-PED8) Exception: " + e.Message);
                MessageBox.Show(e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        //-----------------------------------------------
        private void ClearProgram()
        //-----------------------------------------------
        {
            try
            {
                // Resets times to -32000 and set values to 0 for every segment within
                // m_AnzSegmente. Gradients and the array sizes are left as they are.
                int i, j;
                for (i = 0; i < m_nAnalogeSpuren; i++)
                {
                    for (j = 0; j < m_AnzSegmente; j++)
                    {
                        SegmASpuren[i, j].SegmTime = -32000;
                        SegmASpuren[i, j].SetValue = 0;
                    }
                }
                Int32 value = 0;
                for (int spur = 0; spur < m_nDigitaleSpuren; spur++)
                {
                    for (int seg = 0; seg < m_AnzSegmente; seg++)
                    {
                        SegmDSpuren[spur, seg].SegmTime = -32000;
                        SegmDSpuren[spur, seg].SetValue = value;
                    }
                }
            }
            catch (Exception e)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((Int16)1, "(NI-PED9) Exception: " + e.Message);
                MessageBox.Show(e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void CopyKS108Data(SEGMENTKS108ANALOG[,] sourceAnalog, SEGMENTKS108DIGITAL[,] sourceDigital, ref SEGMENTKS108ANALOG[,] destAnalog, ref SEGMENTKS108DIGITAL[,] destDigital)
        {
            // The segment count comes from the analog source, so the digital source must have at
            // least as many segments.
            Int32 lenAnalog = sourceAnalog.GetLength(0);
            Int32 lenSegm = sourceAnalog.GetLength(1);
            Int32 lenDigi = sourceDigital.GetLength(0);
            // New destination arrays are created before copying, so the destination never shares
            // an array with the source.
            destAnalog = new SEGMENTKS108ANALOG[lenAnalog, lenSegm];
            destDigital = new SEGMENTKS108DIGITAL[lenDigi, lenSegm];
            for(Int32 seg=0;seg<lenSegm;seg++)
            {
                for (Int32 spur = 0; spur < lenAnalog; spur++)
                {
                    destAnalog[spur, seg].BandW = sourceAnalog[spur, seg].BandW;
                    destAnalog[spur, seg].grad = sourceAnalog[spur, seg].grad;
                    destAnalog[spur, seg].Name = sourceAnalog[spur, seg].Name;
                    destAnalog[spur, seg].SegmTime = sourceAnalog[spur, seg].SegmTime;
                    destAnalog[spur, seg].SetValue = sourceAnalog[spur, seg].SetValue;
                    destAnalog[spur, seg].Type = sourceAnalog[spur, seg].Type;
                }
                for (Int32 spur = 0; spur < lenDigi; spur++)
                {
                    destDigital[spur, seg].DTime = sourceDigital[spur, seg].DTime;
                    destDigital[spur, seg].OTime = sourceDigital[spur, seg].OTime;
                    destDigital[spur, seg].SetValue = sourceDigital[spur, seg].SetValue;
                }
            }
        }

        private void InsertSegment(int insertPos, int fromPos)
        {
            try
            {

                // Snapshots the current arrays field by field, because both fields are replaced by
                // new arrays below and the snapshot is the only copy of the old data.
                Int32 lenAnalog = SegmASpurenKS108.GetLength(0);
                Int32 lenSegm = SegmASpurenKS108.GetLength(1);
                Int32 lenDigi = SegmDSpurenKS108.GetLength(0);
                SEGMENTKS108ANALOG[,] sourceAnalog = new SEGMENTKS108ANALOG[lenAnalog, lenSegm];
                SEGMENTKS108DIGITAL[,] sourceDigital = new SEGMENTKS108DIGITAL[lenDigi, lenSegm];
                for (Int32 seg = 0; seg < lenSegm; seg++)
                {
                    for (Int32 spur = 0; spur < lenAnalog; spur++)
                    {
                        sourceAnalog[spur, seg].BandW = SegmASpurenKS108[spur, seg].BandW;
                        sourceAnalog[spur, seg].grad = SegmASpurenKS108[spur, seg].grad;
                        sourceAnalog[spur, seg].Name = SegmASpurenKS108[spur, seg].Name;
                        sourceAnalog[spur, seg].SegmTime = SegmASpurenKS108[spur, seg].SegmTime;
                        sourceAnalog[spur, seg].SetValue = SegmASpurenKS108[spur, seg].SetValue;
                        sourceAnalog[spur, seg].Type = SegmASpurenKS108[spur, seg].Type;
                    }
                    for (Int32 spur = 0; spur < lenDigi; spur++)
                    {
                        sourceDigital[spur, seg].DTime = SegmDSpurenKS108[spur, seg].DTime;
                        sourceDigital[spur, seg].OTime = SegmDSpurenKS108[spur, seg].OTime;
                        sourceDigital[spur, seg].SetValue = SegmDSpurenKS108[spur, seg].SetValue;
                    }
                }
                // Only a negative fromPos grows the program by one segment. A positive fromPos
                // keeps the length and overwrites the segment at insertPos.
                if (fromPos < 0)
                    lenSegm++;
                SegmASpurenKS108 = new SEGMENTKS108ANALOG[lenAnalog, lenSegm];
                SegmDSpurenKS108 = new SEGMENTKS108DIGITAL[lenDigi, lenSegm];
                // Prepares the slot at insertPos with time 0, band width -32000 and name
                // "********"; set value and gradient stay 0 from the new array. The type is 8 only
                // when the slot is the last segment. This loop runs to m_nAnalogeSpuren while the
                // arrays are sized by lenAnalog, so that count must not exceed lenAnalog.
                for (Int32 spur = 0; spur < m_nAnalogeSpuren; spur++)
                {
                    SegmASpurenKS108[spur, insertPos].SegmTime = 0;
                    SegmASpurenKS108[spur, insertPos].BandW = -32000;
                    SegmASpurenKS108[spur, insertPos].Type = (insertPos < (lenSegm - 1)) ? (Int16)0 : (Int16)8;
                    SegmASpurenKS108[spur, insertPos].Name = "********";
                }
                for (Int32 spur = 0; spur < m_nDigitaleSpuren; spur++)
                {
                    SegmDSpurenKS108[spur, insertPos].SetValue = 0;
                    SegmDSpurenKS108[spur, insertPos].DTime = 0;
                    SegmDSpurenKS108[spur, insertPos].OTime = 0;
                }
                int destSegm = 0;
                // destSegm walks the snapshot and advances only when a segment is copied. Example:
                // 4 segments grown to 5 with insertPos 2 give new 0 and 1 from old 0 and 1, a
                // blank slot 2, and new 3 and 4 from old 2 and 3.
                for (int seg = 0; seg < lenSegm; seg++)
                {
                    // With fromPos > 0 no slot is skipped, so each segment copies from the same
                    // index and the prepared slot is overwritten. With fromPos 0 the array does
                    // not grow but the slot is still skipped: later segments shift up and the last
                    // old segment is dropped.
                    if (seg != insertPos || fromPos > 0)
                    {
                        for (Int32 spur = 0; spur < lenAnalog; spur++)
                        {
                            SegmASpurenKS108[spur, seg].BandW = sourceAnalog[spur, destSegm].BandW;
                            SegmASpurenKS108[spur, seg].grad = sourceAnalog[spur, destSegm].grad;
                            SegmASpurenKS108[spur, seg].Name = sourceAnalog[spur, destSegm].Name;
                            SegmASpurenKS108[spur, seg].SegmTime = sourceAnalog[spur, destSegm].SegmTime;
                            SegmASpurenKS108[spur, seg].SetValue = sourceAnalog[spur, destSegm].SetValue;
                            SegmASpurenKS108[spur, seg].Type = sourceAnalog[spur, destSegm].Type;
                        }
                        for (Int32 spur = 0; spur < lenDigi; spur++)
                        {
                            SegmDSpurenKS108[spur, seg].DTime = sourceDigital[spur, destSegm].DTime;
                            SegmDSpurenKS108[spur, seg].OTime = sourceDigital[spur, destSegm].OTime;
                            SegmDSpurenKS108[spur, seg].SetValue = sourceDigital[spur, destSegm].SetValue;
                        }
                        destSegm++;
                    }
                }
                // After the copy the indexes match the old ones, so fromPos still names the source
                // segment. The gradient is not copied, so insertPos keeps its own.
                if (fromPos > 0)
                {
                    for (Int32 spur = 0; spur < m_nAnalogeSpuren; spur++)
                    {
                        SegmASpurenKS108[spur, insertPos].SetValue = SegmASpurenKS108[spur, fromPos].SetValue;
                        SegmASpurenKS108[spur, insertPos].SegmTime = SegmASpurenKS108[spur, fromPos].SegmTime;
                        SegmASpurenKS108[spur, insertPos].BandW = SegmASpurenKS108[spur, fromPos].BandW;
                        SegmASpurenKS108[spur, insertPos].Type = SegmASpurenKS108[spur, fromPos].Type;
                        // A copied type above 7 stays only when insertPos is the last segment;
                        // anywhere else it becomes 0.
                        if (SegmASpurenKS108[spur, insertPos].Type > 7 && insertPos != lenSegm - 1)
                        {
                            SegmASpurenKS108[spur, insertPos].Type = 0;
                        }
                        // The copy's name gets "_" and the source index appended, for example
                        // "Segment2" copied from 2 becomes "Segment2_2".
                        SegmASpurenKS108[spur, insertPos].Name = SegmASpurenKS108[spur, fromPos].Name + "_" + fromPos.ToString();
                    }
                    for (Int32 spur = 0; spur < m_nDigitaleSpuren; spur++)
                    {
                        SegmDSpurenKS108[spur, insertPos].SetValue = SegmDSpurenKS108[spur, fromPos].SetValue;
                        SegmDSpurenKS108[spur, insertPos].DTime = SegmDSpurenKS108[spur, fromPos].DTime;
                        SegmDSpurenKS108[spur, insertPos].OTime = SegmDSpurenKS108[spur, fromPos].OTime;
                    }
                }
            }
            catch (Exception e)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((Int16)1, "(NI-PED62) Exception: " + e.Message);
                MessageBox.Show(e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
        
        //-----------------------------------------------
        private void SaveKS108ToDatabase(string newProgName, short nRezeptNr)
        //-----------------------------------------------
        {
            // The program name comes from ProgramComboBox or defaults to "Program01". The recipe
            // number is nRezeptNr when it is at least 1, otherwise PNrComboBox's selection,
            // otherwise 1.
            string ProgName = "";
            DataTable progTable = null;
            string sql;
            Int16 rezeptnr = 1;
            try
            {
                TordeVel.DatabaseAccess DBAccess = new DatabaseAccess(new DBFILE { FileName = m_ProgramFile, Path = m_ProgramPath, ExecutingAssembly = Application.ExecutablePath, BaseDir = m_ConfigData.CnfData.szBaseDir, SubDir = m_ConfigData.CnfData.szDataDir }, false, 1, false, m_CultureString, ".cdb");
                if (ProgramComboBox.SelectedIndex >= 0)
                    ProgName = (string)ProgramComboBox.Items[ProgramComboBox.SelectedIndex];
                else
                    ProgName = "Program01";
                // A blank program name ends the save without writing.
                if (ProgName == null || ProgName.Trim() == "")
                    return;

                if (nRezeptNr < 1)
                {
                    if (PNrComboBox.SelectedIndex >= 0)
                        rezeptnr = Convert.ToInt16(PNrComboBox.Items[PNrComboBox.SelectedIndex]);
                    else
                        rezeptnr = 1;
                }
                else
                    rezeptnr = nRezeptNr;


                ProgName = ProgName.Trim();
                // Single quotes are doubled so the name stays one SQL string literal. If the
                // filtered query fails, the whole table is loaded ordered by name. sql keeps
                // whichever query text succeeded, and the reload below reuses it.
                sql = "SELECT * FROM SpurenKS108Analog WHERE ProgName = '" + ProgName.Replace("'", "''") + "' AND RezeptNr = " + rezeptnr.ToString();
                if (!DBAccess.GetDataTableForWriting(ref progTable, sql, "SpurenKS108Analog"))
                {
                    sql = "SELECT * FROM SpurenKS108Analog ORDER BY ProgName";
                    if (!DBAccess.GetDataTableForWriting(ref progTable, sql, "SpurenKS108Analog"))
                    {
                        DBAccess.CloseDB();
                        return;
                    }
                }
                if (progTable != null)
                {
                    Int16 i = 0;
                    Int16 j = 0;
                    DataRow[] rows;
                    DataRow row = null;
                    Int32 maxRows = 0;

                    // A non-empty newProgName saves under that name. The in-memory Select filters
                    // only by name, on whichever rows the query above loaded.
                    if (!string.IsNullOrEmpty(newProgName))
                        ProgName = newProgName;
                    rows = progTable.Select("ProgName = '" + ProgName.Replace("'", "''") + "'", "RezeptNr, SegmentNr");
                    // Rows found for the target name are deleted and committed by CloseForWriting.
                    // The table is then reloaded with the same query before new rows are added.
                    if (rows.Length > 0)
                    {
                        for (int rowCnt = 0; rowCnt < rows.Length; rowCnt++)
                        {
                            row = rows[rowCnt];
                            row.Delete();
                        }
                        DBAccess.CloseForWriting("SpurenKS108Analog");
                        if (!DBAccess.GetDataTableForWriting(ref progTable, sql, "SpurenKS108Analog"))
                        {
                            DBAccess.CloseDB();
                            return;
                        }
                    }
                    // Writes one row per segment with ProgName, RezeptNr and SegmentNr, plus four
                    // columns per analog track (type, time, set value, band width), named by the
                    // GetATrack...String helpers from the track number starting at 1. Gradients
                    // are not saved.
                    for (j = 0; j < m_AnzSegmente; j++)
                    {
                        row = progTable.NewRow();
                        row["ProgName"] = ProgName;
                        row["RezeptNr"] = rezeptnr;
                        row["SegmentNr"] = j;
                        for (i = 0; i < m_nAnalogeSpuren; i++)
                        {
                            if (i >= 0)
                            {
                                row[GetATrackTypeString(i + 1)] = SegmASpurenKS108[i, j].Type;
                                row[GetATrackTimeString(i + 1)] = SegmASpurenKS108[i, j].SegmTime;
                                row[GetATrackSetvalString(i + 1)] = SegmASpurenKS108[i, j].SetValue;
                                row[GetATrackBandString(i + 1)] = SegmASpurenKS108[i, j].BandW;
                                if (i == 0)
                                {
                                    // An empty track-0 name is replaced by "Segment" plus the
                                    // index, both in the row and in the array. Names are trimmed
                                    // only in the row.
                                    if (string.IsNullOrEmpty(SegmASpurenKS108[i, j].Name))
                                        SegmASpurenKS108[i, j].Name = "Segment" + j.ToString();
                                    row["SegmentName"] = SegmASpurenKS108[i, j].Name.Trim();
                                }
                            }
                        }
                        progTable.Rows.Add(row);
                        maxRows++;
                    }
                    // CloseForWriting runs before AcceptChanges marks the rows unchanged. The
                    // table is then disposed and set to null before the variable is reused for the
                    // digital table.
                    DBAccess.CloseForWriting("SpurenKS108Analog");
                    progTable.AcceptChanges();
                    progTable.Dispose();
                    progTable = null;

                    // The digital table follows the same steps as the analog one: load filtered or
                    // whole, delete and commit the target name's rows, reload, then add one row
                    // per segment.
                    sql = "SELECT * FROM SpurenKS108Digital WHERE ProgName = '" + ProgName.Replace("'", "''") + "' AND RezeptNr = " + rezeptnr.ToString();
                    if (!DBAccess.GetDataTableForWriting(ref progTable, sql, "SpurenKS108Digital"))
                    {
                        sql = "SELECT * FROM SpurenKS108Digital ORDER BY ProgName";
                        if (!DBAccess.GetDataTableForWriting(ref progTable, sql, "SpurenKS108Digital"))
                        {
                            DBAccess.CloseDB();
                            return;
                        }
                    }
                    if (progTable != null)
                    {
                        i = 0;
                        j = 0;
                        row = null;
                        maxRows = 0;
                        if (newProgName != null && newProgName.Trim() != "")
                            ProgName = newProgName;
                        rows = progTable.Select("ProgName = '" + ProgName.Replace("'", "''") + "'", "RezeptNr, SegmentNr");
                        if (rows.Length > 0)
                        {
                            for (int rowCnt = 0; rowCnt < rows.Length; rowCnt++)
                            {
                                row = rows[rowCnt];
                                row.Delete();
                            }
                            DBAccess.CloseForWriting("SpurenKS108Digital");
                            if (!DBAccess.GetDataTableForWriting(ref progTable, sql, "SpurenKS108Digital"))
                            {
                                DBAccess.CloseDB();
                                return;
                            }
                        }
                        for (j = 0; j < m_AnzSegmente; j++)
                        {
                            row = progTable.NewRow();
                            row["ProgName"] = ProgName;
                            row["RezeptNr"] = rezeptnr;
                            row["SegmentNr"] = j;
                            for (i = 0; i < m_nDigitaleSpuren; i++)
                            {
                                // Each digital track adds three columns, DTime, OTime and
                                // SetValue, named from the track number starting at 1.
                                row[GetDTrackDTimeString(i + 1)] = SegmDSpurenKS108[i, j].DTime;
                                row[GetDTrackOTimeString(i + 1)] = SegmDSpurenKS108[i, j].OTime;
                                row[GetDTrackSetvalString(i + 1)] = SegmDSpurenKS108[i, j].SetValue;
                                maxRows++;
                            }
                            progTable.Rows.Add(row);
                        }
                        DBAccess.CloseForWriting("SpurenKS108Digital");
                    }
                    if (DBAccess != null)
                        DBAccess.CloseDB();
                }
            }
            catch (Exception e)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((Int16)1, "(NI-PED10) Exception: " + e.Message);
                MessageBox.Show(e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region WZA program functions

        //-----------------------------------------------
        private void SaveToDatabase(string newProgName)
        //-----------------------------------------------
        {
            // Stores one row per track and segment in the Spuren table, keyed by SpurTypNr "A1",
            // "A2"... for analog tracks and "D1", "D2"... for digital ones. There is no recipe
            // number.
            string ProgName = "";
            DataTable progTable = null;
            try
            {
                string sql;
                TordeVel.DatabaseAccess DBAccess = new DatabaseAccess(new DBFILE { FileName = m_ProgramFile, Path = m_ProgramPath, ExecutingAssembly = Application.ExecutablePath, BaseDir = m_ConfigData.CnfData.szBaseDir, SubDir = m_ConfigData.CnfData.szDataDir }, false, 1, false, m_CultureString, ".cdb");
                if (ProgramComboBox.SelectedIndex >= 0)
                    ProgName = (string)ProgramComboBox.Items[ProgramComboBox.SelectedIndex];
                else
                    ProgName = "Program01";
                if (ProgName == null || ProgName.Trim() == "")
                    return;

                ProgName = ProgName.Trim();
                sql = "SELECT * FROM Spuren WHERE ProgName = '" + ProgName.Replace("'", "''") + "'";
                if (!DBAccess.GetDataTableForWriting(ref progTable, sql, "Spuren"))
                {
                    sql = "SELECT * FROM Spuren ORDER BY ProgName";
                    if (!DBAccess.GetDataTableForWriting(ref progTable, sql, "Spuren"))
                    {
                        DBAccess.CloseDB();
                        return;
                    }
                }
                if (progTable != null)
                {
                    Int16 i = 0;
                    Int16 j = 0;
                    DataRow[] rows;
                    DataRow row = null;
                    Int32 maxRows = 0;

                    if (newProgName != null && newProgName.Trim() != "")
                        ProgName = newProgName;
                    // Existing rows for the target name are deleted, committed by CloseForWriting
                    // and the table reloaded, as in the KS108 save.
                    rows = progTable.Select("ProgName = '" + ProgName.Replace("'", "''") + "'", "SpurTypNr, SegmentNr");
                    if (rows.Length > 0)
                    {
                        for (int rowCnt = 0; rowCnt < rows.Length; rowCnt++)
                        {
                            row = rows[rowCnt];
                            row.Delete();
                        }
                        DBAccess.CloseForWriting("Spuren");
                        if (!DBAccess.GetDataTableForWriting(ref progTable, sql, "Spuren"))
                        {
                            DBAccess.CloseDB();
                            return;
                        }
                    }
                    for (i = 0; i < m_nAnalogeSpuren; i++)
                    {
                        for (j = 0; j < m_AnzSegmente; j++)
                        {
                            if (i >= 0 && i < SegmASpuren.Length)
                            {
                                row = progTable.NewRow();
                                row["ProgName"] = ProgName;
                                row["SpurTypNr"] = "A" + (i + 1);
                                row["SegmentNr"] = j;
                                row["SegmTime"] = SegmASpuren[i, j].SegmTime;
                                row["SetValue"] = SegmASpuren[i, j].SetValue;
                                // Analog rows store their gradient; digital rows store 0 in the
                                // Grad column.
                                row["Grad"] = SegmASpuren[i, j].grad;
                                progTable.Rows.Add(row);
                                maxRows++;
                            }
                        }
                    }
                    for (i = 0; i < m_nDigitaleSpuren; i++)
                    {
                        for (j = 0; j < m_AnzSegmente; j++)
                        {
                            if (i >= 0 && i < SegmASpuren.Length)
                            {
                                row = progTable.NewRow();
                                row["ProgName"] = ProgName;
                                row["SpurTypNr"] = "D" + (i + 1);
                                row["SegmentNr"] = j;
                                row["SegmTime"] = SegmDSpuren[i, j].SegmTime;
                                row["SetValue"] = SegmDSpuren[i, j].SetValue;
                                row["Grad"] = 0;
                                progTable.Rows.Add(row);
                                maxRows++;
                            }
                        }
                    }
                    // The single CloseForWriting at the end commits the new analog and digital
                    // rows together.
                    if (DBAccess != null)
                    {
                        DBAccess.CloseForWriting("Spuren");
                        DBAccess.CloseDB();
                    }
                }
            }
            catch (Exception e)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((Int16)1, "(NI-PED11) Exception: " + e.Message);
                MessageBox.Show(e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

    }
}

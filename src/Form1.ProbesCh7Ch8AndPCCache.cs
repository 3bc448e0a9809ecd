/*
 * Converts raw readings on channels 7 and 8 into probe-scaled values, and loads a saved PC cache
 * of waveform records into the form's shared buffers. For each channel, a selection fills four
 * text boxes with a two-point calibration, taken from a built-in table or an XML probe entry. A
 * ratio method turns that text into a slope and offset in g_CurrentRatioch7/8 and
 * g_CurrentConstch7/8, which CurrentProbesFunch7/8 apply. The browse handler reads a binary header
 * file and its sibling data files into temporaries, then copies them into g_IQueueMomory and the
 * related header globals.
 */
#region USE
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Globalization;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
#endregion

namespace DataOutput
{
    /// <summary>
    /// Description of MainForm.
    /// </summary>
    public partial class Form1 : Form
    {
        #region UseProbesch7
        /// <summary>
        /// Rebuilds all of channel 7's probe state from the check box and the combo selection. When
        /// the box is checked, the slope and offset are first reset to 1 and 0, so any path that
        /// never reaches CurrentProbesch7Ratio keeps an identity mapping. Each built-in row writes
        /// the four calibration boxes and then recomputes from that text, so the coefficients
        /// always come from the boxes, not from the case code itself.
        /// </summary>
        void currentProbesch7()
        {
            if (checkBoxCurrentProbesch7.Checked)
            {
                panelCurrentProbesch7.BackColor = System.Drawing.Color.LightSkyBlue;
                txtBoxCurrentProbesUnitch7.Enabled = true;
                panelCurrentProbesCustomizech7.Enabled = true;
                m_IsCurrentProbesch7 = true;
                g_CurrentRatioch7 = 1;
                g_CurrentConstch7 = 0;

                // SelectedIndex is -1 when nothing is selected, and that value falls to the
                // default branch below.
                int selectIdx = cobBoxCurrentProbesch7.SelectedIndex;


                switch (selectIdx)
                {
                    // Every built-in row on this channel uses 0 A at 0 V as its low point, so the
                    // offset comes out as 0 and the slope is MaxA divided by MaxV. Here
                    // 1.000/1.000 gives a slope of 1.
                    case 0:
                        //1X
                        txtBoxCurrentProbesMinAch7.Text = "0.000";
                        txtBoxCurrentProbesMinVch7.Text = "0.000";
                        txtBoxCurrentProbesMaxAch7.Text = "1.000";
                        txtBoxCurrentProbesMaxVch7.Text = "1.000";
                        CurrentProbesch7Ratio();
                        break;
                    // 5.000/1.000 gives a slope of 5, so CurrentProbesFunch7(0.2) returns 1.0.
                    case 1:
                        //5X
                        txtBoxCurrentProbesMinAch7.Text = "0.000";
                        txtBoxCurrentProbesMinVch7.Text = "0.000";
                        txtBoxCurrentProbesMaxAch7.Text = "5.000";
                        txtBoxCurrentProbesMaxVch7.Text = "1.000";
                        CurrentProbesch7Ratio();
                        break;
                    // 20.00/1.000 gives a slope of 20. The next three rows give 30, 50 and 100 in
                    // the same way.
                    case 2:
                        //20X
                        txtBoxCurrentProbesMinAch7.Text = "0.000";
                        txtBoxCurrentProbesMinVch7.Text = "0.000";
                        txtBoxCurrentProbesMaxAch7.Text = "20.00";
                        txtBoxCurrentProbesMaxVch7.Text = "1.000";
                        CurrentProbesch7Ratio();
                        break;
                    case 3:
                        //30X
                        txtBoxCurrentProbesMinAch7.Text = "0.000";
                        txtBoxCurrentProbesMinVch7.Text = "0.000";
                        txtBoxCurrentProbesMaxAch7.Text = "30.00";
                        txtBoxCurrentProbesMaxVch7.Text = "1.000";
                        CurrentProbesch7Ratio();
                        break;
                    case 4:
                        //50X
                        txtBoxCurrentProbesMinAch7.Text = "0.000";
                        txtBoxCurrentProbesMinVch7.Text = "0.000";
                        txtBoxCurrentProbesMaxAch7.Text = "50.00";
                        txtBoxCurrentProbesMaxVch7.Text = "1.000";
                        CurrentProbesch7Ratio();
                        break;
                    case 5:
                        //100X
                        txtBoxCurrentProbesMinAch7.Text = "0.000";
                        txtBoxCurrentProbesMinVch7.Text = "0.000";
                        txtBoxCurrentProbesMaxAch7.Text = "100.0";
                        txtBoxCurrentProbesMaxVch7.Text = "1.000";
                        CurrentProbesch7Ratio();
                        break;
                    // The milliamp-style rows put 0.001 in MaxV, which gives large slopes:
                    // 0.010/0.001 is 10 here, 0.100/0.001 is 100 for the next two rows, and
                    // 1.000/0.001 is 1000 for the last built-in row.
                    case 6:
                        //10mA
                        txtBoxCurrentProbesMinAch7.Text = "0.000";
                        txtBoxCurrentProbesMinVch7.Text = "0.000";
                        txtBoxCurrentProbesMaxAch7.Text = "0.010";
                        txtBoxCurrentProbesMaxVch7.Text = "0.001";
                        CurrentProbesch7Ratio();
                        break;
                    case 7:
                        //100mA
                        txtBoxCurrentProbesMinAch7.Text = "0.000";
                        txtBoxCurrentProbesMinVch7.Text = "0.000";
                        txtBoxCurrentProbesMaxAch7.Text = "0.100";
                        txtBoxCurrentProbesMaxVch7.Text = "0.001";
                        CurrentProbesch7Ratio();
                        break;
                    // This row has the same calibration points as row 7, so both selections
                    // produce a slope of 100.
                    case 8:
                        //100mAX
                        txtBoxCurrentProbesMinAch7.Text = "0.000";
                        txtBoxCurrentProbesMinVch7.Text = "0.000";
                        txtBoxCurrentProbesMaxAch7.Text = "0.100";
                        txtBoxCurrentProbesMaxVch7.Text = "0.001";
                        CurrentProbesch7Ratio();
                        break;
                    case 9:
                        //1A
                        txtBoxCurrentProbesMinAch7.Text = "0.000";
                        txtBoxCurrentProbesMinVch7.Text = "0.000";
                        txtBoxCurrentProbesMaxAch7.Text = "1.000";
                        txtBoxCurrentProbesMaxVch7.Text = "0.001";
                        CurrentProbesch7Ratio();
                        break;
                    //add new probe
                    default:
                        // The reset is repeated here so the mapping stays at slope 1 and offset 0
                        // when no XML entry is loaded or when the load fails.
                        g_CurrentRatioch7 = 1;
                        g_CurrentConstch7 = 0;
                        // Combo rows at or after startItemNum_7 map in order to XML probe entries,
                        // so the first such row passes 0 to loadXmlProbe. An index below that
                        // start loads nothing.
                        int idx = selectIdx - m_ProbesFilesInfo.startItemNum_7;
                        if (idx >= 0)
                        {
                            int ok = loadXmlProbe(idx);
                            // A zero result is treated as a failure. In that case the four boxes
                            // keep their earlier text and the coefficients stay at the identity
                            // set just above.
                            if (ok == 0) //error
                            {
                                Mbox("XML file error!", "");
                            }
                            else
                            {
                                // The loaded parameters are written as N3 text. With the invariant
                                // culture this adds a comma group separator at 1000 or more, so
                                // 1234.5 becomes 1,234.500, and AllowThousands in the ratio method
                                // lets it parse back. Because of the rounding, the coefficients
                                // come from the three-decimal values, not from the raw XML
                                // numbers.
                                txtBoxCurrentProbesMinAch7.Text = m_ProbesFilesInfo.ParameterU_0.ToString("N3", CultureInfo.InvariantCulture);
                                txtBoxCurrentProbesMinVch7.Text = m_ProbesFilesInfo.ParameterV_0.ToString("N3", CultureInfo.InvariantCulture);
                                txtBoxCurrentProbesMaxAch7.Text = m_ProbesFilesInfo.ParameterU_1.ToString("N3", CultureInfo.InvariantCulture);
                                txtBoxCurrentProbesMaxVch7.Text = m_ProbesFilesInfo.ParameterV_1.ToString("N3", CultureInfo.InvariantCulture);
                                CurrentProbesch7Ratio();
                            }
                        }
                        break;
                }
                // Built-in rows report the unit A. XML rows take m_ProbesFilesInfo.Unit, which is
                // read after the load attempt whatever its result was.
                string unit = "A";
                int itemIndex = selectIdx - m_ProbesFilesInfo.startItemNum_7;
                if (itemIndex >= 0)
                {
                    unit = m_ProbesFilesInfo.Unit;
                }

                // The unit text box, both unit labels and Unitch7 are all set together, so they
                // agree until the user edits the unit box.
                txtBoxCurrentProbesUnitch7.Text = unit;
                labCurrentProbesMinAUnitch7.Text = unit;
                labCurrentProbesMinBUnitch7.Text = unit;
                this.Unitch7 = unit;
            }

            else
            {
                // When the box is unchecked the channel returns to an identity mapping with unit
                // V, so CurrentProbesFunch7 gives back its input unchanged. The four calibration
                // boxes keep their text.
                panelCurrentProbesch7.BackColor = System.Drawing.SystemColors.Control;
                txtBoxCurrentProbesUnitch7.Enabled = false;
                panelCurrentProbesCustomizech7.Enabled = false;
                m_IsCurrentProbesch7 = false;
                g_CurrentRatioch7 = 1;
                g_CurrentConstch7 = 0;
                Unitch7 = "V";
            }
            // Refresh repaints at once, so the color and enabled-state changes show before the
            // method returns.
            panelCurrentProbesch7.Refresh();
            panelCurrentProbesCustomizech7.Refresh();
        }

        /// <summary>
        /// Maps a raw channel 7 value through the current two-point line. With the 20X row
        /// selected, 0.05 maps to 20*0.05+0 = 1.0.
        /// </summary>
        double CurrentProbesFunch7(double val)
        {
            return g_CurrentRatioch7 * val + g_CurrentConstch7;
        }

        /// <summary>
        /// Runs on every key release and overrides the unit shown for channel 7. The override lasts
        /// only until currentProbesch7 runs again and rewrites the unit from the selection.
        /// Trimming means an entry of only spaces sets an empty unit.
        /// </summary>
        void txtBoxCurrentProbesUnitch7_KeyUp(object sender, KeyEventArgs e)
        {
            String unit = txtBoxCurrentProbesUnitch7.Text.Trim();
            Unitch7 = unit;
            labCurrentProbesMinAUnitch7.Text = unit;
            labCurrentProbesMinBUnitch7.Text = unit;
        }

        /// <summary>
        /// Applies hand-edited calibration text for channel 7, using the same rule as
        /// CurrentProbesch7Ratio. After this the coefficients follow the boxes, not the combo
        /// selection.
        /// </summary>
        void butCurrentProbesch7OK_Click(object sender, EventArgs e)
        {
            double A0 = 0;
            double V0 = 0;
            double A1 = 0;
            double V1 = 0;
            // A box that fails to parse leaves its value at 0, because TryParse writes 0 on
            // failure. An empty MaxV box therefore counts as 0 V.
            Double.TryParse(txtBoxCurrentProbesMinAch7.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out A0);
            Double.TryParse(txtBoxCurrentProbesMinVch7.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out V0);
            Double.TryParse(txtBoxCurrentProbesMaxAch7.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out A1);
            Double.TryParse(txtBoxCurrentProbesMaxVch7.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out V1);
            // This is the slope of the line through (V0, A0) and (V1, A1). When V1 equals V0, the
            // division gives infinity or NaN and the slope falls back to 1. For example, boxes
            // reading 0, 2, 5, 2 give (5-0)/0, so the slope becomes 1 and the offset 0-1*2 = -2.
            g_CurrentRatioch7 = (A1 - A0) / (V1 - V0);
            if (Double.IsNaN(g_CurrentRatioch7) || Double.IsInfinity(g_CurrentRatioch7))
            {
                g_CurrentRatioch7 = 1;
            }
            // The offset makes the line pass through the low point, so a raw value of V0 maps back
            // to exactly A0.
            g_CurrentConstch7 = A0 - g_CurrentRatioch7 * V0;
        }

        /// <summary>
        /// Recomputes channel 7's slope and offset from the four boxes. currentProbesch7 calls this
        /// after filling them, so changing one of its preset strings changes the resulting
        /// coefficients directly.
        /// </summary>
        void CurrentProbesch7Ratio()
        {
            double A0 = 0;
            double V0 = 0;
            double A1 = 0;
            double V1 = 0;
            // Parsing uses the invariant culture, so only a period is taken as the decimal point,
            // whatever the machine's regional settings are.
            Double.TryParse(txtBoxCurrentProbesMinAch7.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out A0);
            Double.TryParse(txtBoxCurrentProbesMinVch7.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out V0);
            Double.TryParse(txtBoxCurrentProbesMaxAch7.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out A1);
            Double.TryParse(txtBoxCurrentProbesMaxVch7.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out V1);
            // With rows 6 to 9 the divisor is 0.001, so a small change in the MaxV text moves the
            // slope a lot. For example, 0.002 would halve the 10mA row's slope from 10 to 5.
            g_CurrentRatioch7 = (A1 - A0) / (V1 - V0);
            if (Double.IsNaN(g_CurrentRatioch7) || Double.IsInfinity(g_CurrentRatioch7))
            {
                g_CurrentRatioch7 = 1;
            }
            g_CurrentConstch7 = A0 - g_CurrentRatioch7 * V0;
        }

        /// <summary>
        /// Toggling the check box and changing the probe selection both rebuild channel 8's whole
        /// state through currentProbesch8.
        /// </summary>
        void checkBoxCurrentProbesch8_CheckedChanged(object sender, EventArgs e)
        {
            currentProbesch8();
        }

        void cobBoxCurrentProbesch8_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentProbesch8();
        }
        #endregion

        #region UseProbesch8
        /// <summary>
        /// Follows the same flow as currentProbesch7, but with a 14-row built-in table. Rows 1 to 4
        /// use symmetric negative and positive calibration points instead of starting at zero, and
        /// row 4 reports the unit V instead of A.
        /// </summary>
        void currentProbesch8()
        {
            if (checkBoxCurrentProbesch8.Checked)
            {
                panelCurrentProbesch8.BackColor = System.Drawing.Color.NavajoWhite;
                txtBoxCurrentProbesUnitch8.Enabled = true;
                panelCurrentProbesCustomizech8.Enabled = true;
                m_IsCurrentProbesch8 = true;
                g_CurrentRatioch8 = 1;
                g_CurrentConstch8 = 0;

                int selectIdx = cobBoxCurrentProbesch8.SelectedIndex;


                switch (selectIdx)
                {
                    case 0:
                        //1X
                        txtBoxCurrentProbesMinAch8.Text = "0.000";
                        txtBoxCurrentProbesMinVch8.Text = "0.000";
                        txtBoxCurrentProbesMaxAch8.Text = "1.000";
                        txtBoxCurrentProbesMaxVch8.Text = "1.000";
                        CurrentProbesch8Ratio();
                        break;
                    // Symmetric points give a zero offset. The slope is (5 - -5)/(3.248 - -3.248)
                    // = 10/6.496, about 1.539, and the offset is -5 + 1.539*3.248, which is about
                    // 0.
                    case 1:
                        //2malX/#4 1P3000 TPimpedance O/ DC
                        txtBoxCurrentProbesMinAch8.Text = "-5.000";
                        txtBoxCurrentProbesMinVch8.Text = "-3.248";
                        txtBoxCurrentProbesMaxAch8.Text = "5.000";
                        txtBoxCurrentProbesMaxVch8.Text = "3.248";
                        CurrentProbesch8Ratio();
                        break;
                    // Same symmetric pattern: 10/1.838 gives a slope of about 5.441 and an offset
                    // of about 0.
                    case 2:
                        //2mal/#4 1P3000 TP impedance Gein1/5 DC
                        txtBoxCurrentProbesMinAch8.Text = "-5.000";
                        txtBoxCurrentProbesMinVch8.Text = "-0.919";
                        txtBoxCurrentProbesMaxAch8.Text = "5.000";
                        txtBoxCurrentProbesMaxVch8.Text = "0.919";
                        CurrentProbesch8Ratio();
                        break;

                    // 10/1.226 gives a slope of about 8.157, again with an offset of about 0.
                    case 3:
                        //2mal/#4 1P3000 TP impedance Gein1/8 DC
                        txtBoxCurrentProbesMinAch8.Text = "-5.000";
                        txtBoxCurrentProbesMinVch8.Text = "-0.613";
                        txtBoxCurrentProbesMaxAch8.Text = "5.000";
                        txtBoxCurrentProbesMaxVch8.Text = "0.613";
                        CurrentProbesch8Ratio();
                        break;

                    // 0.5/7.608 gives a slope of about 0.0657. The unit for this row is set to V
                    // further down.
                    case 4:
                        //20 1P3000 roscope 1Pole2Throw Gein1/1 DC
                        txtBoxCurrentProbesMinAch8.Text = "-0.250";
                        txtBoxCurrentProbesMinVch8.Text = "-3.804";
                        txtBoxCurrentProbesMaxAch8.Text = "0.250";
                        txtBoxCurrentProbesMaxVch8.Text = "3.804";
                        CurrentProbesch8Ratio();
                        break;
                    // From here the rows repeat channel 7's table shifted by four. This row 5
                    // matches channel 7's row 1, and row 13 matches channel 7's row 9.
                    case 5:
                        //5X
                        txtBoxCurrentProbesMinAch8.Text = "0.000";
                        txtBoxCurrentProbesMinVch8.Text = "0.000";
                        txtBoxCurrentProbesMaxAch8.Text = "5.000";
                        txtBoxCurrentProbesMaxVch8.Text = "1.000";
                        CurrentProbesch8Ratio();
                        break;
                    case 6:
                        //20X
                        txtBoxCurrentProbesMinAch8.Text = "0.000";
                        txtBoxCurrentProbesMinVch8.Text = "0.000";
                        txtBoxCurrentProbesMaxAch8.Text = "20.00";
                        txtBoxCurrentProbesMaxVch8.Text = "1.000";
                        CurrentProbesch8Ratio();
                        break;
                    case 7:
                        //30X
                        txtBoxCurrentProbesMinAch8.Text = "0.000";
                        txtBoxCurrentProbesMinVch8.Text = "0.000";
                        txtBoxCurrentProbesMaxAch8.Text = "30.00";
                        txtBoxCurrentProbesMaxVch8.Text = "1.000";
                        CurrentProbesch8Ratio();
                        break;

                    case 8:
                        //50X
                        txtBoxCurrentProbesMinAch8.Text = "0.000";
                        txtBoxCurrentProbesMinVch8.Text = "0.000";
                        txtBoxCurrentProbesMaxAch8.Text = "50.00";
                        txtBoxCurrentProbesMaxVch8.Text = "1.000";
                        CurrentProbesch8Ratio();
                        break;
                    case 9:
                        //100X
                        txtBoxCurrentProbesMinAch8.Text = "0.000";
                        txtBoxCurrentProbesMinVch8.Text = "0.000";
                        txtBoxCurrentProbesMaxAch8.Text = "100.0";
                        txtBoxCurrentProbesMaxVch8.Text = "1.000";
                        CurrentProbesch8Ratio();
                        break;
                    case 10:
                        //10mA
                        txtBoxCurrentProbesMinAch8.Text = "0.000";
                        txtBoxCurrentProbesMinVch8.Text = "0.000";
                        txtBoxCurrentProbesMaxAch8.Text = "0.010";
                        txtBoxCurrentProbesMaxVch8.Text = "0.001";
                        CurrentProbesch8Ratio();
                        break;
                    case 11:
                        //100mA
                        txtBoxCurrentProbesMinAch8.Text = "0.000";
                        txtBoxCurrentProbesMinVch8.Text = "0.000";
                        txtBoxCurrentProbesMaxAch8.Text = "0.100";
                        txtBoxCurrentProbesMaxVch8.Text = "0.001";
                        CurrentProbesch8Ratio();
                        break;
                    case 12:
                        //100mAX
                        txtBoxCurrentProbesMinAch8.Text = "0.000";
                        txtBoxCurrentProbesMinVch8.Text = "0.000";
                        txtBoxCurrentProbesMaxAch8.Text = "0.100";
                        txtBoxCurrentProbesMaxVch8.Text = "0.001";
                        CurrentProbesch8Ratio();
                        break;
                    case 13:
                        //1A
                        txtBoxCurrentProbesMinAch8.Text = "0.000";
                        txtBoxCurrentProbesMinVch8.Text = "0.000";
                        txtBoxCurrentProbesMaxAch8.Text = "1.000";
                        txtBoxCurrentProbesMaxVch8.Text = "0.001";
                        CurrentProbesch8Ratio();
                        break;
                    //add new probe
                    default:
                        // As for channel 7, the coefficients are reset first, so a skipped or
                        // failed XML load leaves the identity mapping in place.
                        g_CurrentRatioch8 = 1;
                        g_CurrentConstch8 = 0;
                        // XML rows are counted from startItemNum_8, which is held apart from
                        // channel 7's start value.
                        int idx = selectIdx - m_ProbesFilesInfo.startItemNum_8;
                        if (idx >= 0)
                        {
                            int ok = loadXmlProbe(idx);
                            if (ok == 0) //error
                            {
                                Mbox("XML file error!", "");
                            }
                            else
                            {
                                txtBoxCurrentProbesMinAch8.Text = m_ProbesFilesInfo.ParameterU_0.ToString("N3", CultureInfo.InvariantCulture);
                                txtBoxCurrentProbesMinVch8.Text = m_ProbesFilesInfo.ParameterV_0.ToString("N3", CultureInfo.InvariantCulture);
                                txtBoxCurrentProbesMaxAch8.Text = m_ProbesFilesInfo.ParameterU_1.ToString("N3", CultureInfo.InvariantCulture);
                                txtBoxCurrentProbesMaxVch8.Text = m_ProbesFilesInfo.ParameterV_1.ToString("N3", CultureInfo.InvariantCulture);
                                CurrentProbesch8Ratio();
                            }
                        }
                        break;
                }
                // Row 4 is the only built-in row whose unit is V instead of A. Any row at or after
                // startItemNum_8 then takes the XML unit instead.
                string unit = "A";
                if (selectIdx.Equals(4))
                {
                    unit = "V";
                }

                int itemIndex = selectIdx - m_ProbesFilesInfo.startItemNum_8;
                if (itemIndex >= 0)
                {
                    unit = m_ProbesFilesInfo.Unit;
                }

                txtBoxCurrentProbesUnitch8.Text = unit;
                labCurrentProbesMinAUnitch8.Text = unit;
                labCurrentProbesMinBUnitch8.Text = unit;
                this.Unitch8 = unit;
            }

            else
            {
                // When unchecked, channel 8 returns to slope 1, offset 0 and unit V, and the
                // calibration boxes keep their text.
                panelCurrentProbesch8.BackColor = System.Drawing.SystemColors.Control;
                txtBoxCurrentProbesUnitch8.Enabled = false;
                panelCurrentProbesCustomizech8.Enabled = false;
                m_IsCurrentProbesch8 = false;
                g_CurrentRatioch8 = 1;
                g_CurrentConstch8 = 0;
                Unitch8 = "V";
            }
            // Both panels are repainted at once, so the new color and enabled state show without
            // waiting for the next paint cycle.
            panelCurrentProbesch8.Refresh();
            panelCurrentProbesCustomizech8.Refresh();
        }

        /// <summary>
        /// The channel 8 counterpart of CurrentProbesFunch7. With row 1's slope of about 1.539 and
        /// zero offset, a raw 3.248 maps to about 5.0.
        /// </summary>
        double CurrentProbesFunch8(double val)
        {
            return g_CurrentRatioch8 * val + g_CurrentConstch8;
        }

        /// <summary>
        /// Overrides the unit shown for channel 8 on every key release, until currentProbesch8 next
        /// rewrites it from the selection.
        /// </summary>
        void txtBoxCurrentProbesUnitch8_KeyUp(object sender, KeyEventArgs e)
        {
            String unit = txtBoxCurrentProbesUnitch8.Text.Trim();
            Unitch8 = unit;
            labCurrentProbesMinAUnitch8.Text = unit;
            labCurrentProbesMinBUnitch8.Text = unit;
        }

        /// <summary>
        /// Applies hand-edited calibration text for channel 8, using the same two-point rule as
        /// CurrentProbesch8Ratio.
        /// </summary>
        void butCurrentProbesch8OK_Click(object sender, EventArgs e)
        {
            double A0 = 0;
            double V0 = 0;
            double A1 = 0;
            double V1 = 0;
            Double.TryParse(txtBoxCurrentProbesMinAch8.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out A0);
            Double.TryParse(txtBoxCurrentProbesMinVch8.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out V0);
            Double.TryParse(txtBoxCurrentProbesMaxAch8.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out A1);
            Double.TryParse(txtBoxCurrentProbesMaxVch8.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out V1);
            // When V1 equals V0, the slope is not a finite number and is replaced by 1. The offset
            // then becomes A0 - V0.
            g_CurrentRatioch8 = (A1 - A0) / (V1 - V0);
            if (Double.IsNaN(g_CurrentRatioch8) || Double.IsInfinity(g_CurrentRatioch8))
            {
                g_CurrentRatioch8 = 1;
            }
            g_CurrentConstch8 = A0 - g_CurrentRatioch8 * V0;
        }

        /// <summary>
        /// currentProbesch8 calls this after each preset or XML fill. It shares its rule with
        /// butCurrentProbesch8OK_Click, so both always agree for the same box text.
        /// </summary>
        void CurrentProbesch8Ratio()
        {
            double A0 = 0;
            double V0 = 0;
            double A1 = 0;
            double V1 = 0;
            // A box that fails to parse counts as 0. For example, text in the MinV box that cannot
            // be read moves the low point to 0 V.
            Double.TryParse(txtBoxCurrentProbesMinAch8.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out A0);
            Double.TryParse(txtBoxCurrentProbesMinVch8.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out V0);
            Double.TryParse(txtBoxCurrentProbesMaxAch8.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out A1);
            Double.TryParse(txtBoxCurrentProbesMaxVch8.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out V1);
            g_CurrentRatioch8 = (A1 - A0) / (V1 - V0);
            if (Double.IsNaN(g_CurrentRatioch8) || Double.IsInfinity(g_CurrentRatioch8))
            {
                g_CurrentRatioch8 = 1;
            }
            g_CurrentConstch8 = A0 - g_CurrentRatioch8 * V0;

        }
        #endregion

        /// <summary>
        /// Records text-file output. The handler does not test Checked, so it also runs when this
        /// button is cleared, and byOutputFileType holds whichever value was written last.
        /// </summary>
        void rButTxT_CheckedChanged(object sender, EventArgs e)
        {
            byOutputFileType = 0;
        }

        /// <summary>
        /// Records CSV output, and also runs when this button is cleared, the same way as the text
        /// handler.
        /// </summary>
        void rButCsv_CheckedChanged(object sender, EventArgs e)
        {
            byOutputFileType = 1;
        }

        /// <summary>
        /// Loads a saved PC cache into the waveform buffers. The chosen file holds the header:
        /// calibration bytes and scales, frame settings, a record count and an image count, plus a
        /// cascade trailer when the file is long enough. The waveform bytes are in a sibling file
        /// named with a trailing underscore, with _2, _3 and _4 siblings when the trailer exists.
        /// The buffers and the main header globals are replaced only after all file reads succeed.
        /// </summary>
        void butPCCacheBrowse_Click(object sender, EventArgs e)
        {
            // The output type and the record box are reset before anything is read. An early
            // return or a failure therefore leaves byOutputType at 0; it becomes
            // OUTPUT_FILE_TYPE_PCCACHE only at the end of a full load.
            byOutputType = 0;
            txtBoxRecord.Text = "";
            // The controls stay disabled while loading, and every return path below calls
            // SetEnabled(true) again.
            SetEnabled(false);
            OpenFileDialog ofd = new OpenFileDialog();
            // The filter pattern is *.<m_model>_PCCache, so the dialog offers only cache files
            // saved for the current model.
            ofd.Filter = m_model + "_PCCache" + "|*." + m_model + "_PCCache";
            ofd.ValidateNames = true;
            ofd.CheckPathExists = true;
            ofd.CheckFileExists = true;
            ofd.InitialDirectory = Application.StartupPath + Path.DirectorySeparatorChar;
            // A cancelled dialog leaves FileName empty, and the empty-name test below handles that
            // case.
            ofd.ShowDialog();
            if (ofd == null)
            {
                SetEnabled(true);
                Mbox("ofd is NULL", "PCCache");
                return;
            }
            if (ofd.FileName == "")
            {
                SetEnabled(true);
                Mbox("FileName is NULL", "PCCache");
                return;
            }

            /*
             * PCCacheInfo
             * PCCacheData
             */
            string pcCacheData = String.Format("{0}_", ofd.FileName);
            // The data file must exist before the header is opened. For a header named
            // a.X_PCCache, the data file is a.X_PCCache_.
            if (!File.Exists(pcCacheData))
            {
                SetEnabled(true);
                Mbox("No related files found", "PCCache");
                return;
            }

            // read file
            FileStream fileStream = null;
            try
            {
                // Header fields are read in a fixed order, with no tags or lengths. This sequence,
                // including the byOscModel branches, must match the writer exactly, because a
                // mismatch shifts every later field.
                fileStream = new FileStream(ofd.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.BinaryReader reader = new System.IO.BinaryReader(fileStream);
                MyIQueueMomoryVbias tmpIQueueMomoryVbias = new MyIQueueMomoryVbias();
                MyIQueueMomoryParamFrameInfo tmpIQueueMomoryFrameInfo = new MyIQueueMomoryParamFrameInfo();

                // Only model 2 has a leading Int32. Models 1 and 3, and any other value, start
                // directly with the calibration bytes.
                switch (byOscModel)
                {
                    case 2:
                        tmpIQueueMomoryVbias.ZrroUniInt = reader.ReadInt32();
                        break;
                    case 1:
                        break;
                    case 3:
                        break;
                }
                // Sixteen single calibration bytes come next, then sixteen doubles, 144 bytes in
                // all.
                tmpIQueueMomoryVbias.VbiasZero05v = reader.ReadByte();
                tmpIQueueMomoryVbias.VbiasZero15v = reader.ReadByte();
                tmpIQueueMomoryVbias.VbiasZero02v = reader.ReadByte();
                tmpIQueueMomoryVbias.VbiasZero12v = reader.ReadByte();
                tmpIQueueMomoryVbias.VbiasZero01v = reader.ReadByte();
                tmpIQueueMomoryVbias.VbiasZero11v = reader.ReadByte();

                tmpIQueueMomoryVbias.VbiasZero0500mv = reader.ReadByte();
                tmpIQueueMomoryVbias.VbiasZero1500mv = reader.ReadByte();
                tmpIQueueMomoryVbias.VbiasZero0200mv = reader.ReadByte();
                tmpIQueueMomoryVbias.VbiasZero1200mv = reader.ReadByte();
                tmpIQueueMomoryVbias.VbiasZero0100mv = reader.ReadByte();
                tmpIQueueMomoryVbias.VbiasZero1100mv = reader.ReadByte();
                tmpIQueueMomoryVbias.VbiasZero050mv = reader.ReadByte();
                tmpIQueueMomoryVbias.VbiasZero150mv = reader.ReadByte();
                tmpIQueueMomoryVbias.VbiasZero020mv = reader.ReadByte();
                tmpIQueueMomoryVbias.VbiasZero120mv = reader.ReadByte();
                tmpIQueueMomoryVbias.Vscale_5v_ch0 = reader.ReadDouble();
                tmpIQueueMomoryVbias.Vscale_5v_ch1 = reader.ReadDouble();
                tmpIQueueMomoryVbias.Vscale_2v_ch0 = reader.ReadDouble();
                tmpIQueueMomoryVbias.Vscale_2v_ch1 = reader.ReadDouble();
                tmpIQueueMomoryVbias.Vscale_1v_ch0 = reader.ReadDouble();
                tmpIQueueMomoryVbias.Vscale_1v_ch1 = reader.ReadDouble();
                tmpIQueueMomoryVbias.Vscale_500mv_ch0 = reader.ReadDouble();
                tmpIQueueMomoryVbias.Vscale_500mv_ch1 = reader.ReadDouble();
                tmpIQueueMomoryVbias.Vscale_200mv_ch0 = reader.ReadDouble();
                tmpIQueueMomoryVbias.Vscale_200mv_ch1 = reader.ReadDouble();
                tmpIQueueMomoryVbias.Vscale_100mv_ch0 = reader.ReadDouble();
                tmpIQueueMomoryVbias.Vscale_100mv_ch1 = reader.ReadDouble();
                tmpIQueueMomoryVbias.Vscale_50mv_ch0 = reader.ReadDouble();
                tmpIQueueMomoryVbias.Vscale_50mv_ch1 = reader.ReadDouble();
                tmpIQueueMomoryVbias.Vscale_20mv_ch0 = reader.ReadDouble();
                tmpIQueueMomoryVbias.Vscale_20mv_ch1 = reader.ReadDouble();

                // The frame settings follow the calibration block in the same fixed order.
                tmpIQueueMomoryFrameInfo.nDescriptor = reader.ReadInt32();
                tmpIQueueMomoryFrameInfo.channelMask = reader.ReadByte();
                tmpIQueueMomoryFrameInfo.KnobSelect = reader.ReadByte();
                tmpIQueueMomoryFrameInfo.KnobSelectComboIdx = reader.ReadByte();
                // Model 2 also stores ComboNSSelectedIndex here, a single byte that the other
                // models leave out.
                switch (byOscModel)
                {
                    case 2:
                        tmpIQueueMomoryFrameInfo.ComboNSSelectedIndex = reader.ReadByte();
                        break;
                    case 1:
                    case 3:
                        break;
                }
                tmpIQueueMomoryFrameInfo.KnobVoltageSelect = reader.ReadByte();
                tmpIQueueMomoryFrameInfo.KnobVoltageSelect2 = reader.ReadByte();
                tmpIQueueMomoryFrameInfo.ch1CoupleFlg = reader.ReadByte();
                tmpIQueueMomoryFrameInfo.ch2CoupleFlg = reader.ReadByte();
                tmpIQueueMomoryFrameInfo.LogicAnalyzerSelect = reader.ReadByte();
                // dataShot is the byte length of every record in the data file and in the _2 to _4
                // files.
                tmpIQueueMomoryFrameInfo.dataShot = reader.ReadUInt32();
                tmpIQueueMomoryFrameInfo.dataNumPerPixar = reader.ReadDouble();
                tmpIQueueMomoryFrameInfo.currentFreq = reader.ReadDouble();
                tmpIQueueMomoryFrameInfo.pBufferIndex = reader.ReadUInt32(); //乘以取樣可得到g_IQueueMomoryCnt位置
                //===================================
                //read data
                //===================================
                int nCh1Num = 0;
                // nCh1Num is the number of records to read, and nImageCnt later becomes
                // g_IQueueMomoryCnt. Including both counts, the base header is 193 bytes for model
                // 2 and 188 bytes for the other models.
                nCh1Num = reader.ReadInt32();
                int nImageCnt = 0;
                nImageCnt = reader.ReadInt32();

                // A zero or negative count ends the load with no message, before any buffer or
                // header global changes. Closing the reader also closes fileStream.
                if (nCh1Num <= 0)
                {
                    reader.Close();
                    SetEnabled(true);
                    return;
                }
                if (nImageCnt <= 0)
                {
                    reader.Close();
                    SetEnabled(true);
                    return;
                }

                MyIQueueMomoryVbias tmpIQueueMomoryVbias_2nd = null;
                MyIQueueMomoryParamFrameInfo tmpIQueueMomoryFrameInfo_2nd = null;
                MyIQueueMomoryVbias tmpIQueueMomoryVbias_3rd = null;
                MyIQueueMomoryParamFrameInfo tmpIQueueMomoryFrameInfo_3rd = null;
                MyIQueueMomoryVbias tmpIQueueMomoryVbias_4th = null;
                MyIQueueMomoryParamFrameInfo tmpIQueueMomoryFrameInfo_4th = null;

                //讀取檔尾數據(判斷g_OSCCascade是否存在)
                bool bReadEnd = false;
                // The cascade flags are cleared before the trailer is read, so a header without
                // the trailer leaves g_OSCCascade false. This happens before the data file is
                // read, so a later failure leaves the flags cleared while the old buffers remain.
                g_OSCCascade = false;
                g_2ndOSC_On = false;
                g_3rdOSC_On = false;
                g_4thOSC_On = false;
                // A header longer than 700 bytes is taken to carry the trailer: a Boolean cascade
                // flag followed by three more header blocks. Each block is read by its own helper,
                // in the order 2nd, 3rd, 4th, from the current position.
                if (reader.BaseStream.Length > 700)
                {
                    bReadEnd = true;
                    //讀取2 3 4
                    tmpIQueueMomoryVbias_2nd = new MyIQueueMomoryVbias();
                    tmpIQueueMomoryFrameInfo_2nd = new MyIQueueMomoryParamFrameInfo();
                    tmpIQueueMomoryVbias_3rd = new MyIQueueMomoryVbias();
                    tmpIQueueMomoryFrameInfo_3rd = new MyIQueueMomoryParamFrameInfo();
                    tmpIQueueMomoryVbias_4th = new MyIQueueMomoryVbias();
                    tmpIQueueMomoryFrameInfo_4th = new MyIQueueMomoryParamFrameInfo();
                    g_OSCCascade = reader.ReadBoolean();
                    ReadConfigInfoParams_2nd(reader, tmpIQueueMomoryVbias_2nd, tmpIQueueMomoryFrameInfo_2nd);
                    ReadConfigInfoParams_3rd(reader, tmpIQueueMomoryVbias_3rd, tmpIQueueMomoryFrameInfo_3rd);
                    ReadConfigInfoParams_4th(reader, tmpIQueueMomoryVbias_4th, tmpIQueueMomoryFrameInfo_4th);
                }

                // The header stream is closed before the data stream opens. fileStream is
                // reassigned so that the catch block closes whichever stream is current.
                reader.Close();
                fileStream.Close();
                fileStream.Dispose();

                fileStream = new FileStream(pcCacheData, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                reader = new System.IO.BinaryReader(fileStream);
                List<List<byte>> allWfsData = new List<List<byte>>();
                // Records are read back to back, nCh1Num times dataShot bytes in total. For
                // example, 3 records of 4096 bytes need 12288 bytes. A shorter file makes ReadByte
                // throw, which the catch reports, and extra trailing bytes are ignored.
                for (int j = 0; j < nCh1Num; j++)
                {
                    List<byte> oneData = new List<byte>();
                    for (int k = 0; k < tmpIQueueMomoryFrameInfo.dataShot; k++)
                    {
                        oneData.Add(reader.ReadByte());
                    }
                    allWfsData.Add(oneData);
                }
                reader.Close();
                fileStream.Close();
                fileStream.Dispose();

                List<List<byte>> allWfsData_2nd = null;
                List<List<byte>> allWfsData_3rd = null;
                List<List<byte>> allWfsData_4th = null;
                if (bReadEnd)
                {
                    allWfsData_2nd = new List<List<byte>>();
                    allWfsData_3rd = new List<List<byte>>();
                    allWfsData_4th = new List<List<byte>>();
                    string pcCachePath2 = String.Format("{0}_2", ofd.FileName);
                    string pcCachePath3 = String.Format("{0}_3", ofd.FileName);
                    string pcCachePath4 = String.Format("{0}_4", ofd.FileName);
                    // fileStream and reader are passed by ref, so the catch still closes the
                    // latest stream if a helper replaces it. All three helpers use the first
                    // unit's record count and dataShot.
                    ReadIQueueMomoryData_2nd(pcCachePath2, ref fileStream, ref reader, nCh1Num, tmpIQueueMomoryFrameInfo.dataShot, allWfsData_2nd);
                    ReadIQueueMomoryData_3rd(pcCachePath3, ref fileStream, ref reader, nCh1Num, tmpIQueueMomoryFrameInfo.dataShot, allWfsData_3rd);
                    ReadIQueueMomoryData_4th(pcCachePath4, ref fileStream, ref reader, nCh1Num, tmpIQueueMomoryFrameInfo.dataShot, allWfsData_4th);
                }

                // Copying into the globals starts only here, after every file has been read. An
                // exception during reading therefore leaves the previous header values and buffers
                // untouched.
                switch (byOscModel)
                {
                    case 2:
                        g_IQueueMomoryVbias.ZrroUniInt = tmpIQueueMomoryVbias.ZrroUniInt;
                        break;
                    case 1:
                        break;
                    case 3:
                        break;
                }
                g_IQueueMomoryVbias.VbiasZero05v = tmpIQueueMomoryVbias.VbiasZero05v;
                g_IQueueMomoryVbias.VbiasZero15v = tmpIQueueMomoryVbias.VbiasZero15v;
                g_IQueueMomoryVbias.VbiasZero02v = tmpIQueueMomoryVbias.VbiasZero02v;
                g_IQueueMomoryVbias.VbiasZero12v = tmpIQueueMomoryVbias.VbiasZero12v;
                g_IQueueMomoryVbias.VbiasZero01v = tmpIQueueMomoryVbias.VbiasZero01v;
                g_IQueueMomoryVbias.VbiasZero11v = tmpIQueueMomoryVbias.VbiasZero11v;
                g_IQueueMomoryVbias.VbiasZero0500mv = tmpIQueueMomoryVbias.VbiasZero0500mv;
                g_IQueueMomoryVbias.VbiasZero1500mv = tmpIQueueMomoryVbias.VbiasZero1500mv;
                g_IQueueMomoryVbias.VbiasZero0200mv = tmpIQueueMomoryVbias.VbiasZero0200mv;
                g_IQueueMomoryVbias.VbiasZero1200mv = tmpIQueueMomoryVbias.VbiasZero1200mv;
                g_IQueueMomoryVbias.VbiasZero0100mv = tmpIQueueMomoryVbias.VbiasZero0100mv;
                g_IQueueMomoryVbias.VbiasZero1100mv = tmpIQueueMomoryVbias.VbiasZero1100mv;
                g_IQueueMomoryVbias.VbiasZero050mv = tmpIQueueMomoryVbias.VbiasZero050mv;
                g_IQueueMomoryVbias.VbiasZero150mv = tmpIQueueMomoryVbias.VbiasZero150mv;
                g_IQueueMomoryVbias.VbiasZero020mv = tmpIQueueMomoryVbias.VbiasZero020mv;
                g_IQueueMomoryVbias.VbiasZero120mv = tmpIQueueMomoryVbias.VbiasZero120mv;
                g_IQueueMomoryVbias.Vscale_5v_ch0 = tmpIQueueMomoryVbias.Vscale_5v_ch0;
                g_IQueueMomoryVbias.Vscale_5v_ch1 = tmpIQueueMomoryVbias.Vscale_5v_ch1;
                g_IQueueMomoryVbias.Vscale_2v_ch0 = tmpIQueueMomoryVbias.Vscale_2v_ch0;
                g_IQueueMomoryVbias.Vscale_2v_ch1 = tmpIQueueMomoryVbias.Vscale_2v_ch1;
                g_IQueueMomoryVbias.Vscale_1v_ch0 = tmpIQueueMomoryVbias.Vscale_1v_ch0;
                g_IQueueMomoryVbias.Vscale_1v_ch1 = tmpIQueueMomoryVbias.Vscale_1v_ch1;
                g_IQueueMomoryVbias.Vscale_500mv_ch0 = tmpIQueueMomoryVbias.Vscale_500mv_ch0;
                g_IQueueMomoryVbias.Vscale_500mv_ch1 = tmpIQueueMomoryVbias.Vscale_500mv_ch1;
                g_IQueueMomoryVbias.Vscale_200mv_ch0 = tmpIQueueMomoryVbias.Vscale_200mv_ch0;
                g_IQueueMomoryVbias.Vscale_200mv_ch1 = tmpIQueueMomoryVbias.Vscale_200mv_ch1;
                g_IQueueMomoryVbias.Vscale_100mv_ch0 = tmpIQueueMomoryVbias.Vscale_100mv_ch0;
                g_IQueueMomoryVbias.Vscale_100mv_ch1 = tmpIQueueMomoryVbias.Vscale_100mv_ch1;
                g_IQueueMomoryVbias.Vscale_50mv_ch0 = tmpIQueueMomoryVbias.Vscale_50mv_ch0;
                g_IQueueMomoryVbias.Vscale_50mv_ch1 = tmpIQueueMomoryVbias.Vscale_50mv_ch1;
                g_IQueueMomoryVbias.Vscale_20mv_ch0 = tmpIQueueMomoryVbias.Vscale_20mv_ch0;
                g_IQueueMomoryVbias.Vscale_20mv_ch1 = tmpIQueueMomoryVbias.Vscale_20mv_ch1;
                g_IQueueMomoryFrameInfo.nDescriptor = tmpIQueueMomoryFrameInfo.nDescriptor;
                g_IQueueMomoryFrameInfo.channelMask = tmpIQueueMomoryFrameInfo.channelMask;
                g_IQueueMomoryFrameInfo.KnobSelect = tmpIQueueMomoryFrameInfo.KnobSelect;
                g_IQueueMomoryFrameInfo.KnobSelectComboIdx = tmpIQueueMomoryFrameInfo.KnobSelectComboIdx;
                switch (byOscModel)
                {
                    case 2:
                        g_IQueueMomoryFrameInfo.ComboNSSelectedIndex = tmpIQueueMomoryFrameInfo.ComboNSSelectedIndex;
                        break;
                    case 1:
                    case 3:
                        break;
                }
                g_IQueueMomoryFrameInfo.KnobVoltageSelect = tmpIQueueMomoryFrameInfo.KnobVoltageSelect;
                g_IQueueMomoryFrameInfo.KnobVoltageSelect2 = tmpIQueueMomoryFrameInfo.KnobVoltageSelect2;
                g_IQueueMomoryFrameInfo.ch1CoupleFlg = tmpIQueueMomoryFrameInfo.ch1CoupleFlg;
                g_IQueueMomoryFrameInfo.ch2CoupleFlg = tmpIQueueMomoryFrameInfo.ch2CoupleFlg;
                g_IQueueMomoryFrameInfo.LogicAnalyzerSelect = tmpIQueueMomoryFrameInfo.LogicAnalyzerSelect;
                g_IQueueMomoryFrameInfo.dataShot = tmpIQueueMomoryFrameInfo.dataShot;
                g_IQueueMomoryFrameInfo.dataNumPerPixar = tmpIQueueMomoryFrameInfo.dataNumPerPixar;
                g_IQueueMomoryFrameInfo.currentFreq = tmpIQueueMomoryFrameInfo.currentFreq;
                g_IQueueMomoryFrameInfo.pBufferIndex = tmpIQueueMomoryFrameInfo.pBufferIndex;

                // assign to g_IQueueMomory
                if (bReadEnd)
                {
                    // The extra header blocks are copied into their globals only when the trailer
                    // was read.
                    DeepCopyConfigInfoParams_2nd(tmpIQueueMomoryVbias_2nd, tmpIQueueMomoryFrameInfo_2nd);
                    DeepCopyConfigInfoParams_3rd(tmpIQueueMomoryVbias_3rd, tmpIQueueMomoryFrameInfo_3rd);
                    DeepCopyConfigInfoParams_4th(tmpIQueueMomoryVbias_4th, tmpIQueueMomoryFrameInfo_4th);
                }
                // g_IQueueMomoryCnt takes the header's image count, not allWfsData.Count, because
                // the two are stored separately in the file.
                g_IQueueMomory.Clear();
                g_IQueueMomoryCnt = nImageCnt;
                g_IQueueMomory_2nd.Clear();
                g_IQueueMomory_3rd.Clear();
                g_IQueueMomory_4th.Clear();
                // Each record is added to g_IQueueMomory. Records for units 2 to 4 are added only
                // when the trailer was read, g_OSCCascade is true and that unit's on-flag is set.
                // In that case each of those lists must hold at least as many records as the main
                // list, or the index throws into the catch.
                for (int j = 0; j < allWfsData.Count; j++)
                {
                    g_IQueueMomory.Add(allWfsData[j]);
                    if (bReadEnd && g_OSCCascade)
                    {
                        if (g_2ndOSC_On)
                        {
                            g_IQueueMomory_2nd.Add(allWfsData_2nd[j]);
                        }
                        if (g_3rdOSC_On)
                        {
                            g_IQueueMomory_3rd.Add(allWfsData_3rd[j]);
                        }
                        if (g_4thOSC_On)
                        {
                            g_IQueueMomory_4th.Add(allWfsData_4th[j]);
                        }
                    }
                }
                tmpIQueueMomoryVbias = null;
                tmpIQueueMomoryFrameInfo = null;
                // Clearing the outer list only drops its references. The inner record lists now
                // belong to g_IQueueMomory and stay intact.
                allWfsData.Clear();
                if (bReadEnd)
                {
                    tmpIQueueMomoryVbias_2nd = null;
                    tmpIQueueMomoryFrameInfo_2nd = null;
                    // The same holds here: the per-unit record lists added above stay in
                    // g_IQueueMomory_2nd, _3rd and _4th after these outer lists are cleared.
                    allWfsData_2nd.Clear();
                    tmpIQueueMomoryVbias_3rd = null;
                    tmpIQueueMomoryFrameInfo_3rd = null;
                    allWfsData_3rd.Clear();
                    tmpIQueueMomoryVbias_4th = null;
                    tmpIQueueMomoryFrameInfo_4th = null;
                    allWfsData_4th.Clear();
                }

                //Set path
                txtBoxPCCachePath.Text = ofd.FileName;
                // The path and the output type are set last, so they reflect only a cache that
                // loaded completely.
                byOutputType = OUTPUT_FILE_TYPE_PCCACHE;
            }
            catch (Exception ex)
            {
                // Closes whichever stream was open when the failure happened, then shows the full
                // exception text.
                if (fileStream != null)
                {
                    fileStream.Close();
                }
                SetEnabled(true);
                Mbox(ex.ToString(), "PCCache");
                return;
            }

            // On a normal finish the controls are enabled again, the same as on every early
            // return.
            SetEnabled(true);
        }

    }
}

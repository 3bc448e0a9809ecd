/*
 * Converts a probe's raw reading into a measured value on channels D, 5 and 6. Each channel keeps
 * its own straight line, y = ratio × x + const, along with a unit string. A channel routine reads
 * the enable check box and the probe combo box, and fills the four calibration text boxes from
 * either a built-in preset or a probe file entry. It then derives ratio and const from those two
 * points and sets the unit labels. When the channel is disabled it resets to ratio 1, const 0 and
 * unit V. The OK buttons rerun the same two-point calculation on whatever the user typed, and the
 * KeyUp handlers copy edited unit text into the channel's unit field. The g_CurrentRatio*,
 * g_CurrentConst* and Unit* fields are the shared state read by the CurrentProbesFunc* methods;
 * the ratio routines read only the text boxes, so the boxes must be written before those routines
 * run.
 */
namespace DataOutput
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.IO.Ports;

    public partial class Form1 : Form
    {
        #region CHANNEL D, 5, 6

        /// <summary>
        /// Rebuilds channel D's conversion from the current check box and combo box state. When
        /// checked, it highlights the panel, enables the unit box and the custom panel, sets
        /// m_IsCurrentProbeschD and starts from an identity line. The selected index then decides
        /// which calibration points are used. When unchecked, it disables those controls and leaves
        /// an identity line in volts, so CurrentProbesFunchD returns its input unchanged.
        /// </summary>
        private void currentProbeschD()
        {
            if (checkBoxCurrentProbeschD.Checked)
            {
                this.panelCurrentProbeschD.BackColor = Color.NavajoWhite;
                this.txtBoxCurrentProbesUnitchD.Enabled = true;
                this.panelCurrentProbesCustomizechD.Enabled = true;
                this.m_IsCurrentProbeschD = true;
                // The reset comes before the switch so that any path writing no calibration text
                // still ends at ratio 1 and const 0, rather than keeping numbers from an earlier
                // selection. Those paths are the default case with a negative file number and a
                // failed load.
                this.g_CurrentRatiochD = 1.0;
                this.g_CurrentConstchD = 0.0;
                // SelectedIndex is -1 when no item is chosen; that value lands in the default case
                // like any index above 13.
                int selectedIndex = this.cobBoxCurrentProbeschD.SelectedIndex;
                switch (selectedIndex)
                {
                    // Indices 0 to 13 are built-in presets. Each one writes two (current, voltage)
                    // points as invariant-culture text and then calls CurrentProbeschDRatio, which
                    // parses those boxes back, so the text has to be set first. Index 0 maps 0 to
                    // 0 and 1 to 1, giving ratio 1 and const 0.
                    case 0:
                        this.txtBoxCurrentProbesMinAchD.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchD.Text = "1.000";
                        this.txtBoxCurrentProbesMaxVchD.Text = "1.000";
                        this.CurrentProbeschDRatio();
                        break;

                    // Symmetric presets give const 0. Here ratio = (5 − (−5)) / (3.248 − (−3.248))
                    // = 10 / 6.496 ≈ 1.5394, and const = −5 − 1.5394 × (−3.248) ≈ 0.
                    case 1:
                        this.txtBoxCurrentProbesMinAchD.Text = "-5.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "-3.248";
                        this.txtBoxCurrentProbesMaxAchD.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVchD.Text = "3.248";
                        this.CurrentProbeschDRatio();
                        break;

                    // Ratio = 10 / 1.838 ≈ 5.4407, and the constant again comes out near 0 because
                    // the points are symmetric about zero.
                    case 2:
                        this.txtBoxCurrentProbesMinAchD.Text = "-5.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "-0.919";
                        this.txtBoxCurrentProbesMaxAchD.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVchD.Text = "0.919";
                        this.CurrentProbeschDRatio();
                        break;

                    // Ratio = 10 / 1.226 ≈ 8.1566, const ≈ 0.
                    case 3:
                        this.txtBoxCurrentProbesMinAchD.Text = "-5.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "-0.613";
                        this.txtBoxCurrentProbesMaxAchD.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVchD.Text = "0.613";
                        this.CurrentProbeschDRatio();
                        break;

                    // Index 4 is the one preset whose unit is later switched from A to V. Ratio =
                    // 0.5 / 7.608 ≈ 0.0657, const ≈ 0.
                    case 4:
                        this.txtBoxCurrentProbesMinAchD.Text = "-0.250";
                        this.txtBoxCurrentProbesMinVchD.Text = "-3.804";
                        this.txtBoxCurrentProbesMaxAchD.Text = "0.250";
                        this.txtBoxCurrentProbesMaxVchD.Text = "3.804";
                        this.CurrentProbeschDRatio();
                        break;

                    // From here on both minimum points are zero, so const is 0 and the ratio is
                    // simply max current over max voltage: 5 / 1 = 5, so an input of 0.2 maps to
                    // 1.0.
                    case 5:
                        this.txtBoxCurrentProbesMinAchD.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchD.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVchD.Text = "1.000";
                        this.CurrentProbeschDRatio();
                        break;

                    case 6:
                        this.txtBoxCurrentProbesMinAchD.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchD.Text = "20.00";
                        this.txtBoxCurrentProbesMaxVchD.Text = "1.000";
                        this.CurrentProbeschDRatio();
                        break;

                    case 7:
                        this.txtBoxCurrentProbesMinAchD.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchD.Text = "30.00";
                        this.txtBoxCurrentProbesMaxVchD.Text = "1.000";
                        this.CurrentProbeschDRatio();
                        break;

                    case 8:
                        this.txtBoxCurrentProbesMinAchD.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchD.Text = "50.00";
                        this.txtBoxCurrentProbesMaxVchD.Text = "1.000";
                        this.CurrentProbeschDRatio();
                        break;

                    case 9:
                        this.txtBoxCurrentProbesMinAchD.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchD.Text = "100.0";
                        this.txtBoxCurrentProbesMaxVchD.Text = "1.000";
                        this.CurrentProbeschDRatio();
                        break;

                    // Ratio = 0.010 / 0.001 = 10.
                    case 10:
                        this.txtBoxCurrentProbesMinAchD.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchD.Text = "0.010";
                        this.txtBoxCurrentProbesMaxVchD.Text = "0.001";
                        this.CurrentProbeschDRatio();
                        break;

                    // Indices 11 and 12 write the same points, and each gives ratio 0.100 / 0.001
                    // = 100.
                    case 11:
                        this.txtBoxCurrentProbesMinAchD.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchD.Text = "0.100";
                        this.txtBoxCurrentProbesMaxVchD.Text = "0.001";
                        this.CurrentProbeschDRatio();
                        break;

                    case 12:
                        this.txtBoxCurrentProbesMinAchD.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchD.Text = "0.100";
                        this.txtBoxCurrentProbesMaxVchD.Text = "0.001";
                        this.CurrentProbeschDRatio();
                        break;

                    // Ratio = 1.000 / 0.001 = 1000.
                    case 13:
                        this.txtBoxCurrentProbesMinAchD.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchD.Text = "1.000";
                        this.txtBoxCurrentProbesMaxVchD.Text = "0.001";
                        this.CurrentProbeschDRatio();
                        break;

                    // Combo items past the presets stand for probe files. The difference between
                    // the index and startItemNum_D is the file number passed to loadXmlProbe; for
                    // example, if startItemNum_D is 14, index 15 asks for file 1.
                    default:
                        {
                            // This repeats the identity reset, so a negative file number or a
                            // failed load leaves ratio 1 and const 0. The calibration text boxes
                            // keep whatever they already held.
                            this.g_CurrentRatiochD = 1.0;
                            this.g_CurrentConstchD = 0.0;
                            int fileIndex = selectedIndex - this.m_ProbesFilesInfo.startItemNum_D;
                            // A negative offset skips loading entirely, and the channel keeps the
                            // identity line.
                            if (fileIndex >= 0)
                            {
                                int loadResult = this.loadXmlProbe(fileIndex);
                                // A return value of 0 is treated as failure. It is only reported
                                // to the user; the text boxes and the mapping are left as they
                                // are.
                                if (loadResult == 0)
                                {
                                    this.Mbox("XML file error!", "");
                                }
                                else
                                {
                                    // N3 with invariant culture gives three decimals and comma
                                    // group separators, so 1234.5 becomes "1,234.500". The ratio
                                    // routine parses with AllowThousands, so that text reads back
                                    // as 1234.5. ParameterU_0 and ParameterU_1 fill the current
                                    // boxes, and ParameterV_0 and ParameterV_1 fill the voltage
                                    // boxes, as point 0 and point 1.
                                    this.txtBoxCurrentProbesMinAchD.Text = this.m_ProbesFilesInfo.ParameterU_0.ToString("N3", CultureInfo.InvariantCulture);
                                    this.txtBoxCurrentProbesMinVchD.Text = this.m_ProbesFilesInfo.ParameterV_0.ToString("N3", CultureInfo.InvariantCulture);
                                    this.txtBoxCurrentProbesMaxAchD.Text = this.m_ProbesFilesInfo.ParameterU_1.ToString("N3", CultureInfo.InvariantCulture);
                                    this.txtBoxCurrentProbesMaxVchD.Text = this.m_ProbesFilesInfo.ParameterV_1.ToString("N3", CultureInfo.InvariantCulture);
                                    this.CurrentProbeschDRatio();
                                }
                            }
                            break;
                        }
                }
                // The unit is chosen after the switch: A for presets, V for index 4, and the
                // file's Unit for any index at or past startItemNum_D. The file check runs last,
                // so it overrides both, and it reads m_ProbesFilesInfo.Unit whether or not
                // loadXmlProbe returned 0.
                string str = "A";
                if (selectedIndex.Equals(4))
                {
                    str = "V";
                }
                int probeOffset = selectedIndex - this.m_ProbesFilesInfo.startItemNum_D;
                if (probeOffset >= 0)
                {
                    str = this.m_ProbesFilesInfo.Unit;
                }
                // The same string goes to the editable unit box, both unit labels and UnitchD, so
                // they agree until the user edits the box.
                this.txtBoxCurrentProbesUnitchD.Text = str;
                this.labCurrentProbesMinAUnitchD.Text = str;
                this.labCurrentProbesMinBUnitchD.Text = str;
                this.UnitchD = str;
            }
            else
            {
                // When unchecked, the default colour is restored, editing is disabled, the flag is
                // cleared and the line is reset to identity in V. The calibration text boxes are
                // not cleared, so re-enabling with the same selection rewrites them anyway.
                this.panelCurrentProbeschD.BackColor = SystemColors.Control;
                this.txtBoxCurrentProbesUnitchD.Enabled = false;
                this.panelCurrentProbesCustomizechD.Enabled = false;
                this.m_IsCurrentProbeschD = false;
                this.g_CurrentRatiochD = 1.0;
                this.g_CurrentConstchD = 0.0;
                this.UnitchD = "V";
            }
            // Refresh repaints both panels at once, so the new colour and enabled state show
            // immediately rather than at the next paint.
            this.panelCurrentProbeschD.Refresh();
            this.panelCurrentProbesCustomizechD.Refresh();
        }

        /// <summary>
        /// Applies channel D's line, ratio × val + const. With the index 5 preset (ratio 5, const
        /// 0), an input of 0.2 returns 1.0; while the channel is unchecked it returns val
        /// unchanged.
        /// </summary>
        private double CurrentProbesFunchD(double val)
        {
            return this.g_CurrentRatiochD * val + this.g_CurrentConstchD;
        }

        /// <summary>
        /// Runs after every key release in the unit box and copies the trimmed text into UnitchD
        /// and both labels. It changes only the unit, never the ratio or the constant, and an empty
        /// box gives an empty unit string.
        /// </summary>
        private void txtBoxCurrentProbesUnitchD_KeyUp(object sender, KeyEventArgs e)
        {
            string str = this.txtBoxCurrentProbesUnitchD.Text.Trim();
            this.UnitchD = str;
            this.labCurrentProbesMinAUnitchD.Text = str;
            this.labCurrentProbesMinBUnitchD.Text = str;
        }

        /// <summary>
        /// Applies calibration points the user has typed into the custom panel; the body is the
        /// same two-point calculation as CurrentProbeschDRatio.
        /// </summary>
        private void butCurrentProbeschDOK_Click(object sender, EventArgs e)
        {
        
            double minAch = 0;
            double minVch = 0;
            double maxAch = 0;
            double maxVch = 0;

            // TryParse leaves 0 in its out variable when the text does not parse, so an empty or
            // malformed box counts as 0. With invariant culture, '.' is the decimal point and ','
            // is only a group separator.
            double.TryParse(txtBoxCurrentProbesMinAchD.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minAch);
            double.TryParse(txtBoxCurrentProbesMinVchD.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minVch);
            double.TryParse(txtBoxCurrentProbesMaxAchD.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxAch);
            double.TryParse(txtBoxCurrentProbesMaxVchD.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxVch);

            // This is the slope of the line through (minV, minA) and (maxV, maxA).
            this.g_CurrentRatiochD = (maxAch - minAch) / (maxVch - minVch);

            // Equal voltage points make the division 0/0 (NaN) or x/0 (infinity), and either case
            // falls back to ratio 1. If all four boxes are 0, the result is ratio 1 and const 0.
            if (double.IsNaN(g_CurrentRatiochD) || double.IsInfinity(g_CurrentRatiochD))
            { g_CurrentRatiochD = 1; }
            // The intercept makes the line pass through the minimum point, so minV maps exactly to
            // minA. When the ratio has been forced to 1, the constant becomes minA − minV; for
            // example, minA 2 with minV 0.5 gives 1.5.
            this.g_CurrentConstchD = minAch - (g_CurrentRatiochD * minVch);

        }

        /// <summary>
        /// currentProbeschD calls this after writing preset or file values. It reads only the four
        /// text boxes, so it must run after they are set.
        /// </summary>
        private void CurrentProbeschDRatio()
        {
            double minAch = 0;
            double minVch = 0;
            double maxAch = 0;
            double maxVch = 0;

            double.TryParse(txtBoxCurrentProbesMinAchD.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minAch);
            double.TryParse(txtBoxCurrentProbesMinVchD.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minVch);
            double.TryParse(txtBoxCurrentProbesMaxAchD.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxAch);
            double.TryParse(txtBoxCurrentProbesMaxVchD.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxVch);

            // Example for index 6: (20 − 0) / (1 − 0) = 20, then const = 0 − 20 × 0 = 0.
            this.g_CurrentRatiochD = (maxAch - minAch) / (maxVch - minVch);

            if (double.IsNaN(g_CurrentRatiochD) || double.IsInfinity(g_CurrentRatiochD))
            { g_CurrentRatiochD = 1; }
            this.g_CurrentConstchD = minAch - (g_CurrentRatiochD * minVch);

        }



        // CHANNEL 5

        private void checkBoxCurrentProbesch5_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling channel 5's check box reruns the whole channel routine, which either
            // rebuilds the mapping from the current selection or resets it to identity.
            this.currentProbesch5();
        }

        private void cobBoxCurrentProbesch5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new probe selection also reruns the routine. While the check box is off the
            // selection has no effect, and the identity line stays in place.
            this.currentProbesch5();
        }

        /// <summary>
        /// Channel 5's counterpart of currentProbeschD, with its own fields and startItemNum_5. Its
        /// preset list is shorter (indices 0 to 9) and has no negative ranges: indices 1 to 9 carry
        /// the same points as channel D's indices 5 to 13. It has no rule that switches the unit to
        /// V for a preset.
        /// </summary>
        private void currentProbesch5()
        {
            if (checkBoxCurrentProbesch5.Checked)
            {
                // Channel 5 is highlighted in light sky blue, while channels D and 6 use navajo
                // white.
                this.panelCurrentProbesch5.BackColor = Color.LightSkyBlue;
                this.txtBoxCurrentProbesUnitch5.Enabled = true;
                this.panelCurrentProbesCustomizech5.Enabled = true;
                this.m_IsCurrentProbesch5 = true;
                // Reset to identity so that the default path without a loaded file leaves no ratio
                // from a previous selection.
                this.g_CurrentRatioch5 = 1.0;
                this.g_CurrentConstch5 = 0.0;
                int selectedIndex = this.cobBoxCurrentProbesch5.SelectedIndex;
                switch (selectedIndex)
                {
                    // Index 0 gives ratio 1 and const 0, so readings pass through unchanged.
                    case 0:
                        this.txtBoxCurrentProbesMinAch5.Text = "0.000";
                        this.txtBoxCurrentProbesMinVch5.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAch5.Text = "1.000";
                        this.txtBoxCurrentProbesMaxVch5.Text = "1.000";
                        this.CurrentProbesch5Ratio();
                        break;

                    // Ratio = 5 / 1 = 5, const 0.
                    case 1:
                        this.txtBoxCurrentProbesMinAch5.Text = "0.000";
                        this.txtBoxCurrentProbesMinVch5.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAch5.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVch5.Text = "1.000";
                        this.CurrentProbesch5Ratio();
                        break;

                    case 2:
                        this.txtBoxCurrentProbesMinAch5.Text = "0.000";
                        this.txtBoxCurrentProbesMinVch5.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAch5.Text = "20.00";
                        this.txtBoxCurrentProbesMaxVch5.Text = "1.000";
                        this.CurrentProbesch5Ratio();
                        break;

                    case 3:
                        this.txtBoxCurrentProbesMinAch5.Text = "0.000";
                        this.txtBoxCurrentProbesMinVch5.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAch5.Text = "30.00";
                        this.txtBoxCurrentProbesMaxVch5.Text = "1.000";
                        this.CurrentProbesch5Ratio();
                        break;

                    case 4:
                        this.txtBoxCurrentProbesMinAch5.Text = "0.000";
                        this.txtBoxCurrentProbesMinVch5.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAch5.Text = "50.00";
                        this.txtBoxCurrentProbesMaxVch5.Text = "1.000";
                        this.CurrentProbesch5Ratio();
                        break;

                    case 5:
                        this.txtBoxCurrentProbesMinAch5.Text = "0.000";
                        this.txtBoxCurrentProbesMinVch5.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAch5.Text = "100.0";
                        this.txtBoxCurrentProbesMaxVch5.Text = "1.000";
                        this.CurrentProbesch5Ratio();
                        break;

                    case 6:
                        this.txtBoxCurrentProbesMinAch5.Text = "0.000";
                        this.txtBoxCurrentProbesMinVch5.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAch5.Text = "0.010";
                        // Ratio = 0.010 / 0.001 = 10.
                        this.txtBoxCurrentProbesMaxVch5.Text = "0.001";
                        this.CurrentProbesch5Ratio();
                        break;

                    case 7:
                        this.txtBoxCurrentProbesMinAch5.Text = "0.000";
                        this.txtBoxCurrentProbesMinVch5.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAch5.Text = "0.100";
                        this.txtBoxCurrentProbesMaxVch5.Text = "0.001";
                        this.CurrentProbesch5Ratio();
                        break;

                    case 8:
                        this.txtBoxCurrentProbesMinAch5.Text = "0.000";
                        this.txtBoxCurrentProbesMinVch5.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAch5.Text = "0.100";
                        this.txtBoxCurrentProbesMaxVch5.Text = "0.001";
                        this.CurrentProbesch5Ratio();
                        break;

                    case 9:
                        this.txtBoxCurrentProbesMinAch5.Text = "0.000";
                        this.txtBoxCurrentProbesMinVch5.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAch5.Text = "1.000";
                        this.txtBoxCurrentProbesMaxVch5.Text = "0.001";
                        this.CurrentProbesch5Ratio();
                        break;

                    // Because channel 5 has fewer presets, its file entries are located through
                    // startItemNum_5, and the index minus that value is the file number.
                    default:
                        {
                            this.g_CurrentRatioch5 = 1.0;
                            this.g_CurrentConstch5 = 0.0;
                            int fileIndex = selectedIndex - this.m_ProbesFilesInfo.startItemNum_5;
                            if (fileIndex >= 0)
                            {
                                int loadResult = this.loadXmlProbe(fileIndex);
                                // Zero means failure: only a message is shown, the text boxes keep
                                // their earlier values and the mapping stays identity.
                                if (loadResult == 0)
                                {
                                    this.Mbox("XML file error!", "");
                                }
                                else
                                {
                                    // Three-decimal invariant text with group separators, which
                                    // CurrentProbesch5Ratio parses back with AllowThousands.
                                    this.txtBoxCurrentProbesMinAch5.Text = this.m_ProbesFilesInfo.ParameterU_0.ToString("N3", CultureInfo.InvariantCulture);
                                    this.txtBoxCurrentProbesMinVch5.Text = this.m_ProbesFilesInfo.ParameterV_0.ToString("N3", CultureInfo.InvariantCulture);
                                    this.txtBoxCurrentProbesMaxAch5.Text = this.m_ProbesFilesInfo.ParameterU_1.ToString("N3", CultureInfo.InvariantCulture);
                                    this.txtBoxCurrentProbesMaxVch5.Text = this.m_ProbesFilesInfo.ParameterV_1.ToString("N3", CultureInfo.InvariantCulture);
                                    this.CurrentProbesch5Ratio();
                                }
                            }
                            break;
                        }
                }
                // Unlike channels D and 6, there is no V rule at index 4 here, so channel 5's
                // index 4 preset gets A. Only a file entry replaces A, taking
                // m_ProbesFilesInfo.Unit.
                string str = "A";
                int probeOffset = selectedIndex - this.m_ProbesFilesInfo.startItemNum_5;
                if (probeOffset >= 0)
                {
                    str = this.m_ProbesFilesInfo.Unit;
                }
                this.txtBoxCurrentProbesUnitch5.Text = str;
                this.labCurrentProbesMinAUnitch5.Text = str;
                this.labCurrentProbesMinBUnitch5.Text = str;
                this.Unitch5 = str;
            }
            else
            {
                // Unchecking resets channel 5 to identity in V, the same as the other channels.
                this.panelCurrentProbesch5.BackColor = SystemColors.Control;
                this.txtBoxCurrentProbesUnitch5.Enabled = false;
                this.panelCurrentProbesCustomizech5.Enabled = false;
                this.m_IsCurrentProbesch5 = false;
                this.g_CurrentRatioch5 = 1.0;
                this.g_CurrentConstch5 = 0.0;
                this.Unitch5 = "V";
            }
            // Both panels are repainted immediately after the colour and enabled changes.
            this.panelCurrentProbesch5.Refresh();
            this.panelCurrentProbesCustomizech5.Refresh();
        }

        /// <summary>
        /// Computes ratio × val + const for channel 5. For example, the index 5 preset gives ratio
        /// 100, so 0.25 becomes 25.
        /// </summary>
        private double CurrentProbesFunch5(double val)
        {
            return this.g_CurrentRatioch5 * val + this.g_CurrentConstch5;
        }

        /// <summary>
        /// Unit edit handler: it stores the trimmed text in Unitch5 and both labels, and leaves the
        /// mapping unchanged.
        /// </summary>
        private void txtBoxCurrentProbesUnitch5_KeyUp(object sender, KeyEventArgs e)
        {
            string str = this.txtBoxCurrentProbesUnitch5.Text.Trim();
            this.Unitch5 = str;
            this.labCurrentProbesMinAUnitch5.Text = str;
            this.labCurrentProbesMinBUnitch5.Text = str;
        }

        /// <summary>
        /// OK button: recomputes channel 5's line from whatever the four boxes now contain.
        /// </summary>
        private void butCurrentProbesch5OK_Click(object sender, EventArgs e)
        {
      
            double minAch = 0;
            double minVch = 0;
            double maxAch = 0;
            double maxVch = 0;

            // Text that fails to parse gives 0 for that value.
            double.TryParse(txtBoxCurrentProbesMinAch5.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minAch);
            double.TryParse(txtBoxCurrentProbesMinVch5.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minVch);
            double.TryParse(txtBoxCurrentProbesMaxAch5.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxAch);
            double.TryParse(txtBoxCurrentProbesMaxVch5.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxVch);

            this.g_CurrentRatioch5 = (maxAch - minAch) / (maxVch - minVch);

            // Equal voltage points give NaN or infinity, which is replaced by 1; the constant then
            // becomes minA − minV.
            if (double.IsNaN(g_CurrentRatioch5) || double.IsInfinity(g_CurrentRatioch5))
            { g_CurrentRatioch5 = 1; }
            this.g_CurrentConstch5 = minAch - (g_CurrentRatioch5 * minVch);

        }

        /// <summary>
        /// Same calculation as the OK handler. currentProbesch5 calls it once the boxes are filled.
        /// </summary>
        private void CurrentProbesch5Ratio()
        {
            double minAch = 0;
            double minVch = 0;
            double maxAch = 0;
            double maxVch = 0;

            double.TryParse(txtBoxCurrentProbesMinAch5.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minAch);
            double.TryParse(txtBoxCurrentProbesMinVch5.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minVch);
            double.TryParse(txtBoxCurrentProbesMaxAch5.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxAch);
            double.TryParse(txtBoxCurrentProbesMaxVch5.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxVch);

            // Example for index 7: 0.100 / 0.001 = 100, const 0.
            this.g_CurrentRatioch5 = (maxAch - minAch) / (maxVch - minVch);

            if (double.IsNaN(g_CurrentRatioch5) || double.IsInfinity(g_CurrentRatioch5))
            { g_CurrentRatioch5 = 1; }
            this.g_CurrentConstch5 = minAch - (g_CurrentRatioch5 * minVch);
        }



        // CHANNEL 6

        private void checkBoxCurrentProbesch6_CheckedChanged(object sender, EventArgs e)
        {
            // Changing channel 6's check box reruns its channel routine.
            this.currentProbesch6();
        }

        private void cobBoxCurrentProbesch6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection change reruns channel 6's routine as well.
            this.currentProbesch6();
        }

        /// <summary>
        /// Channel 6 repeats channel D's preset table, the V rule at index 4 and the file lookup,
        /// using startItemNum_6 and the ch6 fields.
        /// </summary>
        private void currentProbesch6()
        {
            if (checkBoxCurrentProbesch6.Checked)
            {
                this.panelCurrentProbesch6.BackColor = Color.NavajoWhite;
                this.txtBoxCurrentProbesUnitch6.Enabled = true;
                this.panelCurrentProbesCustomizech6.Enabled = true;
                this.m_IsCurrentProbesch6 = true;
                // Reset to identity before the switch, so paths that write no calibration text
                // leave ratio 1 and const 0.
                this.g_CurrentRatioch6 = 1.0;
                this.g_CurrentConstch6 = 0.0;
                int selectedIndex = this.cobBoxCurrentProbesch6.SelectedIndex;
                switch (selectedIndex)
                {
                    case 0:
                        this.txtBoxCurrentProbesMinAch6.Text = "0.000";
                        this.txtBoxCurrentProbesMinVch6.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAch6.Text = "1.000";
                        this.txtBoxCurrentProbesMaxVch6.Text = "1.000";
                        this.CurrentProbesch6Ratio();
                        break;

                    case 1:
                        this.txtBoxCurrentProbesMinAch6.Text = "-5.000";
                        this.txtBoxCurrentProbesMinVch6.Text = "-3.248";
                        this.txtBoxCurrentProbesMaxAch6.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVch6.Text = "3.248";
                        this.CurrentProbesch6Ratio();
                        break;

                    // Ratio = 10 / 1.838 ≈ 5.4407, const ≈ 0.
                    case 2:
                        this.txtBoxCurrentProbesMinAch6.Text = "-5.000";
                        this.txtBoxCurrentProbesMinVch6.Text = "-0.919";
                        this.txtBoxCurrentProbesMaxAch6.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVch6.Text = "0.919";
                        this.CurrentProbesch6Ratio();
                        break;

                    case 3:
                        this.txtBoxCurrentProbesMinAch6.Text = "-5.000";
                        this.txtBoxCurrentProbesMinVch6.Text = "-0.613";
                        this.txtBoxCurrentProbesMaxAch6.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVch6.Text = "0.613";
                        this.CurrentProbesch6Ratio();
                        break;

                    // As on channel D, this preset later receives unit V. Ratio = 0.5 / 7.608 ≈
                    // 0.0657.
                    case 4:
                        this.txtBoxCurrentProbesMinAch6.Text = "-0.250";
                        this.txtBoxCurrentProbesMinVch6.Text = "-3.804";
                        this.txtBoxCurrentProbesMaxAch6.Text = "0.250";
                        this.txtBoxCurrentProbesMaxVch6.Text = "3.804";
                        this.CurrentProbesch6Ratio();
                        break;

                    // Zero-based presets from here: const 0 and ratio = max current / max voltage,
                    // here 5.
                    case 5:
                        this.txtBoxCurrentProbesMinAch6.Text = "0.000";
                        this.txtBoxCurrentProbesMinVch6.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAch6.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVch6.Text = "1.000";
                        this.CurrentProbesch6Ratio();
                        break;

                    case 6:
                        this.txtBoxCurrentProbesMinAch6.Text = "0.000";
                        this.txtBoxCurrentProbesMinVch6.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAch6.Text = "20.00";
                        this.txtBoxCurrentProbesMaxVch6.Text = "1.000";
                        this.CurrentProbesch6Ratio();
                        break;

                    case 7:
                        this.txtBoxCurrentProbesMinAch6.Text = "0.000";
                        this.txtBoxCurrentProbesMinVch6.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAch6.Text = "30.00";
                        this.txtBoxCurrentProbesMaxVch6.Text = "1.000";
                        this.CurrentProbesch6Ratio();
                        break;

                    case 8:
                        this.txtBoxCurrentProbesMinAch6.Text = "0.000";
                        this.txtBoxCurrentProbesMinVch6.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAch6.Text = "50.00";
                        this.txtBoxCurrentProbesMaxVch6.Text = "1.000";
                        this.CurrentProbesch6Ratio();
                        break;

                    case 9:
                        this.txtBoxCurrentProbesMinAch6.Text = "0.000";
                        this.txtBoxCurrentProbesMinVch6.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAch6.Text = "100.0";
                        this.txtBoxCurrentProbesMaxVch6.Text = "1.000";
                        this.CurrentProbesch6Ratio();
                        break;

                    case 10:
                        this.txtBoxCurrentProbesMinAch6.Text = "0.000";
                        this.txtBoxCurrentProbesMinVch6.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAch6.Text = "0.010";
                        this.txtBoxCurrentProbesMaxVch6.Text = "0.001";
                        this.CurrentProbesch6Ratio();
                        break;

                    case 11:
                        this.txtBoxCurrentProbesMinAch6.Text = "0.000";
                        this.txtBoxCurrentProbesMinVch6.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAch6.Text = "0.100";
                        this.txtBoxCurrentProbesMaxVch6.Text = "0.001";
                        this.CurrentProbesch6Ratio();
                        break;

                    case 12:
                        this.txtBoxCurrentProbesMinAch6.Text = "0.000";
                        this.txtBoxCurrentProbesMinVch6.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAch6.Text = "0.100";
                        this.txtBoxCurrentProbesMaxVch6.Text = "0.001";
                        this.CurrentProbesch6Ratio();
                        break;

                    case 13:
                        this.txtBoxCurrentProbesMinAch6.Text = "0.000";
                        this.txtBoxCurrentProbesMinVch6.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAch6.Text = "1.000";
                        this.txtBoxCurrentProbesMaxVch6.Text = "0.001";
                        this.CurrentProbesch6Ratio();
                        break;

                    // The file number is the index minus startItemNum_6, and only a non-negative
                    // number triggers a load.
                    default:
                        {
                            this.g_CurrentRatioch6 = 1.0;
                            this.g_CurrentConstch6 = 0.0;
                            int fileIndex = selectedIndex - this.m_ProbesFilesInfo.startItemNum_6;
                            if (fileIndex >= 0)
                            {
                                // A result of 0 only shows a message. The channel keeps the
                                // identity line and the old text in the boxes.
                                int loadResult = this.loadXmlProbe(fileIndex);
                                if (loadResult == 0)
                                {
                                    this.Mbox("XML file error!", "");
                                }
                                else
                                {
                                    // These values are formatted to three decimals in invariant
                                    // culture and parsed back by CurrentProbesch6Ratio.
                                    this.txtBoxCurrentProbesMinAch6.Text = this.m_ProbesFilesInfo.ParameterU_0.ToString("N3", CultureInfo.InvariantCulture);
                                    this.txtBoxCurrentProbesMinVch6.Text = this.m_ProbesFilesInfo.ParameterV_0.ToString("N3", CultureInfo.InvariantCulture);
                                    this.txtBoxCurrentProbesMaxAch6.Text = this.m_ProbesFilesInfo.ParameterU_1.ToString("N3", CultureInfo.InvariantCulture);
                                    this.txtBoxCurrentProbesMaxVch6.Text = this.m_ProbesFilesInfo.ParameterV_1.ToString("N3", CultureInfo.InvariantCulture);
                                    this.CurrentProbesch6Ratio();
                                }
                            }
                            break;
                        }
                }
                // The unit is A, then V for index 4, and finally the file's Unit for any index at
                // or past startItemNum_6; the last check takes precedence.
                string str = "A";
                if (selectedIndex.Equals(4))
                {
                    str = "V";
                }
                int probeOffset = selectedIndex - this.m_ProbesFilesInfo.startItemNum_6;
                if (probeOffset >= 0)
                {
                    str = this.m_ProbesFilesInfo.Unit;
                }
                this.txtBoxCurrentProbesUnitch6.Text = str;
                this.labCurrentProbesMinAUnitch6.Text = str;
                this.labCurrentProbesMinBUnitch6.Text = str;
                this.Unitch6 = str;
            }
            else
            {
                // Unchecking restores the default colour, disables editing and resets the line to
                // identity in V.
                this.panelCurrentProbesch6.BackColor = SystemColors.Control;
                this.txtBoxCurrentProbesUnitch6.Enabled = false;
                this.panelCurrentProbesCustomizech6.Enabled = false;
                this.m_IsCurrentProbesch6 = false;
                this.g_CurrentRatioch6 = 1.0;
                this.g_CurrentConstch6 = 0.0;
                this.Unitch6 = "V";
            }
            // Immediate repaint, so the new state shows without waiting for the next paint.
            this.panelCurrentProbesch6.Refresh();
            this.panelCurrentProbesCustomizech6.Refresh();
        }

        /// <summary>
        /// Computes ratio × val + const for channel 6. It returns val unchanged while the channel
        /// is unchecked or when the ratio has fallen back to identity.
        /// </summary>
        private double CurrentProbesFunch6(double val)
        {
            return this.g_CurrentRatioch6 * val + this.g_CurrentConstch6;
        }

        /// <summary>
        /// Copies the trimmed unit text into Unitch6 and both labels on each key release, without
        /// touching the mapping.
        /// </summary>
        private void txtBoxCurrentProbesUnitch6_KeyUp(object sender, KeyEventArgs e)
        {
            string str = this.txtBoxCurrentProbesUnitch6.Text.Trim();
            this.Unitch6 = str;
            this.labCurrentProbesMinAUnitch6.Text = str;
            this.labCurrentProbesMinBUnitch6.Text = str;
        }

        /// <summary>
        /// OK button: rebuilds channel 6's line from the typed calibration points.
        /// </summary>
        private void butCurrentProbesch6OK_Click(object sender, EventArgs e)
        {
           
            double minAch = 0;
            double minVch = 0;
            double maxAch = 0;
            double maxVch = 0;

            // Unparsable text counts as 0, which can make both voltage points equal and trigger
            // the ratio fallback.
            double.TryParse(txtBoxCurrentProbesMinAch6.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minAch);
            double.TryParse(txtBoxCurrentProbesMinVch6.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minVch);
            double.TryParse(txtBoxCurrentProbesMaxAch6.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxAch);
            double.TryParse(txtBoxCurrentProbesMaxVch6.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxVch);

            this.g_CurrentRatioch6 = (maxAch - minAch) / (maxVch - minVch);

            // NaN or infinity from equal voltage points becomes ratio 1, and const then becomes
            // minA − minV.
            if (double.IsNaN(g_CurrentRatioch6) || double.IsInfinity(g_CurrentRatioch6))
            { g_CurrentRatioch6 = 1; }
            this.g_CurrentConstch6 = minAch - (g_CurrentRatioch6 * minVch);

        }

        /// <summary>
        /// Called from currentProbesch6 after the text boxes are filled, and performs the same
        /// calculation as the OK handler.
        /// </summary>
        private void CurrentProbesch6Ratio()
        {
            double minAch = 0;
            double minVch = 0;
            double maxAch = 0;
            double maxVch = 0;

            double.TryParse(txtBoxCurrentProbesMinAch6.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minAch);
            double.TryParse(txtBoxCurrentProbesMinVch6.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minVch);
            double.TryParse(txtBoxCurrentProbesMaxAch6.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxAch);
            double.TryParse(txtBoxCurrentProbesMaxVch6.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxVch);

            // Example for index 13: 1.000 / 0.001 = 1000, const 0.
            this.g_CurrentRatioch6 = (maxAch - minAch) / (maxVch - minVch);

            if (double.IsNaN(g_CurrentRatioch6) || double.IsInfinity(g_CurrentRatioch6))
            { g_CurrentRatioch6 = 1; }
            this.g_CurrentConstch6 = minAch - (g_CurrentRatioch6 * minVch);
        }




        // CHANNEL 7

        private void checkBoxCurrentProbesch7_CheckedChanged(object sender, EventArgs e)
        {
            // Channel 7 follows the same wiring as channels 5 and 6: the check box and the combo
            // box both lead into one channel routine.
            this.currentProbesch7();
        }

        private void cobBoxCurrentProbesch7_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection change takes the same route as a check box change.
            this.currentProbesch7();
        }

 #endregion
    }
}

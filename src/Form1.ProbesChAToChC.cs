/*
 * Channels A, B and C each turn a raw reading into a scaled value with the straight line ratio *
 * value + constant. The line is fitted through two calibration points, a minimum and a maximum
 * pair of "A" and "V" values, held in four text boxes per channel. Those text boxes are filled
 * from a built-in preset chosen by the combo box index, or from an XML probe file read through
 * loadXmlProbe into the shared m_ProbesFilesInfo. Ticking a channel's check box or changing its
 * combo box rebuilds the fields, the unit text and the line coefficients. The text boxes must be
 * filled before the ratio method runs, because it reads its inputs back from them.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

using Microsoft.Win32.SafeHandles;

namespace DataOutput
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads the calibration of one probe file into m_ProbesFilesInfo. It returns 1 when Unit
        /// and all four parameters are read, and 0 on any failure. The caller then copies the four
        /// values from m_ProbesFilesInfo into its own channel's text boxes. Because every channel
        /// shares m_ProbesFilesInfo, each call overwrites the previous channel's loaded values.
        /// </summary>
        private int loadXmlProbe(int index)
        {
            //XML
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, the document cannot pull in external DTDs or entities while it
            // loads.
            xmlDoc.XmlResolver = null;
            // Unit is reset before loading, so a file that fails to load leaves the unit at "V"
            // for the caller's unit logic.
            m_ProbesFilesInfo.Unit = "V";
            try
            {
                // index is the combo box position minus the channel's start offset. A bad index, a
                // missing file or malformed XML all throw here and end as a 0 result.
                xmlDoc.Load(m_ProbesFilesInfo.probeFile[index].FullName); //XML
            }
            catch (Exception e)
            {
                e.GetHashCode();
                // This return leaves ParameterU_0 through ParameterV_1 holding whatever an earlier
                // load left in them.
                return 0;
            }
            XmlNode xmlNode;
            try
            {
                //Unit
                xmlNode = xmlDoc.SelectSingleNode("//Unit");
                // "//Unit" matches the first Unit element anywhere in the document, at any depth.
                // A missing node returns 0 without any reset, so fields already read in this call
                // stay changed.
                if (xmlNode == null)
                    return 0;
                // The unit text is stored untrimmed, unlike the numeric values below.
                m_ProbesFilesInfo.Unit = xmlNode.InnerText;

                //ParameterV_0
                xmlNode = xmlDoc.SelectSingleNode("//ParameterV_0");
                if (xmlNode == null)
                    return 0;
                // Invariant culture makes '.' the decimal separator whatever the machine's locale,
                // so "0.5" reads as 0.5. Text that fails to convert throws into the catch below.
                m_ProbesFilesInfo.ParameterV_0 = Convert.ToDouble((xmlNode.InnerText).Trim(), CultureInfo.InvariantCulture);

                //ParameterU_0
                xmlNode = xmlDoc.SelectSingleNode("//ParameterU_0");
                if (xmlNode == null)
                    return 0;
                m_ProbesFilesInfo.ParameterU_0 = Convert.ToDouble((xmlNode.InnerText).Trim(), CultureInfo.InvariantCulture);

                //ParameterV_1
                xmlNode = xmlDoc.SelectSingleNode("//ParameterV_1");
                if (xmlNode == null) 
                    return 0;
                m_ProbesFilesInfo.ParameterV_1 = Convert.ToDouble((xmlNode.InnerText).Trim(), CultureInfo.InvariantCulture);

                //ParameterU_1
                xmlNode = xmlDoc.SelectSingleNode("//ParameterU_1");
                if (xmlNode == null)
                    return 0;
                // The four reads run in a fixed order, V_0, U_0, V_1 then U_1. A missing node part
                // way through leaves the earlier ones updated.
                m_ProbesFilesInfo.ParameterU_1 = Convert.ToDouble((xmlNode.InnerText).Trim(), CultureInfo.InvariantCulture);
            }
            catch(Exception ex)
            {
                // A conversion failure resets everything to an identity calibration. The points
                // (0,0) and (1,1) give ratio 1 and constant 0, so readings pass through unchanged.
                ex.GetHashCode();
                //XML
                m_ProbesFilesInfo.Unit = "V";
                m_ProbesFilesInfo.ParameterU_1 = 1;
                m_ProbesFilesInfo.ParameterV_1 = 1;
                m_ProbesFilesInfo.ParameterU_0 = 0;
                m_ProbesFilesInfo.ParameterV_0 = 0;

                return 0;
            }
            // Reached only when the unit and all four numbers were read.
            return 1;
        }


        #region CHANNEL A
        /// <summary>
        /// Toggling the check box and changing the preset both rebuild channel A through the same
        /// method.
        /// </summary>
        private void checkBoxCurrentProbeschA_CheckedChanged(object sender, System.EventArgs e)
        {
            currentProbeschA();
        }

        private void cobBoxCurrentProbeschA_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            currentProbeschA();
        }

        /// <summary>
        /// Rebuilds channel A's probe state from the check box and combo box. When the box is
        /// ticked, it fills the four calibration text boxes from a preset or an XML file, then
        /// recomputes the ratio and constant and sets the unit shown. When it is unticked, it
        /// restores an identity mapping with unit "V".
        /// </summary>
        private void currentProbeschA()
        {
            if (this.checkBoxCurrentProbeschA.Checked == true)
            {
                // The coloured panel marks channel A's probe scaling as active. The customize
                // panel is enabled so the user can edit the calibration fields.
                this.panelCurrentProbeschA.BackColor = Color.LightSkyBlue;
                this.txtBoxCurrentProbesUnitchA.Enabled = true;
                this.panelCurrentProbesCustomizechA.Enabled = true;

                // The ratio and constant are reset before the switch. Any path that never reaches
                // CurrentProbeschARatio, such as an XML failure, therefore leaves an identity
                // mapping rather than the previous preset's values.
                this.m_IsCurrentProbeschA = true;
                this.g_CurrentRatiochA = 1;
                this.g_CurrentConstchA = 0;
                // SelectedIndex is -1 when nothing is selected. That value falls to the default
                // branch.
                int index = this.cobBoxCurrentProbeschA.SelectedIndex;
                switch (index)
                {
                    // Each preset writes min/max "A" and "V" text, then derives the line from that
                    // text. Preset 0 maps 1 V to 1 A, giving ratio 1 and constant 0.
                    case 0:
                        this.txtBoxCurrentProbesMinAchA.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchA.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchA.Text = "1.000";
                        this.txtBoxCurrentProbesMaxVchA.Text = "1.000";

                        CurrentProbeschARatio();
                        break;
                    // Worked example: points (0 V, 0 A) and (1 V, 5 A) give ratio (5-0)/(1-0) = 5
                    // and constant 0. A 0.2 reading therefore becomes 1.0.
                    case 1:
                        this.txtBoxCurrentProbesMinAchA.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchA.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchA.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVchA.Text = "1.000";

                        CurrentProbeschARatio();
                        break;
                    case 2:
                        this.txtBoxCurrentProbesMinAchA.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchA.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchA.Text = "20.00";
                        this.txtBoxCurrentProbesMaxVchA.Text = "1.000";

                        CurrentProbeschARatio();
                        break;
                    case 3:
                        this.txtBoxCurrentProbesMinAchA.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchA.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchA.Text = "30.00";
                        this.txtBoxCurrentProbesMaxVchA.Text = "1.000";

                        CurrentProbeschARatio();
                        break;
                    case 4:
                        this.txtBoxCurrentProbesMinAchA.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchA.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchA.Text = "50.00";
                        this.txtBoxCurrentProbesMaxVchA.Text = "1.000";

                        CurrentProbeschARatio();
                        break;
                    case 5:
                        this.txtBoxCurrentProbesMinAchA.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchA.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchA.Text = "100.0";
                        this.txtBoxCurrentProbesMaxVchA.Text = "1.000";

                        CurrentProbeschARatio();
                        break;
                    // Millivolt-scale preset: (0.010-0)/(0.001-0) gives ratio 10, so a 0.0005
                    // reading becomes 0.005.
                    case 6:
                        this.txtBoxCurrentProbesMinAchA.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchA.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchA.Text = "0.010";
                        this.txtBoxCurrentProbesMaxVchA.Text = "0.001";

                        CurrentProbeschARatio();
                        break;
                    case 7:
                        this.txtBoxCurrentProbesMinAchA.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchA.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchA.Text = "0.100";
                        this.txtBoxCurrentProbesMaxVchA.Text = "0.001";

                        CurrentProbeschARatio();
                        break;
                    case 8:
                        this.txtBoxCurrentProbesMinAchA.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchA.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchA.Text = "0.100";
                        this.txtBoxCurrentProbesMaxVchA.Text = "0.001";

                        CurrentProbeschARatio();
                        break;
                    case 9:
                        this.txtBoxCurrentProbesMinAchA.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchA.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchA.Text = "1.000";
                        this.txtBoxCurrentProbesMaxVchA.Text = "0.001";

                        CurrentProbeschARatio();
                        break;
                    // Any index above the fixed presets is treated as a probe file entry. The
                    // coefficients are reset again here so this path starts from identity.
                    default:
                        g_CurrentRatiochA = 1.0;
                        g_CurrentConstchA = 0.0;
                        // startItemNum_A is the combo position of the first file entry. An index
                        // below it, including -1, loads nothing and leaves the text boxes
                        // unchanged.
                        int itemIndex = index - m_ProbesFilesInfo.startItemNum_A;
                        if(itemIndex>=0)
                        {
                            // Loading writes into the shared m_ProbesFilesInfo. The values are
                            // copied out straight away, before another channel's load can
                            // overwrite them.
                            int ret = loadXmlProbe(itemIndex);
                            if(ret == 0)
                            {
                                // On failure the text boxes keep their previous contents, and the
                                // coefficients stay at 1 and 0 from the reset above.
                                Mbox("XML file error!", "");
                            }
                            else
                            {
                                // "N3" in invariant culture gives three decimals with ',' group
                                // separators, for example 1234.5 becomes "1,234.500". The ratio
                                // method parses with AllowThousands so it can read this text back.
                                this.txtBoxCurrentProbesMinAchA.Text = m_ProbesFilesInfo.ParameterU_0.ToString("N3", CultureInfo.InvariantCulture);
                                this.txtBoxCurrentProbesMinVchA.Text = m_ProbesFilesInfo.ParameterV_0.ToString("N3", CultureInfo.InvariantCulture);

                                this.txtBoxCurrentProbesMaxAchA.Text = m_ProbesFilesInfo.ParameterU_1.ToString("N3", CultureInfo.InvariantCulture);
                                this.txtBoxCurrentProbesMaxVchA.Text = m_ProbesFilesInfo.ParameterV_1.ToString("N3", CultureInfo.InvariantCulture);

                                CurrentProbeschARatio();
                            }
                        }
                        break;
                }

                // Fixed presets show unit "A". For file entries, the unit is whatever loadXmlProbe
                // left in Unit, which is "V" when the file could not be loaded.
                string strUnitch = "A";
                // The same start offset as in the default branch decides whether the unit comes
                // from the file.
                int itemInd = index - m_ProbesFilesInfo.startItemNum_A;
                if (itemInd >= 0)
                {
                    strUnitch = m_ProbesFilesInfo.Unit;
                }
                // The unit text box and both min/max unit labels are kept in step with the UnitchA
                // field.
                this.txtBoxCurrentProbesUnitchA.Text = strUnitch;
                this.labCurrentProbesMinAUnitchA.Text = strUnitch;
                this.labCurrentProbesMinBUnitchA.Text = strUnitch;
                this.UnitchA = strUnitch;
            }
            else
            {
                // Unticked: the panel reverts to the system colour and editing is disabled. Ratio
                // 1 and constant 0 make CurrentProbesFunchA return its input unchanged.
                this.panelCurrentProbeschA.BackColor = SystemColors.Control;
                this.txtBoxCurrentProbesUnitchA.Enabled = false;
                this.panelCurrentProbesCustomizechA.Enabled = false;

                this.m_IsCurrentProbeschA = false;
                this.g_CurrentRatiochA = 1;
                this.g_CurrentConstchA = 0;
                this.UnitchA = "V";
            }
            // Refresh repaints both panels at once, so the colour and enabled state show without
            // waiting for the next paint cycle.
            this.panelCurrentProbeschA.Refresh();
            this.panelCurrentProbesCustomizechA.Refresh();
        }

        /// <summary>
        /// Applies channel A's current line to one value. With ratio 5 and constant 0, an input of
        /// 0.4 returns 2.0.
        /// </summary>
        private double CurrentProbesFunchA(double val)
        {
            return this.g_CurrentRatiochA * val + this.g_CurrentConstchA;
        }

        /// <summary>
        /// Accepts digits and backspace (character code 8) unchanged. A '.' is accepted only when
        /// the box already has text and that text has no '.' yet. Every other key is swallowed by
        /// setting Handled.
        /// </summary>
        private void CurrentProbesCustomize_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) //===为了只能输入数字和小数点
        {
            if (Char.IsNumber(e.KeyChar) == true || e.KeyChar == 8)
            {
                e.Handled = false; return;
            }
            // The scan checks the whole current text for an existing '.', not the caret position
            // or the selection.
            if (e.KeyChar == Convert.ToChar("."))
            {
                TextBox currTbox = sender as TextBox;
                int sLen = currTbox.Text.Length;
                for (int i = 0; i < sLen; i++)
                {
                    if (currTbox.Text.Substring(i, 1) == ".")
                    {
                        e.Handled = true; return;
                    }
                }
                // A leading '.' is refused while the box is empty, so a value always starts with a
                // digit.
                if (sLen.Equals(0))
                {
                    e.Handled = true;
                    return;
                }
                // Returning with Handled left false lets this first '.' through.
                return;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Lets only letters and backspace through, so a unit box cannot take digits, spaces or
        /// punctuation.
        /// </summary>
        private void txtBoxCurrentProbesUnit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar) != true && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On each key release the trimmed text becomes UnitchA and is copied to both unit labels.
        /// An empty box gives an empty unit.
        /// </summary>
        private void txtBoxCurrentProbesUnitchA_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string str = this.txtBoxCurrentProbesUnitchA.Text;
            str = str.Trim();
            this.UnitchA = str;
            this.labCurrentProbesMinAUnitchA.Text = str;
            this.labCurrentProbesMinBUnitchA.Text = str;
        }

        /// <summary>
        /// Recomputes channel A's line from whatever the user typed in the four fields. It uses the
        /// same formula as CurrentProbeschARatio and does not depend on the check box state.
        /// </summary>
        private void butCurrentProbeschAOK_Click(object sender, System.EventArgs e)
        {
            double minAch = 0.0;
            double minVch = 0.0;
            double maxAch = 0.0;
            double maxVch = 0.0;
            // A field that fails to parse leaves its out value at 0 rather than raising an error.
            // For example, an empty min field counts as 0.
            double.TryParse(this.txtBoxCurrentProbesMinAchA.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minAch);
            double.TryParse(this.txtBoxCurrentProbesMinVchA.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minVch);
            double.TryParse(this.txtBoxCurrentProbesMaxAchA.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxAch);
            double.TryParse(this.txtBoxCurrentProbesMaxVchA.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxVch);
            // Equal min and max voltages give 0/0 = NaN, or x/0 = Infinity. The ratio then falls
            // back to 1, and the constant becomes minAch - minVch.
            this.g_CurrentRatiochA = (maxAch - minAch) / (maxVch - minVch);
            if (double.IsNaN(this.g_CurrentRatiochA) || double.IsInfinity(this.g_CurrentRatiochA))
            {
                this.g_CurrentRatiochA = 1.0;
            }
            // The constant places the line through the minimum point. For (-3.248 V, -5 A) with
            // ratio about 1.5394, it comes to -5 + 5.0, which is about 0.
            this.g_CurrentConstchA = minAch - this.g_CurrentRatiochA * minVch;
        }

        /// <summary>
        /// Derives channel A's ratio and constant from the four text boxes. The presets and the XML
        /// path call it after writing those boxes, so the coefficients always follow the displayed
        /// text.
        /// </summary>
        private void CurrentProbeschARatio()
        {
            double minAch = 0.0;
            double minVch = 0.0;
            double maxAch = 0.0;
            double maxVch = 0.0;
            double.TryParse(this.txtBoxCurrentProbesMinAchA.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minAch);
            double.TryParse(this.txtBoxCurrentProbesMinVchA.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minVch);
            double.TryParse(this.txtBoxCurrentProbesMaxAchA.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxAch);
            double.TryParse(this.txtBoxCurrentProbesMaxVchA.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxVch);
            this.g_CurrentRatiochA = (maxAch - minAch) / (maxVch - minVch);
            if (double.IsNaN(this.g_CurrentRatiochA) || double.IsInfinity(this.g_CurrentRatiochA))
            {
                this.g_CurrentRatiochA = 1.0;
            }
            this.g_CurrentConstchA = minAch - this.g_CurrentRatiochA * minVch;
        }
        #endregion

        #region CHANNEL B

        /// <summary>
        /// Toggling the check box and changing the preset both rebuild channel B through the same
        /// method.
        /// </summary>
        private void checkBoxCurrentProbeschB_CheckedChanged(object sender, System.EventArgs e)
        {
            currentProbeschB();
        }

        private void cobBoxCurrentProbeschB_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            currentProbeschB();
        }

        /// <summary>
        /// Channel B follows the same flow as channel A. It has a longer fixed preset list (0
        /// through 13), its own file offset startItemNum_B, and a NavajoWhite highlight.
        /// </summary>
        private void currentProbeschB()
        {
            if (this.checkBoxCurrentProbeschB.Checked == true)
            {
                this.panelCurrentProbeschB.BackColor = Color.NavajoWhite;
                this.txtBoxCurrentProbesUnitchB.Enabled = true;
                this.panelCurrentProbesCustomizechB.Enabled = true;

                this.m_IsCurrentProbeschB = true;
                this.g_CurrentRatiochB = 1;
                this.g_CurrentConstchB = 0;
                int index = this.cobBoxCurrentProbeschB.SelectedIndex;
                switch (index)
                {
                    case 0:
                        this.txtBoxCurrentProbesMinAchB.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchB.Text = "1.000";
                        this.txtBoxCurrentProbesMaxVchB.Text = "1.000";

                        CurrentProbeschBRatio();
                        break;
                    case 1:
                        // Symmetric bipolar preset: (-3.248, -5) to (3.248, 5) gives ratio 10 /
                        // 6.496, about 1.5394, and a constant of about 0.
                        this.txtBoxCurrentProbesMinAchB.Text = "-5.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "-3.248";

                        this.txtBoxCurrentProbesMaxAchB.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVchB.Text = "3.248";

                        CurrentProbeschBRatio();
                        break;
                    case 2:
                        this.txtBoxCurrentProbesMinAchB.Text = "-5.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "-0.919";

                        this.txtBoxCurrentProbesMaxAchB.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVchB.Text = "0.919";

                        CurrentProbeschBRatio();
                        break;
                    case 3:
                        this.txtBoxCurrentProbesMinAchB.Text = "-5.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "-0.613";

                        this.txtBoxCurrentProbesMaxAchB.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVchB.Text = "0.613";

                        CurrentProbeschBRatio();
                        break;
                    case 4:
                        // Preset 4 maps ±3.804 V onto ±0.250, a ratio of about 0.0657. It is the
                        // one fixed preset whose unit is set to "V" further down.
                        this.txtBoxCurrentProbesMinAchB.Text = "-0.250";
                        this.txtBoxCurrentProbesMinVchB.Text = "-3.804";

                        this.txtBoxCurrentProbesMaxAchB.Text = "0.250";
                        this.txtBoxCurrentProbesMaxVchB.Text = "3.804";

                        CurrentProbeschBRatio();
                        break;
                    case 5:
                        this.txtBoxCurrentProbesMinAchB.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchB.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVchB.Text = "1.000";

                        CurrentProbeschBRatio();

                        break;
                    case 6:
                        this.txtBoxCurrentProbesMinAchB.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchB.Text = "20.00";
                        this.txtBoxCurrentProbesMaxVchB.Text = "1.000";

                        CurrentProbeschBRatio();
                        break;
                    case 7:
                        this.txtBoxCurrentProbesMinAchB.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchB.Text = "30.00";
                        this.txtBoxCurrentProbesMaxVchB.Text = "1.000";

                        CurrentProbeschBRatio();
                        break;
                    case 8:
                        this.txtBoxCurrentProbesMinAchB.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchB.Text = "50.00";
                        this.txtBoxCurrentProbesMaxVchB.Text = "1.000";

                        CurrentProbeschBRatio();
                        break;
                    case 9:
                        this.txtBoxCurrentProbesMinAchB.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchB.Text = "100.0";
                        this.txtBoxCurrentProbesMaxVchB.Text = "1.000";

                        CurrentProbeschBRatio();
                        break;
                    case 10:
                        this.txtBoxCurrentProbesMinAchB.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchB.Text = "0.010";
                        this.txtBoxCurrentProbesMaxVchB.Text = "0.001";

                        CurrentProbeschBRatio();
                        break;
                    case 11:
                        this.txtBoxCurrentProbesMinAchB.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchB.Text = "0.100";
                        this.txtBoxCurrentProbesMaxVchB.Text = "0.001";

                        CurrentProbeschBRatio();
                        break;
                    case 12:
                        this.txtBoxCurrentProbesMinAchB.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchB.Text = "0.100";
                        this.txtBoxCurrentProbesMaxVchB.Text = "0.001";

                        CurrentProbeschBRatio();
                        break;
                    case 13:
                        this.txtBoxCurrentProbesMinAchB.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchB.Text = "1.000";
                        this.txtBoxCurrentProbesMaxVchB.Text = "0.001";

                        CurrentProbeschBRatio();
                        break;
                    // Indices past 13 are read as file entries offset by startItemNum_B. A
                    // negative offset loads nothing and keeps the identity reset.
                    default:
                        g_CurrentRatiochB = 1.0;
                        g_CurrentConstchB = 0.0;
                        int itemInd = index - m_ProbesFilesInfo.startItemNum_B;
                        if (itemInd >= 0)
                        {
                            // The values must be copied out of m_ProbesFilesInfo right after this
                            // call, because every channel's load reuses that object.
                            int ret = loadXmlProbe(itemInd);
                            if(ret == 0)
                            {
                                Mbox("XML file error!", "");
                            }
                            else
                            {
                                this.txtBoxCurrentProbesMinAchB.Text = m_ProbesFilesInfo.ParameterU_0.ToString("N3", CultureInfo.InvariantCulture);
                                this.txtBoxCurrentProbesMinVchB.Text = m_ProbesFilesInfo.ParameterV_0.ToString("N3", CultureInfo.InvariantCulture);

                                this.txtBoxCurrentProbesMaxAchB.Text = m_ProbesFilesInfo.ParameterU_1.ToString("N3", CultureInfo.InvariantCulture);
                                this.txtBoxCurrentProbesMaxVchB.Text = m_ProbesFilesInfo.ParameterV_1.ToString("N3", CultureInfo.InvariantCulture);

                                CurrentProbeschBRatio();
                            }
                        }
                        break;
                }

                // The unit defaults to "A" and preset 4 changes it to "V". A file entry's unit
                // then overrides both.
                string strUnitch = "A";
                if (index.Equals(4))
                {
                    strUnitch = "V";
                }
                int itemIndex = index - m_ProbesFilesInfo.startItemNum_B;
                if(itemIndex >= 0)
                {
                    strUnitch = m_ProbesFilesInfo.Unit;
                }
                this.txtBoxCurrentProbesUnitchB.Text = strUnitch;
                this.labCurrentProbesMinAUnitchB.Text = strUnitch;
                this.labCurrentProbesMinBUnitchB.Text = strUnitch;
                this.UnitchB = strUnitch;
            }
            else
            {
                this.panelCurrentProbeschB.BackColor = SystemColors.Control;
                this.txtBoxCurrentProbesUnitchB.Enabled = false;
                this.panelCurrentProbesCustomizechB.Enabled = false;

                this.m_IsCurrentProbeschB = false;
                this.g_CurrentRatiochB = 1;
                this.g_CurrentConstchB = 0;
                this.UnitchB = "V";
            }
            this.panelCurrentProbeschB.Refresh();
            this.panelCurrentProbesCustomizechB.Refresh();
        }

        /// <summary>
        /// Applies channel B's line. With ratio 10 and constant 0, an input of 0.003 returns 0.03.
        /// </summary>
        private double CurrentProbesFunchB(double val)
        {
            return this.g_CurrentRatiochB * val + this.g_CurrentConstchB;
        }

        /// <summary>
        /// Mirrors the trimmed unit text into UnitchB and both channel B unit labels on each key
        /// release.
        /// </summary>
        private void txtBoxCurrentProbesUnitchB_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string str = this.txtBoxCurrentProbesUnitchB.Text;
            str = str.Trim();
            this.UnitchB = str;
            this.labCurrentProbesMinAUnitchB.Text = str;
            this.labCurrentProbesMinBUnitchB.Text = str;
        }

        /// <summary>
        /// Rebuilds channel B's line from user-edited text. Unparsable fields count as 0, and a
        /// zero voltage span forces ratio 1.
        /// </summary>
        private void butCurrentProbeschBOK_Click(object sender, System.EventArgs e)
        {
            double minAch = 0.0;
            double minVch = 0.0;
            double maxAch = 0.0;
            double maxVch = 0.0;
            double.TryParse(this.txtBoxCurrentProbesMinAchB.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minAch);
            double.TryParse(this.txtBoxCurrentProbesMinVchB.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minVch);
            double.TryParse(this.txtBoxCurrentProbesMaxAchB.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxAch);
            double.TryParse(this.txtBoxCurrentProbesMaxVchB.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxVch);
            this.g_CurrentRatiochB = (maxAch - minAch) / (maxVch - minVch);
            if (double.IsNaN(this.g_CurrentRatiochB) || double.IsInfinity(this.g_CurrentRatiochB))
            {
                this.g_CurrentRatiochB = 1.0;
            }
            this.g_CurrentConstchB = minAch - this.g_CurrentRatiochB * minVch;
        }

        /// <summary>
        /// Derives channel B's ratio and constant from its four text boxes, using the same formula
        /// and fallbacks as the channel A version.
        /// </summary>
        private void CurrentProbeschBRatio()
        {
            double minAch = 0.0;
            double minVch = 0.0;
            double maxAch = 0.0;
            double maxVch = 0.0;
            double.TryParse(this.txtBoxCurrentProbesMinAchB.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minAch);
            double.TryParse(this.txtBoxCurrentProbesMinVchB.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minVch);
            double.TryParse(this.txtBoxCurrentProbesMaxAchB.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxAch);
            double.TryParse(this.txtBoxCurrentProbesMaxVchB.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxVch);
            this.g_CurrentRatiochB = (maxAch - minAch) / (maxVch - minVch);
            if (double.IsNaN(this.g_CurrentRatiochB) || double.IsInfinity(this.g_CurrentRatiochB))
            {
                this.g_CurrentRatiochB = 1.0;
            }
            this.g_CurrentConstchB = minAch - this.g_CurrentRatiochB * minVch;
        }
        #endregion

        #region CHANNEL C

        /// <summary>
        /// Toggling the check box and changing the preset both rebuild channel C through the same
        /// method.
        /// </summary>
        private void checkBoxCurrentProbeschC_CheckedChanged(object sender, System.EventArgs e)
        {
            currentProbeschC();
        }

        private void cobBoxCurrentProbeschC_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            currentProbeschC();
        }

        /// <summary>
        /// Channel C uses the same ten fixed presets as channel A and the same LightSkyBlue
        /// highlight. Its own offset, startItemNum_C, marks where file entries begin.
        /// </summary>
        private void currentProbeschC()
        {
            if (this.checkBoxCurrentProbeschC.Checked == true)
            {
                this.panelCurrentProbeschC.BackColor = Color.LightSkyBlue;
                this.txtBoxCurrentProbesUnitchC.Enabled = true;
                this.panelCurrentProbesCustomizechC.Enabled = true;

                this.m_IsCurrentProbeschC = true;
                this.g_CurrentRatiochC = 1;
                this.g_CurrentConstchC = 0;
                int index = this.cobBoxCurrentProbeschC.SelectedIndex;
                switch (index)
                {
                    case 0:
                        this.txtBoxCurrentProbesMinAchC.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchC.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchC.Text = "1.000";
                        this.txtBoxCurrentProbesMaxVchC.Text = "1.000";

                        CurrentProbeschCRatio();
                        break;
                    case 1:
                        this.txtBoxCurrentProbesMinAchC.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchC.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchC.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVchC.Text = "1.000";

                        CurrentProbeschCRatio();
                        break;
                    case 2:
                        this.txtBoxCurrentProbesMinAchC.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchC.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchC.Text = "20.00";
                        this.txtBoxCurrentProbesMaxVchC.Text = "1.000";

                        CurrentProbeschCRatio();
                        break;
                    case 3:
                        this.txtBoxCurrentProbesMinAchC.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchC.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchC.Text = "30.00";
                        this.txtBoxCurrentProbesMaxVchC.Text = "1.000";

                        CurrentProbeschCRatio();

                        break;
                    case 4:
                        this.txtBoxCurrentProbesMinAchC.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchC.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchC.Text = "50.00";
                        this.txtBoxCurrentProbesMaxVchC.Text = "1.000";

                        CurrentProbeschCRatio();
                        break;
                    case 5:
                        this.txtBoxCurrentProbesMinAchC.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchC.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchC.Text = "100.0";
                        this.txtBoxCurrentProbesMaxVchC.Text = "1.000";

                        CurrentProbeschCRatio();
                        break;
                    case 6:
                        this.txtBoxCurrentProbesMinAchC.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchC.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchC.Text = "0.010";
                        this.txtBoxCurrentProbesMaxVchC.Text = "0.001";

                        CurrentProbeschCRatio();
                        break;
                    case 7:
                        this.txtBoxCurrentProbesMinAchC.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchC.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchC.Text = "0.100";
                        this.txtBoxCurrentProbesMaxVchC.Text = "0.001";

                        CurrentProbeschCRatio();
                        break;
                    case 8:
                        this.txtBoxCurrentProbesMinAchC.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchC.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchC.Text = "0.100";
                        this.txtBoxCurrentProbesMaxVchC.Text = "0.001";

                        CurrentProbeschCRatio();
                        break;
                    case 9:
                        this.txtBoxCurrentProbesMinAchC.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchC.Text = "0.000";

                        this.txtBoxCurrentProbesMaxAchC.Text = "1.000";
                        this.txtBoxCurrentProbesMaxVchC.Text = "0.001";

                        CurrentProbeschCRatio();
                        break;
                    // Indices past the fixed presets load the probe file at index -
                    // startItemNum_C. On a load failure the coefficients stay at 1 and 0.
                    default:
                        g_CurrentRatiochC = 1.0;
                        g_CurrentConstchC = 0.0;
                        int index2 = index - m_ProbesFilesInfo.startItemNum_C;
                        if(index2>=0)
                        {
                            int ret = loadXmlProbe(index2);
                            if(ret == 0)
                            {
                                Mbox("XML file error!", "");
                            }
                            else
                            {
                                this.txtBoxCurrentProbesMinAchC.Text = m_ProbesFilesInfo.ParameterU_0.ToString("N3", CultureInfo.InvariantCulture);
                                this.txtBoxCurrentProbesMinVchC.Text = m_ProbesFilesInfo.ParameterV_0.ToString("N3", CultureInfo.InvariantCulture);

                                this.txtBoxCurrentProbesMaxAchC.Text = m_ProbesFilesInfo.ParameterU_1.ToString("N3", CultureInfo.InvariantCulture);
                                this.txtBoxCurrentProbesMaxVchC.Text = m_ProbesFilesInfo.ParameterV_1.ToString("N3", CultureInfo.InvariantCulture);

                                CurrentProbeschCRatio();
                            }
                        }
                        break;
                }
                // Fixed presets get unit "A". File entries take the Unit left by loadXmlProbe,
                // including the "V" it falls back to on a failed load.
                string strUnitch = "A";
                int itemIndex = index - m_ProbesFilesInfo.startItemNum_C;
                if(itemIndex >= 0)
                {
                    strUnitch = m_ProbesFilesInfo.Unit;
                }
                this.txtBoxCurrentProbesUnitchC.Text = strUnitch;
                this.labCurrentProbesMinAUnitchC.Text = strUnitch;
                this.labCurrentProbesMinBUnitchC.Text = strUnitch;
                this.UnitchC = strUnitch;
            }
            else
            {
                this.panelCurrentProbeschC.BackColor = SystemColors.Control;
                this.txtBoxCurrentProbesUnitchC.Enabled = false;
                this.panelCurrentProbesCustomizechC.Enabled = false;

                this.m_IsCurrentProbeschC = false;
                this.g_CurrentRatiochC = 1;
                this.g_CurrentConstchC = 0;
                this.UnitchC = "V";
            }
            this.panelCurrentProbeschC.Refresh();
            this.panelCurrentProbesCustomizechC.Refresh();
        }

        /// <summary>
        /// Applies channel C's line: ratio times input plus constant.
        /// </summary>
        private double CurrentProbesFunchC(double val)
        {
            return this.g_CurrentRatiochC * val + this.g_CurrentConstchC;
        }

        /// <summary>
        /// Mirrors the trimmed unit text into UnitchC and both channel C unit labels on each key
        /// release.
        /// </summary>
        private void txtBoxCurrentProbesUnitchC_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string str = this.txtBoxCurrentProbesUnitchC.Text;
            str = str.Trim();
            this.UnitchC = str;
            this.labCurrentProbesMinAUnitchC.Text = str;
            this.labCurrentProbesMinBUnitchC.Text = str;
        }

        /// <summary>
        /// Recomputes channel C's line from the edited fields, with the same zero-on-parse-failure
        /// and ratio-1 fallbacks.
        /// </summary>
        private void butCurrentProbeschCOK_Click(object sender, System.EventArgs e)
        {
            double minAch = 0.0;
            double minVch = 0.0;
            double maxAch = 0.0;
            double maxVch = 0.0;
            double.TryParse(this.txtBoxCurrentProbesMinAchC.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minAch);
            double.TryParse(this.txtBoxCurrentProbesMinVchC.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minVch);
            double.TryParse(this.txtBoxCurrentProbesMaxAchC.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxAch);
            double.TryParse(this.txtBoxCurrentProbesMaxVchC.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxVch);
            this.g_CurrentRatiochC = (maxAch - minAch) / (maxVch - minVch);
            if (double.IsNaN(this.g_CurrentRatiochC) || double.IsInfinity(this.g_CurrentRatiochC))
            {
                this.g_CurrentRatiochC = 1.0;
            }
            this.g_CurrentConstchC = minAch - this.g_CurrentRatiochC * minVch;
        }

        /// <summary>
        /// Derives channel C's coefficients from its four text boxes.
        /// </summary>
        private void CurrentProbeschCRatio()
        {
            double minAch = 0.0;
            double minVch = 0.0;
            double maxAch = 0.0;
            double maxVch = 0.0;
            double.TryParse(this.txtBoxCurrentProbesMinAchC.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minAch);
            double.TryParse(this.txtBoxCurrentProbesMinVchC.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minVch);
            double.TryParse(this.txtBoxCurrentProbesMaxAchC.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxAch);
            double.TryParse(this.txtBoxCurrentProbesMaxVchC.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxVch);
            this.g_CurrentRatiochC = (maxAch - minAch) / (maxVch - minVch);
            if (double.IsNaN(this.g_CurrentRatiochC) || double.IsInfinity(this.g_CurrentRatiochC))
            {
                this.g_CurrentRatiochC = 1.0;
            }
            this.g_CurrentConstchC = minAch - this.g_CurrentRatiochC * minVch;
        }
        #endregion

        /// <summary>
        /// Channel D's check box change is forwarded to currentProbeschD.
        /// </summary>
        private void checkBoxCurrentProbeschD_CheckedChanged(object sender, System.EventArgs e)
        {
            currentProbeschD();
        }

        /// <summary>
        /// Channel D's preset change goes to the same currentProbeschD as its check box.
        /// </summary>
        private void cobBoxCurrentProbeschD_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            currentProbeschD();
        }
   } 
 }

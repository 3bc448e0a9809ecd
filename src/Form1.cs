/*
 * Runs the main window of a data export tool. The constructor reads a settings file to choose the
 * UI language before any controls are built. Form1_Load needs a first command-line argument of
 * "1", "2" or "3" to set byOscModel, and closes the form otherwise. It then puts DstingsRes
 * strings on each channel's controls, lists up to 50 probe XML files in all eight channel combo
 * boxes, and starts a background thread running OutPutData. Mbox shows messages from a separate
 * thread, and ProgressBarrw can be called from any thread because it marshals itself onto the UI
 * thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace DataOutput
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writer thread created and started at the end of Form1_Load. IsBackground is set, so this
        /// thread does not keep the process alive after the window closes.
        /// </summary>
        private Thread thrWrite;
        /// <summary>
        /// Cleared in Form1_Load just before thrWrite is started.
        /// </summary>
        private bool bOutPutRun;
        /// <summary>
        /// 0 by default, 1 when the settings file asks for English, leaves the language line blank,
        /// or cannot be read. Only the value 1 switches the UI culture to en-US.
        /// </summary>
        private byte bylanguage;
        /// <summary>
        /// Instrument model taken from the first command-line argument: 1, 2 or 3. It stays 0 only
        /// on the paths where the form closes itself.
        /// </summary>
        private byte byOscModel;
        private byte byOutputType;
        private byte byOutputFileType;
        /// <summary>
        /// Always one less than the slider value, so a slider at 1 gives 0 and a slider at 5 gives
        /// 4.
        /// </summary>
        private int nJumpOver;
        /// <summary>
        /// Each of the eight channels, named A to D and then 5 to 8, has its own probe flag,
        /// constant, ratio and unit fields, written in the same pattern.
        /// </summary>
        private bool m_IsCurrentProbeschA;
        private double g_CurrentConstchA;
        private bool m_IsCurrentProbeschB;
        private double g_CurrentConstchB;
        private bool m_IsCurrentProbeschC;
        private double g_CurrentConstchC;
        private bool m_IsCurrentProbeschD;
        private double g_CurrentConstchD;
        private bool m_IsCurrentProbesch5;
        private double g_CurrentConstch5;
        private bool m_IsCurrentProbesch6;
        private double g_CurrentConstch6;
        private bool m_IsCurrentProbesch7;
        private double g_CurrentConstch7;
        private bool m_IsCurrentProbesch8;
        private double g_CurrentConstch8;
        /// <summary>
        /// Flags for cascading and for the second, third and fourth instrument, which line up with
        /// the _2nd, _3rd and _4th queue sets below.
        /// </summary>
        private bool g_OSCCascade;
        private bool g_2ndOSC_On;
        private bool g_3rdOSC_On;
        private bool g_4thOSC_On;
        private IContainer components;
        private string m_model = "";
        /// <summary>
        /// Starts as the struct default. Form1_Load allocates its file array and sets the start
        /// indices before calling SearchProbesXml, which writes into that array.
        /// </summary>
        private Form1.ProbesInfo m_ProbesFilesInfo = default(Form1.ProbesInfo);
        /// <summary>
        /// Each channel's ratio starts at 1.
        /// </summary>
        private double g_CurrentRatiochA = 1d;
        private double g_CurrentRatiochB = 1d;
        private double g_CurrentRatiochC = 1d;
        private double g_CurrentRatiochD = 1d;
        private double g_CurrentRatioch5 = 1d;
        private double g_CurrentRatioch6 = 1d;
        private double g_CurrentRatioch7 = 1d;
        private double g_CurrentRatioch8 = 1d;
        /// <summary>
        /// Channel units start as "V". The matching StringCurrentProbesUnit field stays empty until
        /// Form1_Load sets it to the localized unit label followed by ": ".
        /// </summary>
        private string UnitchA = "V";
        private string StringCurrentProbesUnitchA = "";
        private string UnitchB = "V";
        private string StringCurrentProbesUnitchB = "";
        private string UnitchC = "V";
        private string StringCurrentProbesUnitchC = "";
        private string UnitchD = "V";
        private string StringCurrentProbesUnitchD = "";
        private string Unitch5 = "V";
        private string StringCurrentProbesUnitch5 = "";
        private string Unitch6 = "V";
        private string StringCurrentProbesUnitch6 = "";
        private string Unitch7 = "V";
        private string StringCurrentProbesUnitch7 = "";
        private string Unitch8 = "V";
        private string StringCurrentProbesUnitch8 = "";
        /// <summary>
        /// Per-instrument memory sets: the primary instrument, then the 2nd, 3rd and 4th. Each set
        /// has a list of byte lists plus vbias and frame-info holders.
        /// </summary>
        private List<List<byte>> g_IQueueMomory = new List<List<byte>>();
        private MyIQueueMomoryVbias g_IQueueMomoryVbias = new MyIQueueMomoryVbias();
        private MyIQueueMomoryParamFrameInfo g_IQueueMomoryFrameInfo = new MyIQueueMomoryParamFrameInfo();
        private List<List<byte>> g_IQueueMomory_2nd = new List<List<byte>>();
        private MyIQueueMomoryVbias g_IQueueMomoryVbias_2nd = new MyIQueueMomoryVbias();
        private MyIQueueMomoryParamFrameInfo g_IQueueMomoryFrameInfo_2nd = new MyIQueueMomoryParamFrameInfo();
        private List<List<byte>> g_IQueueMomory_3rd = new List<List<byte>>();
        private MyIQueueMomoryVbias g_IQueueMomoryVbias_3rd = new MyIQueueMomoryVbias();
        private MyIQueueMomoryParamFrameInfo g_IQueueMomoryFrameInfo_3rd = new MyIQueueMomoryParamFrameInfo();
        private List<List<byte>> g_IQueueMomory_4th = new List<List<byte>>();
        private MyIQueueMomoryVbias g_IQueueMomoryVbias_4th = new MyIQueueMomoryVbias();
        private MyIQueueMomoryParamFrameInfo g_IQueueMomoryFrameInfo_4th = new MyIQueueMomoryParamFrameInfo();
        /// <summary>
        /// Path and file-name strings start empty.
        /// </summary>
        private string _strFilePCCache = "";
        private string _strUserFileBaseName = "";
        private string _strUserFileName = "";
        private string _strwPath = "";

        /// <summary>
        /// InitLanguage runs before InitializeComponent, so the culture it may set is already in
        /// effect when the controls and their text are created.
        /// </summary>
        public Form1()
        {
            this.InitLanguage();
            this.InitializeComponent();
        }

        private void InitLanguage()
        {
            this.bylanguage = 0;
            string settingsPath = Path.Combine(Application.StartupPath, "initsettings.txt");
            if (File.Exists(settingsPath))
            {
                try
                {
                    // This reader only checks that the file has a first line, so an empty file is
                    // skipped. The lines are then read separately with ReadAllLines. For lines
                    // "x", "M1", "English" the result is m_model "M1" and language 1.
                    StreamReader streamReader = File.OpenText(settingsPath);
                    string firstLine = streamReader.ReadLine();
                    if (firstLine != null)
                    {
                        string[] lines = File.ReadAllLines(settingsPath);
                        if (lines.Length >= 3)
                        {
                            string setting = lines[1].Trim();
                            this.m_model = setting;
                            setting = lines[2].Trim().ToLower();
                            // Matching is case-insensitive because of ToLower, so "ENGLISH" also
                            // counts. A blank third line means English too.
                            if (setting.Equals("english") || string.IsNullOrEmpty(setting))
                            {
                                this.bylanguage = 1;
                            }
                        }
                    }
                    streamReader.Close();
                    streamReader.Dispose();
                }
                catch (Exception ex)
                {
                    ex.GetHashCode();
                    // Any failure while reading the settings falls back to English.
                    this.bylanguage = 1;
                }
            }
            // Only the current thread's UI culture changes. This is the thread that builds the
            // form.
            if (this.bylanguage.Equals((byte)1))
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            }
        }

        /// <summary>
        /// Shows s1 as the text and s2 as the caption on a new thread, so the caller returns at
        /// once instead of waiting for the user to click OK. A failure to start the thread is
        /// swallowed and no message appears.
        /// </summary>
        private void Mbox(string s1, string s2)
        {
            try
            {
                Thread thread = new Thread(new ParameterizedThreadStart(this.InfoMessage));
                string[] message = new string[2];
                message[0] = s1;
                message[1] = s2;
                thread.Start(message);
            }
            catch (Exception ex)
            {
                ex.GetHashCode();
            }
        }

        /// <summary>
        /// Thread entry for Mbox. o must be the two-element string array that Mbox builds; any
        /// other object makes the cast throw, and the exception is swallowed.
        /// </summary>
        private void InfoMessage(object o)
        {
            try
            {
                string[] message = (string[])o;
                // The box has no owner window, and the ServiceNotification option is passed with
                // it.
                MessageBox.Show(message[0], message[1], MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            }
            catch (Exception ex)
            {
                ex.GetHashCode();
            }
        }

        /// <summary>
        /// Validates the launch argument, localizes the controls, fills the probe lists and starts
        /// the writer thread, in that order. Environment.GetCommandLineArgs()[0] is the program
        /// path, so index 1 is the first user argument.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                this.byOscModel = 0;
                string[] commandLineArgs = Environment.GetCommandLineArgs();
                if (commandLineArgs.Length >= 2)
                {
                    // Trim makes "2 " still select model 2. Any other value, such as "7", leaves 0
                    // and closes the form.
                    switch (commandLineArgs[1].Trim().ToLower())
                    {
                        case "1":
                            this.byOscModel = 1;
                            break;
                        case "2":
                            this.byOscModel = 2;
                            break;
                        case "3":
                            this.byOscModel = 3;
                            break;
                    }
                    if (this.byOscModel.Equals((byte)0))
                    {
                        // Close is followed by return so that none of the later setup runs on a
                        // form that is closing.
                        base.Close();
                        return;
                    }
                }
                else
                {
                    base.Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                ex.GetHashCode();
                base.Close();
                return;
            }
            // Each channel gets the same set of localized texts. Item 0 of its combo box is
            // replaced by the customize entry, and probe file names are appended after the
            // existing items.
            this.checkBoxCurrentProbeschA.Text = DstingsRes.StringCurrentProbes;
            this.cobBoxCurrentProbeschA.Items[0] = DstingsRes.StringCustomize;
            this.groupBoxCurrentProbesMinchA.Text = DstingsRes.StringCurrentProbesMin;
            this.groupBoxCurrentProbesMaxchA.Text = DstingsRes.StringCurrentProbesMax;
            this.butCurrentProbeschAOK.Text = DstingsRes.StringCurrentProbesOK;
            this.butCurrentProbeschAOK.Text = DstingsRes.StringCurrentProbesOK;
            this.StringCurrentProbesUnitchA = DstingsRes.StringCurrentProbesUnit + ": ";
            this.labCurrentProbesUnitchA.Text = DstingsRes.StringCurrentProbesUnit;
            this.checkBoxCurrentProbeschB.Text = DstingsRes.StringCurrentProbes;
            this.cobBoxCurrentProbeschB.Items[0] = DstingsRes.StringCustomize;
            this.groupBoxCurrentProbesMinchB.Text = DstingsRes.StringCurrentProbesMin;
            this.groupBoxCurrentProbesMaxchB.Text = DstingsRes.StringCurrentProbesMax;
            this.butCurrentProbeschBOK.Text = DstingsRes.StringCurrentProbesOK;
            this.butCurrentProbeschBOK.Text = DstingsRes.StringCurrentProbesOK;
            this.StringCurrentProbesUnitchB = DstingsRes.StringCurrentProbesUnit + ": ";
            this.labCurrentProbesUnitchB.Text = DstingsRes.StringCurrentProbesUnit;
            this.checkBoxCurrentProbeschC.Text = DstingsRes.StringCurrentProbes;
            this.cobBoxCurrentProbeschC.Items[0] = DstingsRes.StringCustomize;
            this.groupBoxCurrentProbesMinchC.Text = DstingsRes.StringCurrentProbesMin;
            this.groupBoxCurrentProbesMaxchC.Text = DstingsRes.StringCurrentProbesMax;
            this.butCurrentProbeschCOK.Text = DstingsRes.StringCurrentProbesOK;
            this.butCurrentProbeschCOK.Text = DstingsRes.StringCurrentProbesOK;
            this.StringCurrentProbesUnitchC = DstingsRes.StringCurrentProbesUnit + ": ";
            this.labCurrentProbesUnitchC.Text = DstingsRes.StringCurrentProbesUnit;
            this.checkBoxCurrentProbeschD.Text = DstingsRes.StringCurrentProbes;
            this.cobBoxCurrentProbeschD.Items[0] = DstingsRes.StringCustomize;
            this.groupBoxCurrentProbesMinchD.Text = DstingsRes.StringCurrentProbesMin;
            this.groupBoxCurrentProbesMaxchD.Text = DstingsRes.StringCurrentProbesMax;
            this.butCurrentProbeschDOK.Text = DstingsRes.StringCurrentProbesOK;
            this.butCurrentProbeschDOK.Text = DstingsRes.StringCurrentProbesOK;
            this.StringCurrentProbesUnitchD = DstingsRes.StringCurrentProbesUnit + ": ";
            this.labCurrentProbesUnitchD.Text = DstingsRes.StringCurrentProbesUnit;
            this.checkBoxCurrentProbesch5.Text = DstingsRes.StringCurrentProbes;
            this.cobBoxCurrentProbesch5.Items[0] = DstingsRes.StringCustomize;
            this.groupBoxCurrentProbesMinch5.Text = DstingsRes.StringCurrentProbesMin;
            this.groupBoxCurrentProbesMaxch5.Text = DstingsRes.StringCurrentProbesMax;
            this.butCurrentProbesch5OK.Text = DstingsRes.StringCurrentProbesOK;
            this.butCurrentProbesch5OK.Text = DstingsRes.StringCurrentProbesOK;
            this.StringCurrentProbesUnitch5 = DstingsRes.StringCurrentProbesUnit + ": ";
            this.labCurrentProbesUnitch5.Text = DstingsRes.StringCurrentProbesUnit;
            this.checkBoxCurrentProbesch6.Text = DstingsRes.StringCurrentProbes;
            this.cobBoxCurrentProbesch6.Items[0] = DstingsRes.StringCustomize;
            this.groupBoxCurrentProbesMinch6.Text = DstingsRes.StringCurrentProbesMin;
            this.groupBoxCurrentProbesMaxch6.Text = DstingsRes.StringCurrentProbesMax;
            this.butCurrentProbesch6OK.Text = DstingsRes.StringCurrentProbesOK;
            this.butCurrentProbesch6OK.Text = DstingsRes.StringCurrentProbesOK;
            this.StringCurrentProbesUnitch6 = DstingsRes.StringCurrentProbesUnit + ": ";
            this.labCurrentProbesUnitch6.Text = DstingsRes.StringCurrentProbesUnit;
            this.checkBoxCurrentProbesch7.Text = DstingsRes.StringCurrentProbes;
            this.cobBoxCurrentProbesch7.Items[0] = DstingsRes.StringCustomize;
            this.groupBoxCurrentProbesMinch7.Text = DstingsRes.StringCurrentProbesMin;
            this.groupBoxCurrentProbesMaxch7.Text = DstingsRes.StringCurrentProbesMax;
            this.butCurrentProbesch7OK.Text = DstingsRes.StringCurrentProbesOK;
            this.butCurrentProbesch7OK.Text = DstingsRes.StringCurrentProbesOK;
            this.StringCurrentProbesUnitch7 = DstingsRes.StringCurrentProbesUnit + ": ";
            this.labCurrentProbesUnitch7.Text = DstingsRes.StringCurrentProbesUnit;
            this.checkBoxCurrentProbesch8.Text = DstingsRes.StringCurrentProbes;
            this.cobBoxCurrentProbesch8.Items[0] = DstingsRes.StringCustomize;
            this.groupBoxCurrentProbesMinch8.Text = DstingsRes.StringCurrentProbesMin;
            this.groupBoxCurrentProbesMaxch8.Text = DstingsRes.StringCurrentProbesMax;
            this.butCurrentProbesch8OK.Text = DstingsRes.StringCurrentProbesOK;
            this.butCurrentProbesch8OK.Text = DstingsRes.StringCurrentProbesOK;
            this.StringCurrentProbesUnitch8 = DstingsRes.StringCurrentProbesUnit + ": ";
            this.labCurrentProbesUnitch8.Text = DstingsRes.StringCurrentProbesUnit;
            this.butPCCacheBrowse.Text = DstingsRes.StringAxisBGIBrowse;
            this.groupBoxPCCache.Text = DstingsRes.IQMemoryc;
            this.butRecordBrowse.Text = DstingsRes.StringAxisBGIBrowse;
            this.groupBoxRecord.Text = DstingsRes.StringRecord;
            this.butOutput.Text = DstingsRes.StringMyIQueueMomoryExport;
            // The 50-slot array matches the 50-file cap in SearchProbesXml. Each start index stays
            // at 100000 when no probe files are listed, a value no item index in these boxes
            // reaches here.
            this.m_ProbesFilesInfo.ProbeFileCnt = 0;
            this.m_ProbesFilesInfo.probeFile = new FileInfo[50];
            this.m_ProbesFilesInfo.startItemNum_B = 100000;
            this.m_ProbesFilesInfo.startItemNum_A = 100000;
            this.m_ProbesFilesInfo.startItemNum_C = 100000;
            this.m_ProbesFilesInfo.startItemNum_D = 100000;
            this.m_ProbesFilesInfo.startItemNum_5 = 100000;
            this.m_ProbesFilesInfo.startItemNum_6 = 100000;
            this.m_ProbesFilesInfo.startItemNum_7 = 100000;
            this.m_ProbesFilesInfo.startItemNum_8 = 100000;
            if (this.SearchProbesXml("Probes") != 0)
            {
                if (this.m_ProbesFilesInfo.ProbeFileCnt != 0)
                {
                    // Each start index is the item count taken before the names are appended, so
                    // it is the index of the first probe name. For example, if a box held 1 item,
                    // file i ends up at index 1 + i. Each box gets every name in the same order.
                    this.m_ProbesFilesInfo.startItemNum_B = this.cobBoxCurrentProbeschB.Items.Count;
                    for (int i = 0; i < this.m_ProbesFilesInfo.ProbeFileCnt; i++)
                    {
                        this.cobBoxCurrentProbeschB.Items.Add(this.m_ProbesFilesInfo.probeFile[i].Name);
                    }
                    this.m_ProbesFilesInfo.startItemNum_A = this.cobBoxCurrentProbeschA.Items.Count;
                    for (int j = 0; j < this.m_ProbesFilesInfo.ProbeFileCnt; j++)
                    {
                        this.cobBoxCurrentProbeschA.Items.Add(this.m_ProbesFilesInfo.probeFile[j].Name);
                    }
                    this.m_ProbesFilesInfo.startItemNum_C = this.cobBoxCurrentProbeschC.Items.Count;
                    for (int k = 0; k < this.m_ProbesFilesInfo.ProbeFileCnt; k++)
                    {
                        this.cobBoxCurrentProbeschC.Items.Add(this.m_ProbesFilesInfo.probeFile[k].Name);
                    }
                    this.m_ProbesFilesInfo.startItemNum_D = this.cobBoxCurrentProbeschD.Items.Count;
                    for (int l = 0; l < this.m_ProbesFilesInfo.ProbeFileCnt; l++)
                    {
                        this.cobBoxCurrentProbeschD.Items.Add(this.m_ProbesFilesInfo.probeFile[l].Name);
                    }
                    this.m_ProbesFilesInfo.startItemNum_5 = this.cobBoxCurrentProbesch5.Items.Count;
                    for (int m = 0; m < this.m_ProbesFilesInfo.ProbeFileCnt; m++)
                    {
                        this.cobBoxCurrentProbesch5.Items.Add(this.m_ProbesFilesInfo.probeFile[m].Name);
                    }
                    this.m_ProbesFilesInfo.startItemNum_6 = this.cobBoxCurrentProbesch6.Items.Count;
                    for (int n = 0; n < this.m_ProbesFilesInfo.ProbeFileCnt; n++)
                    {
                        this.cobBoxCurrentProbesch6.Items.Add(this.m_ProbesFilesInfo.probeFile[n].Name);
                    }
                    this.m_ProbesFilesInfo.startItemNum_7 = this.cobBoxCurrentProbesch7.Items.Count;
                    for (int p = 0; p < this.m_ProbesFilesInfo.ProbeFileCnt; p++)
                    {
                        this.cobBoxCurrentProbesch7.Items.Add(this.m_ProbesFilesInfo.probeFile[p].Name);
                    }
                    this.m_ProbesFilesInfo.startItemNum_8 = this.cobBoxCurrentProbesch8.Items.Count;
                    for (int q = 0; q < this.m_ProbesFilesInfo.ProbeFileCnt; q++)
                    {
                        this.cobBoxCurrentProbesch8.Items.Add(this.m_ProbesFilesInfo.probeFile[q].Name);
                    }
                }
            }
            // Every box starts on item 0, the customize entry. This needs at least one item in
            // each box, which the Items[0] assignments above already rely on.
            this.cobBoxCurrentProbeschA.SelectedIndex = 0;
            this.cobBoxCurrentProbeschB.SelectedIndex = 0;
            this.cobBoxCurrentProbeschC.SelectedIndex = 0;
            this.cobBoxCurrentProbeschD.SelectedIndex = 0;
            this.cobBoxCurrentProbesch5.SelectedIndex = 0;
            this.cobBoxCurrentProbesch6.SelectedIndex = 0;
            this.cobBoxCurrentProbesch7.SelectedIndex = 0;
            this.cobBoxCurrentProbesch8.SelectedIndex = 0;
            try
            {
                // The flag is cleared before the thread starts, so it is false at the moment
                // OutPutData begins. If the thread cannot be created, the exception is swallowed
                // and the form runs with no writer thread.
                this.bOutPutRun = false;
                this.thrWrite = new Thread(new ThreadStart(this.OutPutData));
                this.thrWrite.IsBackground = true;
                this.thrWrite.Start();
            }
            catch (Exception ex2)
            {
                ex2.GetHashCode();
            }
        }

        /// <summary>
        /// The label shows the raw slider value, while nJumpOver stores that value minus 1. A
        /// slider at 3 shows "3" and stores 2.
        /// </summary>
        private void trackBar_SaveFile_Dlg_Scroll(object sender, EventArgs e)
        {
            this.nJumpOver = this.trackBar_SaveFile_Dlg.Value - 1;
            this.labJumpOver.Text = this.trackBar_SaveFile_Dlg.Value.ToString();
        }

        /// <summary>
        /// Updates the progress bar and its percent label. When called off the UI thread, it calls
        /// itself again through Invoke, which blocks until the UI thread has run it. The value is
        /// clamped to the bar's range first, so with Minimum 0 and Maximum 100 an input of 130
        /// shows "100%" and sets 100.
        /// </summary>
        private void ProgressBarrw(int val)
        {
            if (this.progressBarrw.InvokeRequired)
            {
                Form1.ProgressBarrwCallBack method = new Form1.ProgressBarrwCallBack(this.ProgressBarrw);
                base.Invoke(method, new object[]
                {
                    val
                });
                return;
            }
            if (val < this.progressBarrw.Minimum)
            {
                val = this.progressBarrw.Minimum;
            }
            if (val > this.progressBarrw.Maximum)
            {
                val = this.progressBarrw.Maximum;
            }
            // The label is set from the clamped value, so it never shows a percentage the bar
            // cannot hold.
            this.labrw.Text = string.Format("{0}%", val);
            this.progressBarrw.Value = val;
        }

        /// <summary>
        /// Resets the count, then looks for a folder with the given name under the application
        /// folder. It returns 0 if that folder does not exist or cannot be opened. Otherwise it
        /// stores up to 50 top-level .xml files in probeFile and returns how many it stored.
        /// probeFile must already be allocated with at least 50 slots, as Form1_Load does before
        /// calling.
        /// </summary>
        private int SearchProbesXml(string Probefolder)
        {
            this.m_ProbesFilesInfo.ProbeFileCnt = 0;
            string folderPath = Path.Combine(Application.StartupPath, Probefolder);
            DirectoryInfo directoryInfo = null;
            try
            {
                directoryInfo = new DirectoryInfo(folderPath);
                if (directoryInfo == null)
                {
                    return 0;
                }
                if (!directoryInfo.Exists)
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                ex.GetHashCode();
                return 0;
            }
            // Only files directly in the folder are taken, not those in subfolders, in the order
            // that GetFiles returns them.
            foreach (FileInfo fileInfo in directoryInfo.GetFiles("*.xml", SearchOption.TopDirectoryOnly))
            {
                // The count is used as the slot index and then incremented. Stopping at 50 keeps
                // every write inside the 50-slot array, and any further files are ignored.
                this.m_ProbesFilesInfo.probeFile[this.m_ProbesFilesInfo.ProbeFileCnt++] = fileInfo;
                if (this.m_ProbesFilesInfo.ProbeFileCnt >= 50)
                {
                    break;
                }
            }
            return this.m_ProbesFilesInfo.ProbeFileCnt;
        }
    }
}

/*
 * Exports captured sample buffers as numbered text or CSV files. butOutput_Click runs on the UI
 * thread: it disables the controls, creates a timestamped output folder, asks for a file name and
 * then sets bOutPutRun. The OutPutData loop polls that flag and calls OutPutPCCacheData. That
 * method turns each interleaved byte pair of g_IQueueMomory, plus the cascaded units' queues when
 * they are enabled, into scaled values, writes them to rolling files and then re-enables the
 * controls. The flag, byOutputType, _strFilePCCache and _strUserFileBaseName are the state the two
 * sides share. DeepCopyConfigInfoParams_4th copies calibration and frame settings into the fourth
 * unit's fields, but only while cascading is on and that unit is enabled.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Xml.Serialization;

namespace DataOutput
{
    public partial class Form1 : Form
    {
        #region PCCache data path buffer

        /// <summary>
        /// Copies the zero offsets, per-range scales and frame settings into the fourth unit's
        /// fields one field at a time, only when g_OSCCascade and g_4thOSC_On are both true;
        /// otherwise the targets keep their previous values. For byOscModel 2, ZrroUniInt and
        /// ComboNSSelectedIndex are copied as well, while models 1 and 3 and any other value leave
        /// those two fields untouched.
        /// </summary>
        private void DeepCopyConfigInfoParams_4th(MyIQueueMomoryVbias _MomoryVbias, MyIQueueMomoryParamFrameInfo _MomoryInfo)
        {
            if (g_OSCCascade && g_4thOSC_On)
            {
                switch (byOscModel)
                {
                    case 2:
                        g_IQueueMomoryVbias_4th.ZrroUniInt = _MomoryVbias.ZrroUniInt;
                        break;
                    case 1:
                    case 3:
                        break;
                }

                // The VbiasZero* fields are the zero-count offsets and the Vscale_* fields are the
                // calibrated scales for each range and channel; OutPutPCCacheData picks from the
                // same pairs of the primary unit to convert counts into values.
                g_IQueueMomoryVbias_4th.VbiasZero05v     = _MomoryVbias.VbiasZero05v;
                g_IQueueMomoryVbias_4th.VbiasZero15v     = _MomoryVbias.VbiasZero15v;
                g_IQueueMomoryVbias_4th.VbiasZero02v     = _MomoryVbias.VbiasZero02v;
                g_IQueueMomoryVbias_4th.VbiasZero12v     = _MomoryVbias.VbiasZero12v;
                g_IQueueMomoryVbias_4th.VbiasZero01v     = _MomoryVbias.VbiasZero01v;
                g_IQueueMomoryVbias_4th.VbiasZero11v     = _MomoryVbias.VbiasZero11v;
                g_IQueueMomoryVbias_4th.VbiasZero0500mv  = _MomoryVbias.VbiasZero0500mv;
                g_IQueueMomoryVbias_4th.VbiasZero1500mv  = _MomoryVbias.VbiasZero1500mv;
                g_IQueueMomoryVbias_4th.VbiasZero0200mv  = _MomoryVbias.VbiasZero0200mv;
                g_IQueueMomoryVbias_4th.VbiasZero1200mv  = _MomoryVbias.VbiasZero1200mv;
                g_IQueueMomoryVbias_4th.VbiasZero0100mv  = _MomoryVbias.VbiasZero0100mv;
                g_IQueueMomoryVbias_4th.VbiasZero1100mv  = _MomoryVbias.VbiasZero1100mv;
                g_IQueueMomoryVbias_4th.VbiasZero050mv   = _MomoryVbias.VbiasZero050mv;
                g_IQueueMomoryVbias_4th.VbiasZero150mv   = _MomoryVbias.VbiasZero150mv;
                g_IQueueMomoryVbias_4th.VbiasZero020mv   = _MomoryVbias.VbiasZero020mv;
                g_IQueueMomoryVbias_4th.VbiasZero120mv   = _MomoryVbias.VbiasZero120mv;

                g_IQueueMomoryVbias_4th.Vscale_5v_ch0    = _MomoryVbias.Vscale_5v_ch0;
                g_IQueueMomoryVbias_4th.Vscale_5v_ch1    = _MomoryVbias.Vscale_5v_ch1;
                g_IQueueMomoryVbias_4th.Vscale_2v_ch0    = _MomoryVbias.Vscale_2v_ch0;
                g_IQueueMomoryVbias_4th.Vscale_2v_ch1    = _MomoryVbias.Vscale_2v_ch1;
                g_IQueueMomoryVbias_4th.Vscale_1v_ch0    = _MomoryVbias.Vscale_1v_ch0;
                g_IQueueMomoryVbias_4th.Vscale_1v_ch1    = _MomoryVbias.Vscale_1v_ch1;
                g_IQueueMomoryVbias_4th.Vscale_500mv_ch0 = _MomoryVbias.Vscale_500mv_ch0;
                g_IQueueMomoryVbias_4th.Vscale_500mv_ch1 = _MomoryVbias.Vscale_500mv_ch1;
                g_IQueueMomoryVbias_4th.Vscale_200mv_ch0 = _MomoryVbias.Vscale_200mv_ch0;
                g_IQueueMomoryVbias_4th.Vscale_200mv_ch1 = _MomoryVbias.Vscale_200mv_ch1;
                g_IQueueMomoryVbias_4th.Vscale_100mv_ch0 = _MomoryVbias.Vscale_100mv_ch0;
                g_IQueueMomoryVbias_4th.Vscale_100mv_ch1 = _MomoryVbias.Vscale_100mv_ch1;
                g_IQueueMomoryVbias_4th.Vscale_50mv_ch0  = _MomoryVbias.Vscale_50mv_ch0;
                g_IQueueMomoryVbias_4th.Vscale_50mv_ch1  = _MomoryVbias.Vscale_50mv_ch1;
                g_IQueueMomoryVbias_4th.Vscale_20mv_ch0  = _MomoryVbias.Vscale_20mv_ch0;
                g_IQueueMomoryVbias_4th.Vscale_20mv_ch1  = _MomoryVbias.Vscale_20mv_ch1;

                g_IQueueMomoryFrameInfo_4th.nDescriptor           = _MomoryInfo.nDescriptor;
                g_IQueueMomoryFrameInfo_4th.channelMask           = _MomoryInfo.channelMask;
                g_IQueueMomoryFrameInfo_4th.KnobSelect            = _MomoryInfo.KnobSelect;
                g_IQueueMomoryFrameInfo_4th.KnobSelectComboIdx    = _MomoryInfo.KnobSelectComboIdx;
                switch (byOscModel)
                {
                    case 2:
                        g_IQueueMomoryFrameInfo_4th.ComboNSSelectedIndex  = _MomoryInfo.ComboNSSelectedIndex;
                        break;
                    case 1:
                    case 3:
                        break;
                }
                // KnobVoltageSelect and KnobVoltageSelect2 hold the range position per channel,
                // which is what chooses among the offsets and scales above during export.
                g_IQueueMomoryFrameInfo_4th.KnobVoltageSelect     = _MomoryInfo.KnobVoltageSelect;
                g_IQueueMomoryFrameInfo_4th.KnobVoltageSelect2    = _MomoryInfo.KnobVoltageSelect2;
                g_IQueueMomoryFrameInfo_4th.ch1CoupleFlg          = _MomoryInfo.ch1CoupleFlg;
                g_IQueueMomoryFrameInfo_4th.ch2CoupleFlg          = _MomoryInfo.ch2CoupleFlg;
                g_IQueueMomoryFrameInfo_4th.LogicAnalyzerSelect   = _MomoryInfo.LogicAnalyzerSelect;
                g_IQueueMomoryFrameInfo_4th.dataShot              = _MomoryInfo.dataShot;
                g_IQueueMomoryFrameInfo_4th.dataNumPerPixar       = _MomoryInfo.dataNumPerPixar;
                g_IQueueMomoryFrameInfo_4th.currentFreq           = _MomoryInfo.currentFreq;
                g_IQueueMomoryFrameInfo_4th.pBufferIndex          = _MomoryInfo.pBufferIndex;
            }
        }

        /// <summary>
        /// Enables or disables all option groups and the output button together, so settings stay
        /// fixed while an export runs. When it is called off the UI thread, as it is from
        /// OutPutPCCacheData, it calls itself again through Control.Invoke, which blocks until the
        /// UI thread has run it. Checking InvokeRequired on groupBox1 alone covers the rest,
        /// because all these controls belong to the same form.
        /// </summary>
        private void SetEnabled(bool b)
        {
            if (groupBox1.InvokeRequired)
            {
                SetEnabledCallBack scb = new SetEnabledCallBack(SetEnabled);
                this.Invoke(scb, new object[] { b });
            }
            else
            {
                groupBox1.Enabled = b;
                groupBox2.Enabled = b;
                groupBox5.Enabled = b;
                groupBox8.Enabled = b;
                groupBox6.Enabled = b;
                groupBox10.Enabled = b;
                groupBox13.Enabled = b;
                groupBox16.Enabled = b;
                groupBoxPCCache.Enabled = b;
                groupBox4.Enabled = b;
                butOutput.Enabled = b;
            }
        }
        #endregion

        #region utils func

        /// <summary>
        /// Clears the path box and switches the controls off and back on. The net lasting effect is
        /// byOutputType == OUTPUT_FILE_TYPE_CSV, and with that value butOutput_Click returns at its
        /// type check.
        /// </summary>
        private void butRecordBrowse_Click(object sender, EventArgs e)
        {
            byOutputType = 0;
            txtBoxPCCachePath.Text = "";
            SetEnabled(false);

            byOutputType = OUTPUT_FILE_TYPE_CSV;
            SetEnabled(true);
        }
        /// <summary>
        /// Prepares an export on the UI thread and hands it to the polling worker by setting
        /// bOutPutRun; the export itself does not run here.
        /// </summary>
        private void butOutput_Click(object sender, EventArgs e)
        {
            //控制进度条
            ProgressBarrw(0);

            // Only the PCCache type gets past this point, so the inner type check below always
            // passes; other values return with the controls still enabled.
            if (OUTPUT_FILE_TYPE_PCCACHE != byOutputType)
                return;

            // After a successful return the controls stay disabled; OutPutPCCacheData re-enables
            // them when the worker finishes, and each early return below re-enables them itself.
            SetEnabled(false);

            if (OUTPUT_FILE_TYPE_PCCACHE == byOutputType)
            {
                {
                    string strCurTime = System.DateTime.Now.ToString("yyMMddHHmmss");
                    // Builds "<StartupPath><separator><yyMMddHHmmss>_OutputPCCacheData"; argument
                    // {1} is an empty string, so the timestamp follows the separator directly. The
                    // folder is created before the dialog so it can be the dialog's starting
                    // directory.
                    _strFilePCCache = String.Format("{0}{3}{1}{2}_OutputPCCacheData", Application.StartupPath, "", strCurTime, Path.DirectorySeparatorChar);
                    if (!Directory.Exists(_strFilePCCache))
                    {
                        try
                        {
                            Directory.CreateDirectory(_strFilePCCache);
                        }
                        catch (Exception ex)
                        {
                            SetEnabled(true);
                            Mbox(ex.Message, "");
                            return;
                        }
                    }

                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.InitialDirectory = _strFilePCCache + Path.DirectorySeparatorChar;

                    // byOutputFileType 0 means txt and any other value means csv, for both the
                    // appended extension and the dialog filter.
                    string ext_fname = String.Format(".{0}", (0 == byOutputFileType) ? "txt" : "csv");
                    saveFileDialog.Filter = String.Format("{0}|*.{0}", (0 == byOutputFileType) ? "txt" : "csv");
                    _strUserFileBaseName = System.DateTime.Now.ToString("yyMMddHHmmss");
                    saveFileDialog.FileName = _strUserFileBaseName;            

                    //数据被写入到以下路径
                    if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    {
                        // Cancelling removes the folder created a moment ago, which is still
                        // empty; a failure to delete it is swallowed, and the caught exception is
                        // only touched through GetHashCode.
                        try { Directory.Delete(_strFilePCCache, true); }
                        catch (Exception ex) { ex.GetHashCode(); }

                        SetEnabled(true);
                        return; 
                    }

                    _strwPath = saveFileDialog.FileName;          
                    // Contains is a substring test, so a name that already holds the extension
                    // anywhere, for example "a.csv.bak", gets nothing appended.
                    if (!_strwPath.Contains(ext_fname))
                        _strwPath += ext_fname;

                    string userFilePath = @"";
                    userFilePath = _strwPath;
                    _strUserFileName = @"";
                    try
                    {
                        // Walks backward to the last directory separator to split the folder from
                        // the file name; if none is found after index 0, userFilePath stays the
                        // whole path and _strUserFileName stays empty.
                        for (int idx = _strwPath.Length - 1; idx > 0; idx--)
                        {
                            Char tmp = _strwPath[idx];
                            if (tmp.Equals(Path.DirectorySeparatorChar))
                            {
                                userFilePath = _strwPath.Substring(0, idx);
                                _strUserFileName = _strwPath.Substring(idx + 1);
                                break;
                            }
                        }
                        // The base name drives the output file names, so "run.csv" leads to
                        // run_1.csv, run_2.csv and so on.
                        _strUserFileBaseName = Path.GetFileNameWithoutExtension(_strUserFileName);
                        // If the user chose a folder other than the pre-created one (exact,
                        // case-sensitive string comparison), that folder is deleted and a new
                        // "<timestamp>_OutputPCCacheData" subfolder with the same timestamp is
                        // created inside the chosen folder. _strwPath is rebuilt to point inside
                        // it, and _strFilePCCache is updated because OutPutPCCacheData writes
                        // there.
                        if (!_strFilePCCache.Equals(userFilePath))
                        {
                            try { Directory.Delete(_strFilePCCache, true); }
                            catch (Exception ex) { ex.GetHashCode(); }

                            userFilePath = String.Format("{0}{3}{1}{2}_OutputPCCacheData", userFilePath, "", strCurTime, Path.DirectorySeparatorChar);
                            Directory.CreateDirectory(userFilePath);
                            _strwPath = Path.Combine(userFilePath, _strUserFileName);
                            _strFilePCCache = userFilePath;


                            // Setting the flag is the hand-off: the OutPutData loop sees it within
                            // about 300 ms and starts the export.
                            bOutPutRun = true;
                        }
                        else
                        {
                            bOutPutRun = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        SetEnabled(true);
                        Mbox(ex.Message, "");
                        return;
                    }
                }
            }

            ProgressBarrw(0);
        }

        /// <summary>
        /// Never returns, because it polls bOutPutRun every 300 ms, so it has to run on its own
        /// thread and not the UI thread. A raised flag dispatches only the PCCache output type to
        /// OutPutPCCacheData.
        /// </summary>
        private void OutPutData()
        {
            while (true)
            {
                if (!bOutPutRun)
                {
                    Thread.Sleep(300);
                    continue;
                }

                switch (byOutputType)
                {
                    case OUTPUT_FILE_TYPE_PCCACHE:
                        OutPutPCCacheData();
                        break;
                    default:
                        break;
                }
            }
        }

        //导出流式数据
        private void OutPutPCCacheData()
        {
            // Cleared before the work starts, so that when this method returns the polling loop
            // does not run the same export a second time.
            bOutPutRun = false;

            // Defaults used for every channel not set below: byOscModel 3 or any other value, knob
            // positions outside 0 to 6, and cascaded units that are off. With these defaults a
            // count converts at 10 × 1.25 / 255 ≈ 0.049 per count around a zero of 128.
            double dYscaleA = 10;
            double dYscaleB = 10;
            double dVbias1 = 1.25;
            double dVbias1D = 1.25;
            double dVbias2 = 128;
            double dVbias2D = 128;
            //CH3.4
            double dYscaleC = 10;
            double dYscaleD = 10;
            double dVbias1C = 1.25;
            double dVbias1Di = 1.25;
            double dVbias2C = 128;
            double dVbias2Di = 128;
            //CH5.6
            double dYscale5 = 10;
            double dYscale6 = 10;
            double dVbias15 = 1.25;
            double dVbias15D = 1.25;
            double dVbias25 = 128;
            double dVbias25D = 128;
            //CH7.8
            double dYscale7 = 10;
            double dYscale8 = 10;
            double dVbias17 = 1.25;
            double dVbias17D = 1.25;
            double dVbias27 = 128;
            double dVbias27D = 128;

            double yVal1, yVal2;
            // For models 1 and 2, each channel's knob position picks three values: dVbias1 as the
            // calibrated scale for that range, dYscaleA as a range multiplier (10, 5, 2, 1, 0.5
            // and 0.2 for positions 1 to 6), and dVbias2 as the zero-count offset. On model 1,
            // positions 0 and 1 give the same 1 V settings.
            switch (byOscModel)
            {
                case 1:
                    {
                        #region SCDS200
                        switch (g_IQueueMomoryFrameInfo.KnobVoltageSelect)
                        {
                            case 0:
                                dVbias1 = g_IQueueMomoryVbias.Vscale_1v_ch0;
                                dYscaleA = 10;
                                dVbias2 = g_IQueueMomoryVbias.VbiasZero01v;
                                break;
                            case 1:
                                dVbias1 = g_IQueueMomoryVbias.Vscale_1v_ch0;
                                dYscaleA = 10;
                                dVbias2 = g_IQueueMomoryVbias.VbiasZero01v;
                                break;
                            case 2:
                                dVbias1 = g_IQueueMomoryVbias.Vscale_500mv_ch0;
                                dYscaleA = 5;
                                dVbias2 = g_IQueueMomoryVbias.VbiasZero0500mv;
                                break;
                            case 3:
                                dVbias1 = g_IQueueMomoryVbias.Vscale_200mv_ch0;
                                dYscaleA = 2;
                                dVbias2 = g_IQueueMomoryVbias.VbiasZero0200mv;
                                break;
                            case 4:
                                dVbias1 = g_IQueueMomoryVbias.Vscale_100mv_ch0;
                                dYscaleA = 1;
                                dVbias2 = g_IQueueMomoryVbias.VbiasZero0100mv;
                                break;
                            case 5:
                                dVbias1 = g_IQueueMomoryVbias.Vscale_50mv_ch0;
                                dYscaleA = 0.5;
                                dVbias2 = g_IQueueMomoryVbias.VbiasZero050mv;
                                break;
                            case 6:
                                dVbias1 = g_IQueueMomoryVbias.Vscale_20mv_ch0;
                                dYscaleA = 0.2;
                                dVbias2 = g_IQueueMomoryVbias.VbiasZero020mv;
                                break;
                        }
                        // Channel B uses the same position mapping with the ch1 scales and the
                        // VbiasZero1* offsets.
                        switch (g_IQueueMomoryFrameInfo.KnobVoltageSelect2)
                        {
                            case 0:
                                dVbias1D = g_IQueueMomoryVbias.Vscale_1v_ch1;
                                dYscaleB = 10;
                                dVbias2D = g_IQueueMomoryVbias.VbiasZero11v;
                                break;
                            case 1:
                                dVbias1D = g_IQueueMomoryVbias.Vscale_1v_ch1;
                                dYscaleB = 10;
                                dVbias2D = g_IQueueMomoryVbias.VbiasZero11v;
                                break;
                            case 2:
                                dVbias1D = g_IQueueMomoryVbias.Vscale_500mv_ch1;
                                dYscaleB = 5;
                                dVbias2D = g_IQueueMomoryVbias.VbiasZero1500mv;
                                break;
                            case 3:
                                dVbias1D = g_IQueueMomoryVbias.Vscale_200mv_ch1;
                                dYscaleB = 2;
                                dVbias2D = g_IQueueMomoryVbias.VbiasZero1200mv;
                                break;
                            case 4:
                                dVbias1D = g_IQueueMomoryVbias.Vscale_100mv_ch1;
                                dYscaleB = 1;
                                dVbias2D = g_IQueueMomoryVbias.VbiasZero1100mv;
                                break;
                            case 5:
                                dVbias1D = g_IQueueMomoryVbias.Vscale_50mv_ch1;
                                dYscaleB = 0.5;
                                dVbias2D = g_IQueueMomoryVbias.VbiasZero150mv;
                                break;
                            case 6:
                                dVbias1D = g_IQueueMomoryVbias.Vscale_20mv_ch1;
                                dYscaleB = 0.2;
                                dVbias2D = g_IQueueMomoryVbias.VbiasZero120mv;
                                break;
                        }
                        #endregion
                    }
                    break;
                case 2:
                    {
                        #region SCDS100
                        switch (g_IQueueMomoryFrameInfo.KnobVoltageSelect)
                        {
                            case 0:
                                {
                                    // Model 2, position 0: AB_CHANGE_20v is (20713 + 20714) × 0.5
                                    // = 20713.5, truncated to 20713 by the int cast. From that
                                    // nDescriptor upward, the 2 V scale with multiplier 20 is used
                                    // instead of the 1 V one, and the zero offset is VbiasZero01v
                                    // in both cases.
                                    if (g_IQueueMomoryFrameInfo.nDescriptor >= AB_CHANGE_20v)
                                    {
                                        dVbias1 = g_IQueueMomoryVbias.Vscale_2v_ch0;
                                        dYscaleA = 20;
                                        dVbias2 = g_IQueueMomoryVbias.VbiasZero01v;
                                    }
                                    else
                                    {
                                        dVbias1 = g_IQueueMomoryVbias.Vscale_1v_ch0;
                                        dYscaleA = 10;
                                        dVbias2 = g_IQueueMomoryVbias.VbiasZero01v;
                                    }
                                }
                                
                                break;
                            case 1:
                                dVbias1 = g_IQueueMomoryVbias.Vscale_1v_ch0;
                                dYscaleA = 10;
                                dVbias2 = g_IQueueMomoryVbias.VbiasZero01v;
                                break;
                            case 2:
                                dVbias1 = g_IQueueMomoryVbias.Vscale_500mv_ch0;
                                dYscaleA = 5;
                                dVbias2 = g_IQueueMomoryVbias.VbiasZero0500mv;
                                break;
                            case 3:
                                dVbias1 = g_IQueueMomoryVbias.Vscale_200mv_ch0;
                                dYscaleA = 2;
                                dVbias2 = g_IQueueMomoryVbias.VbiasZero0200mv;
                                break;
                            case 4:
                                dVbias1 = g_IQueueMomoryVbias.Vscale_100mv_ch0;
                                dYscaleA = 1;
                                dVbias2 = g_IQueueMomoryVbias.VbiasZero0100mv;
                                break;
                            case 5:
                                dVbias1 = g_IQueueMomoryVbias.Vscale_50mv_ch0;
                                dYscaleA = 0.5;
                                dVbias2 = g_IQueueMomoryVbias.VbiasZero050mv;
                                break;
                            case 6:
                                dVbias1 = g_IQueueMomoryVbias.Vscale_20mv_ch0;
                                dYscaleA = 0.2;
                                dVbias2 = g_IQueueMomoryVbias.VbiasZero020mv;
                                break;
                        }
                        // Channel B on model 2 mirrors channel A, including the nDescriptor test
                        // at position 0.
                        switch (g_IQueueMomoryFrameInfo.KnobVoltageSelect2)
                        {
                            case 0:
                                {
                                    if (g_IQueueMomoryFrameInfo.nDescriptor >= AB_CHANGE_20v)
                                    {
                                        dVbias1D = g_IQueueMomoryVbias.Vscale_2v_ch1;
                                        dYscaleB = 20;
                                        dVbias2D = g_IQueueMomoryVbias.VbiasZero11v;
                                    }
                                    else
                                    {
                                        dVbias1D = g_IQueueMomoryVbias.Vscale_1v_ch1;
                                        dYscaleB = 10;
                                        dVbias2D = g_IQueueMomoryVbias.VbiasZero11v;
                                    }
                                }
                                
                                break;
                            case 1:
                                dVbias1D = g_IQueueMomoryVbias.Vscale_1v_ch1;
                                dYscaleB = 10;
                                dVbias2D = g_IQueueMomoryVbias.VbiasZero11v;
                                break;
                            case 2:
                                dVbias1D = g_IQueueMomoryVbias.Vscale_500mv_ch1;
                                dYscaleB = 5;
                                dVbias2D = g_IQueueMomoryVbias.VbiasZero1500mv;
                                break;
                            case 3:
                                dVbias1D = g_IQueueMomoryVbias.Vscale_200mv_ch1;
                                dYscaleB = 2;
                                dVbias2D = g_IQueueMomoryVbias.VbiasZero1200mv;
                                break;
                            case 4:
                                dVbias1D = g_IQueueMomoryVbias.Vscale_100mv_ch1;
                                dYscaleB = 1;
                                dVbias2D = g_IQueueMomoryVbias.VbiasZero1100mv;
                                break;
                            case 5:
                                dVbias1D = g_IQueueMomoryVbias.Vscale_50mv_ch1;
                                dYscaleB = 0.5;
                                dVbias2D = g_IQueueMomoryVbias.VbiasZero150mv;
                                break;
                            case 6:
                                dVbias1D = g_IQueueMomoryVbias.Vscale_20mv_ch1;
                                dYscaleB = 0.2;
                                dVbias2D = g_IQueueMomoryVbias.VbiasZero120mv;
                                break;
                        }
                        #endregion
                    }
                    break;
                case 3:
                    break;

                default:
                    break;
            }


            #region Cascade_get config prmd

            // The cascaded units' six values are passed by ref so the Get methods can overwrite
            // the defaults. A unit that is off keeps the defaults, but its columns are not written
            // either.
            if (g_OSCCascade)
            {
                if (g_2ndOSC_On)
                {
                    GetConfigInfoParams_2nd(
                        ref dYscaleC, ref dVbias1C, ref dVbias2C,
                        ref dYscaleD, ref dVbias1Di, ref dVbias2Di);
                }
                if (g_3rdOSC_On)
                {
                    GetConfigInfoParams_3rd(
                        ref dYscale5, ref dVbias15, ref dVbias25,
                        ref dYscale6, ref dVbias15D, ref dVbias25D);
                }
                if (g_4thOSC_On)
                {
                    GetConfigInfoParams_4th(
                        ref dYscale7, ref dVbias17, ref dVbias27,
                        ref dYscale8, ref dVbias17D, ref dVbias27D);
                }
            }
            #endregion

            double realValA = 0.0, realValB = 0.0, realValC = 0, realValD = 0;
            // N_Count = NV / 255  * Vbais *(V/DIV/10) * scale_mv /mV
            realValA = dYscaleA * dVbias1 * 1 * 1 / 255;
            realValB = dYscaleB * dVbias1D * 1 * 1 / 255;
            realValC = dYscaleC * dVbias1C * 1 * 1 / 255;
            realValD = dYscaleD * dVbias1Di * 1 * 1 / 255;

            double realVal5 = 0.0, realVal6 = 0.0, realVal7 = 0.0, realVal8 = 0.0;
            // N_Count = NV / 255  * Vbais *(V/DIV/10) * scale_mv /mV
            realVal5 = dYscale5 * dVbias15 * 1 * 1 / 255;
            realVal6 = dYscale6 * dVbias15D * 1 * 1 / 255;
            realVal7 = dYscale7 * dVbias17 * 1 * 1 / 255;
            realVal8 = dYscale8 * dVbias17D * 1 * 1 / 255;

            // k numbers the output files starting at 1, iFileNumber counts the rows in the current
            // file, and kTotal is the row limit per file: 10,000,000 for txt, lowered to 1,000,000
            // for CSV below.
            int i, j, k, h;
            k = 1;
            int iFileNumber = 0;
            int kTotal = 10000000;
            long dataN = 0;
            // Pairs per percent of progress, assuming every frame is as long as the first. For
            // example, 50 frames of 20,000 bytes give 50 × 20000 / 2 / 100 = 5000. With fewer than
            // 200 bytes in total the value is 0, and progress then advances on every pair.
            long _1percent = g_IQueueMomory.Count * g_IQueueMomory[0].Count / 2 / 100;
            int _1percent_cnt = 0;
            int NJumpOver = 0;
            // Declared outside the try block so the catch block can still close it.
            FileStream fs = null;

            try
            {

                #region 当前文件
                string CurDataFltName = "";
                string ext = "txt";
                string separator = " ";
                // CSV uses the invariant culture so decimal marks never clash with the comma
                // separator; txt uses the current culture and a space as separator.
                IFormatProvider numberFormat = CultureInfo.CurrentCulture;
                double valTemp;

                valTemp = 0.0;
                StreamWriter wr = null;

                {
                    if (0 == byOutputFileType)
                    {
                        ext = "txt";
                        separator = " ";
                    }
                    else if (1 == byOutputFileType)
                    { 
                        ext = "csv";
                        separator = ",";
                        numberFormat = CultureInfo.InvariantCulture;
                        kTotal = 1000000;
                    }
                    CurDataFltName = Path.Combine(_strFilePCCache, _strUserFileBaseName + "_" + k + "." + ext);
                    k++;

                    // Only the first file gets the m_model line and the column header; files
                    // opened on rollover start directly with data rows.
                    fs = new FileStream(CurDataFltName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    wr = new StreamWriter(fs);
                    wr.WriteLine(m_model);

                    // CurDataFltName is reused as the line buffer. The header gains two column
                    // names for each enabled cascaded unit, in the same order the values are
                    // appended below.
                    CurDataFltName = "chA" + separator + "chB";
                    if (g_OSCCascade)
                    {
                        if (g_2ndOSC_On)
                            CurDataFltName += separator + "chC" + separator + "chD";
                        if (g_3rdOSC_On)
                            CurDataFltName += separator + "ch5" + separator + "ch6";
                        if (g_4thOSC_On)
                            CurDataFltName += separator + "ch7" + separator + "ch8";
                    }
                    wr.WriteLine(CurDataFltName);
                }
                #endregion

                // Starting the skip counter at nJumpOver makes the first pair a written one, and
                // after it nJumpOver pairs are skipped between written pairs. With nJumpOver = 2,
                // pairs 0, 3, 6 and so on are written, and the count carries over across frame
                // boundaries.
                NJumpOver = nJumpOver;  //灵敏度&节距
                for (i = 0; i < g_IQueueMomory.Count; i++)
                {
                    List<byte> lstBytes = g_IQueueMomory[i];

                    // Each frame interleaves two channels, with byte 2j for channel A and byte
                    // 2j+1 for channel B, so h is the number of pairs and an odd trailing byte is
                    // ignored.
                    h = lstBytes.Count / 2;
                    List<byte> lstBytes_2nd = null;
                    List<byte> lstBytes_3rd = null;
                    List<byte> lstBytes_4th = null;
                    // The cascaded queues are read at the same frame i and pair j as the primary
                    // queue, so each must hold at least as many frames and bytes. If one holds
                    // fewer, the index exception ends the export through the catch block.
                    if (g_OSCCascade)
                    {
                        if (g_2ndOSC_On)
                            lstBytes_2nd = g_IQueueMomory_2nd[i];
                        if (g_3rdOSC_On)
                            lstBytes_3rd = g_IQueueMomory_3rd[i];
                        if (g_4thOSC_On)
                            lstBytes_4th = g_IQueueMomory_4th[i];
                    }
                    for (j = 0; j < h; j++)
                    {
                        // dataN counts every pair read, whether skipped or written, so progress
                        // follows the input consumed rather than the rows written.
                        if (dataN >= _1percent) { dataN = 0; _1percent_cnt++; ProgressBarrw(_1percent_cnt); }

                        if (NJumpOver < nJumpOver)
                        {
                            NJumpOver++;
                        }
                        else
                        {
                            // Rollover: once the current file holds kTotal rows, it is closed and
                            // the next numbered file is opened in the same folder.
                            if (iFileNumber >= kTotal)
                            {
                                wr.Close();
                                fs.Close();
                                fs.Dispose();

                                CurDataFltName = Path.Combine(_strFilePCCache, _strUserFileBaseName + "_" + k + "." + ext);
                                k++;
                                iFileNumber = 0;
                                fs = new FileStream(CurDataFltName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                                wr = new StreamWriter(fs);
                            }

                            iFileNumber++;

                            NJumpOver = 0;

                            // Sample value is (count − zero offset) × value per count. With the
                            // defaults (offset 128, about 0.049 per count), a byte of 200 gives 72
                            // × 0.049 ≈ 3.529.
                            valTemp = (lstBytes[2 * j] - dVbias2) * realValA; //yyy_OscA                     
                            // When a channel is flagged as a current probe, its value passes
                            // through that channel's conversion before formatting.
                            if (m_IsCurrentProbeschA) valTemp = CurrentProbesFunchA(valTemp);

                            yVal1 = (lstBytes[2 * j + 1] - dVbias2D) * realValB; //yyy_OscB
                            if (m_IsCurrentProbeschB) yVal1 = CurrentProbesFunchB(yVal1);

                            // Layout is value A with three decimals, unit A, separator, value B,
                            // unit B, with no separator between a number and its unit. Each
                            // cascaded block below starts with a separator, so no line ends with
                            // one.
                            CurDataFltName = String.Format(numberFormat, "{0:0.000}{1}{4}{2:0.000}{3}", valTemp, UnitchA, yVal1, UnitchB, separator);

                            if (g_OSCCascade)
                            {
                                if (g_2ndOSC_On)
                                {
                                    valTemp = (lstBytes_2nd[2 * j] - dVbias2C) * realValC; //yyy_OscC
                                    if (m_IsCurrentProbeschC) valTemp = CurrentProbesFunchC(valTemp);

                                    yVal2 = (lstBytes_2nd[2 * j + 1] - dVbias2Di) * realValD; //yyy_OscD
                                    if (m_IsCurrentProbeschD) yVal2 = CurrentProbesFunchD(yVal2);

                                    CurDataFltName += String.Format(numberFormat, "{4}{0:0.000}{1}{4}{2:0.000}{3}", valTemp, UnitchC, yVal2, UnitchD, separator);
                                }

                                if (g_3rdOSC_On)
                                {
                                    valTemp = (lstBytes_3rd[2 * j] - dVbias25) * realVal5; //yyy_Osc5
                                    if (m_IsCurrentProbesch5) valTemp = CurrentProbesFunch5(valTemp);

                                    yVal2 = (lstBytes_3rd[2 * j + 1] - dVbias25D) * realVal6; //yyy_Osc6
                                    if (m_IsCurrentProbesch6) yVal2 = CurrentProbesFunch6(yVal2);

                                    CurDataFltName += String.Format(numberFormat, "{4}{0:0.000}{1}{4}{2:0.000}{3}", valTemp, Unitch5, yVal2, Unitch6, separator);
                                }

                                if (g_4thOSC_On)
                                {
                                    valTemp = (lstBytes_4th[2 * j] - dVbias27) * realVal7; //yyy_Osc7
                                    if (m_IsCurrentProbesch7) valTemp = CurrentProbesFunch7(valTemp);

                                    yVal2 = (lstBytes_4th[2 * j + 1] - dVbias27D) * realVal8; //yyy_Osc8
                                    if (m_IsCurrentProbesch8) yVal2 = CurrentProbesFunch8(yVal2);

                                    CurDataFltName += String.Format(numberFormat, "{4}{0:0.000}{1}{4}{2:0.000}{3}", valTemp, Unitch7, yVal2, Unitch8, separator);
                                }
                            }

                            wr.WriteLine(CurDataFltName);
                        }

                        dataN++;
                    }
                }
                // Adds one more progress step, but only when at least 99 percent steps have
                // already been reported.
                if (_1percent_cnt >= 99) { ProgressBarrw(++_1percent_cnt); }

                wr.Close();
                fs.Close();
                fs.Dispose();
            }
            catch (Exception ex)
            {
                // On any failure the message is shown, the stream is closed and the whole output
                // folder is deleted, including files already completed; errors during this cleanup
                // are swallowed.
                Mbox(ex.Message, "");
                try { fs.Close(); }
                catch (Exception ex1) { ex1.GetHashCode(); }
                try { Directory.Delete(_strFilePCCache, true); }
                catch (Exception ex1) { ex1.GetHashCode(); }
            }

            // Reached after both success and failure; it re-enables the controls through the UI
            // thread, ending the disabled state set by butOutput_Click.
            SetEnabled(true);
        }
        #endregion

        #region define constant
        /// <summary>
        /// Values for byOutputType; only OUTPUT_FILE_TYPE_PCCACHE leads to an export.
        /// </summary>
        const byte OUTPUT_FILE_TYPE_PCCACHE           = 0x01;
        const byte OUTPUT_FILE_TYPE_CSV               = 0x02;

        //DS100
        const int AB_CHANGE_20v = (int)((20713 + 20714) * 0.5);
        #endregion
    }
}

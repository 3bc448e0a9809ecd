/*
 * Reads saved configuration and sample data for the cascaded second, third and fourth units back
 * from binary files into the form's state. Each ReadConfigInfoParams method pulls a fixed sequence
 * of fields from a BinaryReader into caller-supplied bias and frame-info objects, and sets that
 * unit's on flag; the byte layout depends on byOscModel. Each ReadIQueueMomoryData method opens a
 * named file and, when cascade mode and that unit's flag are both on, reads rows of raw bytes into
 * a screen list. The DeepCopy methods then copy the parsed values into the form's per-unit
 * globals. The config read must come first, because the on flags it sets gate both the data read
 * and the copy.
 */
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace DataOutput
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Consumes one unit's record from the reader's current position, in exact write order: a
        /// bool, an Int32 for model 2 only, 16 bytes, 16 doubles, an Int32, 3 bytes, one byte for
        /// model 2 only, 5 bytes, a UInt32, 2 doubles and a UInt32. For byOscModel 1 or 3 that is
        /// 1+16+128+4+3+5+4+16+4 = 181 bytes; model 2 adds 4+1, giving 186. Reordering or dropping
        /// any read shifts every later field, and a short stream makes BinaryReader throw
        /// EndOfStreamException.
        /// </summary>
        private void ReadConfigInfoParams_2nd(BinaryReader _br, MyIQueueMomoryVbias _MomoryVbias, MyIQueueMomoryParamFrameInfo _MomoryInfo)
        {
            // Stored in a form-level flag rather than in the passed objects, because
            // ReadIQueueMomoryData_2nd and DeepCopyConfigInfoParams_2nd test it later to decide
            // whether to do anything.
            g_2ndOSC_On = _br.ReadBoolean();

            // Only model 2 stores this Int32. Cases 1 and 3, and any value not listed, read
            // nothing here, so under those models the stream is four bytes shorter at this point
            // and ZrroUniInt keeps whatever value it had.
            switch (byOscModel)
            {
                case 2:
                    _MomoryVbias.ZrroUniInt = _br.ReadInt32();
                    break;
                case 1:
                    break;
                case 3:
                    break;
            }
            // Sixteen single-byte values come next, one per name, in the order the writer stored
            // them; the names pair a 0 entry and a 1 entry for each range.
            _MomoryVbias.VbiasZero05v = _br.ReadByte();
            _MomoryVbias.VbiasZero15v = _br.ReadByte();
            _MomoryVbias.VbiasZero02v = _br.ReadByte();
            _MomoryVbias.VbiasZero12v = _br.ReadByte();
            _MomoryVbias.VbiasZero01v = _br.ReadByte();
            _MomoryVbias.VbiasZero11v = _br.ReadByte();
            _MomoryVbias.VbiasZero0500mv = _br.ReadByte();
            _MomoryVbias.VbiasZero1500mv = _br.ReadByte();
            _MomoryVbias.VbiasZero0200mv = _br.ReadByte();
            _MomoryVbias.VbiasZero1200mv = _br.ReadByte();
            _MomoryVbias.VbiasZero0100mv = _br.ReadByte();
            _MomoryVbias.VbiasZero1100mv = _br.ReadByte();
            _MomoryVbias.VbiasZero050mv = _br.ReadByte();
            _MomoryVbias.VbiasZero150mv = _br.ReadByte();
            _MomoryVbias.VbiasZero020mv = _br.ReadByte();
            _MomoryVbias.VbiasZero120mv = _br.ReadByte();

            // Sixteen 8-byte doubles (128 bytes), read as ch0 then ch1 for each range from 5v down
            // to 20mv.
            _MomoryVbias.Vscale_5v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_5v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_2v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_2v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_1v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_1v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_500mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_500mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_200mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_200mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_100mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_100mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_50mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_50mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_20mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_20mv_ch1 = _br.ReadDouble();

            // A 4-byte descriptor separates the bias block from the frame-info fields that follow.
            _MomoryInfo.nDescriptor = _br.ReadInt32();

            _MomoryInfo.channelMask = _br.ReadByte();
            _MomoryInfo.KnobSelect = _br.ReadByte();
            _MomoryInfo.KnobSelectComboIdx = _br.ReadByte();
            // The second model-dependent field is one byte, again present only for model 2; the
            // other models go straight on to KnobVoltageSelect.
            switch (byOscModel)
            {
                case 2:
                    _MomoryInfo.ComboNSSelectedIndex = _br.ReadByte();
                    break;
                case 1:
                    break;
                case 3:
                    break;
            }
            _MomoryInfo.KnobVoltageSelect = _br.ReadByte();
            _MomoryInfo.KnobVoltageSelect2 = _br.ReadByte();
            _MomoryInfo.ch1CoupleFlg = _br.ReadByte();
            _MomoryInfo.ch2CoupleFlg = _br.ReadByte();
            _MomoryInfo.LogicAnalyzerSelect = _br.ReadByte();
            // The per-row sample count. ReadIQueueMomoryData_2nd takes a dataShot argument as the
            // number of bytes in each row it reads.
            _MomoryInfo.dataShot = _br.ReadUInt32();
            _MomoryInfo.dataNumPerPixar = _br.ReadDouble();
            _MomoryInfo.currentFreq = _br.ReadDouble();
            // This is the last field, so the reader is left positioned just after the record and
            // the caller can go on reading the next unit's record from the same stream.
            _MomoryInfo.pBufferIndex = _br.ReadUInt32();
        }
        /// <summary>
        /// Same layout and model rules as ReadConfigInfoParams_2nd (181 bytes, or 186 for model 2),
        /// but the leading bool goes to g_3rdOSC_On.
        /// </summary>
        private void ReadConfigInfoParams_3rd(BinaryReader _br, MyIQueueMomoryVbias _MomoryVbias, MyIQueueMomoryParamFrameInfo _MomoryInfo)
        {
            // This flag later gates ReadIQueueMomoryData_3rd and DeepCopyConfigInfoParams_3rd.
            g_3rdOSC_On = _br.ReadBoolean();

            // As for the second unit, the extra Int32 is read only when byOscModel is 2.
            switch (byOscModel)
            {
                case 2:
                    _MomoryVbias.ZrroUniInt = _br.ReadInt32();
                    break;
                case 1:
                    break;
                case 3:
                    break;
            }
            _MomoryVbias.VbiasZero05v = _br.ReadByte();
            _MomoryVbias.VbiasZero15v = _br.ReadByte();
            _MomoryVbias.VbiasZero02v = _br.ReadByte();
            _MomoryVbias.VbiasZero12v = _br.ReadByte();
            _MomoryVbias.VbiasZero01v = _br.ReadByte();
            _MomoryVbias.VbiasZero11v = _br.ReadByte();
            _MomoryVbias.VbiasZero0500mv = _br.ReadByte();
            _MomoryVbias.VbiasZero1500mv = _br.ReadByte();
            _MomoryVbias.VbiasZero0200mv = _br.ReadByte();
            _MomoryVbias.VbiasZero1200mv = _br.ReadByte();
            _MomoryVbias.VbiasZero0100mv = _br.ReadByte();
            _MomoryVbias.VbiasZero1100mv = _br.ReadByte();
            _MomoryVbias.VbiasZero050mv = _br.ReadByte();
            _MomoryVbias.VbiasZero150mv = _br.ReadByte();
            _MomoryVbias.VbiasZero020mv = _br.ReadByte();
            _MomoryVbias.VbiasZero120mv = _br.ReadByte();

            _MomoryVbias.Vscale_5v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_5v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_2v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_2v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_1v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_1v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_500mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_500mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_200mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_200mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_100mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_100mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_50mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_50mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_20mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_20mv_ch1 = _br.ReadDouble();

            _MomoryInfo.nDescriptor = _br.ReadInt32();

            _MomoryInfo.channelMask = _br.ReadByte();
            _MomoryInfo.KnobSelect = _br.ReadByte();
            _MomoryInfo.KnobSelectComboIdx = _br.ReadByte();
            // The one-byte ComboNSSelectedIndex is likewise read only for model 2.
            switch (byOscModel)
            {
                case 2:
                    _MomoryInfo.ComboNSSelectedIndex = _br.ReadByte();
                    break;
                case 1:
                    break;
                case 3:
                    break;
            }
            _MomoryInfo.KnobVoltageSelect = _br.ReadByte();
            _MomoryInfo.KnobVoltageSelect2 = _br.ReadByte();
            _MomoryInfo.ch1CoupleFlg = _br.ReadByte();
            _MomoryInfo.ch2CoupleFlg = _br.ReadByte();
            _MomoryInfo.LogicAnalyzerSelect = _br.ReadByte();
            _MomoryInfo.dataShot = _br.ReadUInt32();
            _MomoryInfo.dataNumPerPixar = _br.ReadDouble();
            _MomoryInfo.currentFreq = _br.ReadDouble();
            _MomoryInfo.pBufferIndex = _br.ReadUInt32();
        }
        /// <summary>
        /// Same record layout as the second and third units; the leading bool sets g_4thOSC_On,
        /// which gates ReadIQueueMomoryData_4th.
        /// </summary>
        private void ReadConfigInfoParams_4th(BinaryReader _br, MyIQueueMomoryVbias _MomoryVbias, MyIQueueMomoryParamFrameInfo _MomoryInfo)
        {
            g_4thOSC_On = _br.ReadBoolean();

            // The model-2-only Int32 keeps the stream aligned with what the writer produced for
            // that model.
            switch (byOscModel)
            {
                case 2:
                    _MomoryVbias.ZrroUniInt = _br.ReadInt32();
                    break;
                case 1:
                    break;
                case 3:
                    break;
            }
            _MomoryVbias.VbiasZero05v = _br.ReadByte();
            _MomoryVbias.VbiasZero15v = _br.ReadByte();
            _MomoryVbias.VbiasZero02v = _br.ReadByte();
            _MomoryVbias.VbiasZero12v = _br.ReadByte();
            _MomoryVbias.VbiasZero01v = _br.ReadByte();
            _MomoryVbias.VbiasZero11v = _br.ReadByte();
            _MomoryVbias.VbiasZero0500mv = _br.ReadByte();
            _MomoryVbias.VbiasZero1500mv = _br.ReadByte();
            _MomoryVbias.VbiasZero0200mv = _br.ReadByte();
            _MomoryVbias.VbiasZero1200mv = _br.ReadByte();
            _MomoryVbias.VbiasZero0100mv = _br.ReadByte();
            _MomoryVbias.VbiasZero1100mv = _br.ReadByte();
            _MomoryVbias.VbiasZero050mv = _br.ReadByte();
            _MomoryVbias.VbiasZero150mv = _br.ReadByte();
            _MomoryVbias.VbiasZero020mv = _br.ReadByte();
            _MomoryVbias.VbiasZero120mv = _br.ReadByte();

            _MomoryVbias.Vscale_5v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_5v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_2v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_2v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_1v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_1v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_500mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_500mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_200mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_200mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_100mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_100mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_50mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_50mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_20mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_20mv_ch1 = _br.ReadDouble();

            _MomoryInfo.nDescriptor = _br.ReadInt32();

            _MomoryInfo.channelMask = _br.ReadByte();
            _MomoryInfo.KnobSelect = _br.ReadByte();
            _MomoryInfo.KnobSelectComboIdx = _br.ReadByte();
            // The model-2-only byte; skipping or adding it for another model would misread every
            // field after it.
            switch (byOscModel)
            {
                case 2:
                    _MomoryInfo.ComboNSSelectedIndex = _br.ReadByte();
                    break;
                case 1:
                    break;
                case 3:
                    break;
            }
            _MomoryInfo.KnobVoltageSelect = _br.ReadByte();
            _MomoryInfo.KnobVoltageSelect2 = _br.ReadByte();
            _MomoryInfo.ch1CoupleFlg = _br.ReadByte();
            _MomoryInfo.ch2CoupleFlg = _br.ReadByte();
            _MomoryInfo.LogicAnalyzerSelect = _br.ReadByte();
            _MomoryInfo.dataShot = _br.ReadUInt32();
            _MomoryInfo.dataNumPerPixar = _br.ReadDouble();
            _MomoryInfo.currentFreq = _br.ReadDouble();
            _MomoryInfo.pBufferIndex = _br.ReadUInt32();
        }
        /// <summary>
        /// Does nothing when cascade mode is off; then the caller's _file and _br are left
        /// untouched. Otherwise it replaces the caller's variables through ref with a new stream
        /// and reader on strName, and both are closed on return. Reading starts at offset 0 of that
        /// file, not at the position of any earlier reader.
        /// </summary>
        private void ReadIQueueMomoryData_2nd(string strName, ref FileStream _file, ref BinaryReader _br, int _IQueueMomoryCnt, uint dataShot, List<List<byte>> _IQueueScreen)
        {
            if (g_OSCCascade)//级联使能
            {
                // FileMode.Open requires the file to exist; a missing file throws here, before any
                // row is added.
                _file = new FileStream(strName, FileMode.Open, FileAccess.Read);
                _br = new BinaryReader(_file);

                // The file is opened and closed even when the second unit is off; in that case no
                // bytes are read and _IQueueScreen is left as it was.
                if (g_2ndOSC_On)//第2开关开
                {
                    // Appends _IQueueMomoryCnt rows after any entries already in the list. For
                    // example, a count of 3 with dataShot 1000 adds three lists of 1000 bytes and
                    // consumes 3000 bytes. A count of zero or less adds nothing.
                    for (int i = 0; i < _IQueueMomoryCnt; i++)
                    {
                        // A fresh list for each row, so rows never share storage. If the file runs
                        // out partway through, ReadByte throws EndOfStreamException out of this
                        // method.
                        List<byte> _stuBuf = new List<byte>();

                        //  显示横坐标数据
                        for (uint j = 0; j < dataShot; j++)
                        {
                            _stuBuf.Add(_br.ReadByte());
                        }
                        _IQueueScreen.Add(_stuBuf);
                    }
                }

                // Closes the reader and then the file so the handle is released before returning.
                // The caller's ref variables still point at these closed objects.
                _br.Close();
                _file.Close();
                _file.Dispose();
            }
        }
        /// <summary>
        /// Same behaviour as ReadIQueueMomoryData_2nd, gated by g_OSCCascade and g_3rdOSC_On, and
        /// it appends to the list the caller passes in.
        /// </summary>
        private void ReadIQueueMomoryData_3rd(string strName, ref FileStream _file, ref BinaryReader _br, int _IQueueMomoryCnt, uint dataShot, List<List<byte>> _IQueueScreen)
        {
            if (g_OSCCascade)//级联使能
            {
                // Opens strName from offset 0 and hands the new stream and reader back through the
                // ref parameters.
                _file = new FileStream(strName, FileMode.Open, FileAccess.Read);
                _br = new BinaryReader(_file);

                if (g_3rdOSC_On)//第3开关开
                {
                    // Each pass appends one row of exactly dataShot bytes, so the rows read equal
                    // _IQueueMomoryCnt times dataShot bytes.
                    for (int i = 0; i < _IQueueMomoryCnt; i++)
                    {
                        List<byte> _stuBuf = new List<byte>();

                        //  显示横坐标数据
                        for (uint j = 0; j < dataShot; j++)
                        {
                            _stuBuf.Add(_br.ReadByte());
                        }
                        _IQueueScreen.Add(_stuBuf);
                    }
                }

                // The reader and file are closed whether or not the third unit was on.
                _br.Close();
                _file.Close();
                _file.Dispose();
            }
        }
        /// <summary>
        /// Third copy of the same row reader, gated by g_4thOSC_On; nothing happens unless cascade
        /// mode is also enabled.
        /// </summary>
        private void ReadIQueueMomoryData_4th(string strName, ref FileStream _file, ref BinaryReader _br, int _IQueueMomoryCnt, uint dataShot, List<List<byte>> _IQueueScreen)
        {
            if (g_OSCCascade)//级联使能
            {
                _file = new FileStream(strName, FileMode.Open, FileAccess.Read);
                _br = new BinaryReader(_file);

                // With the fourth unit off, the file is opened and closed but nothing is read or
                // appended.
                if (g_4thOSC_On)//第4开关开
                {
                    for (int i = 0; i < _IQueueMomoryCnt; i++)
                    {
                        List<byte> _stuBuf = new List<byte>();

                        //  显示横坐标数据
                        for (uint j = 0; j < dataShot; j++)
                        {
                            // Bytes go into the row in file order, so index j in a row matches the
                            // j-th byte of that block.
                            _stuBuf.Add(_br.ReadByte());
                        }
                        _IQueueScreen.Add(_stuBuf);
                    }
                }

                // The file handle is released here on the normal path, before the method returns.
                _br.Close();
                _file.Close();
                _file.Dispose();
            }
        }
        /// <summary>
        /// Copies values field by field into the existing g_IQueueMomoryVbias_2nd and
        /// g_IQueueMomoryFrameInfo_2nd objects rather than replacing their references. The caller's
        /// two objects can then be refilled for another unit without changing the globals. When
        /// cascade mode or the second unit is off, the globals keep their previous values.
        /// </summary>
        private void DeepCopyConfigInfoParams_2nd(MyIQueueMomoryVbias _MomoryVbias, MyIQueueMomoryParamFrameInfo _MomoryInfo)
        {
            // The same two flags that gate ReadIQueueMomoryData_2nd are tested here, so the
            // globals are updated only when that unit's data was read too.
            if (g_OSCCascade && g_2ndOSC_On)
            {
                // ZrroUniInt is copied only for model 2, matching the read step; for other models
                // the global keeps its old value.
                switch (byOscModel)
                {
                    case 2:
                        g_IQueueMomoryVbias_2nd.ZrroUniInt = _MomoryVbias.ZrroUniInt;
                        break;
                    case 1:
                        break;
                    case 3:
                        break;
                }
                // The sixteen one-byte bias values and then the sixteen scale doubles are copied
                // one to one, with the same names on both sides.
                g_IQueueMomoryVbias_2nd.VbiasZero05v = _MomoryVbias.VbiasZero05v;
                g_IQueueMomoryVbias_2nd.VbiasZero15v = _MomoryVbias.VbiasZero15v;
                g_IQueueMomoryVbias_2nd.VbiasZero02v = _MomoryVbias.VbiasZero02v;
                g_IQueueMomoryVbias_2nd.VbiasZero12v = _MomoryVbias.VbiasZero12v;
                g_IQueueMomoryVbias_2nd.VbiasZero01v = _MomoryVbias.VbiasZero01v;
                g_IQueueMomoryVbias_2nd.VbiasZero11v = _MomoryVbias.VbiasZero11v;
                g_IQueueMomoryVbias_2nd.VbiasZero0500mv = _MomoryVbias.VbiasZero0500mv;
                g_IQueueMomoryVbias_2nd.VbiasZero1500mv = _MomoryVbias.VbiasZero1500mv;
                g_IQueueMomoryVbias_2nd.VbiasZero0200mv = _MomoryVbias.VbiasZero0200mv;
                g_IQueueMomoryVbias_2nd.VbiasZero1200mv = _MomoryVbias.VbiasZero1200mv;
                g_IQueueMomoryVbias_2nd.VbiasZero0100mv = _MomoryVbias.VbiasZero0100mv;
                g_IQueueMomoryVbias_2nd.VbiasZero1100mv = _MomoryVbias.VbiasZero1100mv;
                g_IQueueMomoryVbias_2nd.VbiasZero050mv = _MomoryVbias.VbiasZero050mv;
                g_IQueueMomoryVbias_2nd.VbiasZero150mv = _MomoryVbias.VbiasZero150mv;
                g_IQueueMomoryVbias_2nd.VbiasZero020mv = _MomoryVbias.VbiasZero020mv;
                g_IQueueMomoryVbias_2nd.VbiasZero120mv = _MomoryVbias.VbiasZero120mv;
                g_IQueueMomoryVbias_2nd.Vscale_5v_ch0 = _MomoryVbias.Vscale_5v_ch0;
                g_IQueueMomoryVbias_2nd.Vscale_5v_ch1 = _MomoryVbias.Vscale_5v_ch1;
                g_IQueueMomoryVbias_2nd.Vscale_2v_ch0 = _MomoryVbias.Vscale_2v_ch0;
                g_IQueueMomoryVbias_2nd.Vscale_2v_ch1 = _MomoryVbias.Vscale_2v_ch1;
                g_IQueueMomoryVbias_2nd.Vscale_1v_ch0 = _MomoryVbias.Vscale_1v_ch0;
                g_IQueueMomoryVbias_2nd.Vscale_1v_ch1 = _MomoryVbias.Vscale_1v_ch1;
                g_IQueueMomoryVbias_2nd.Vscale_500mv_ch0 = _MomoryVbias.Vscale_500mv_ch0;
                g_IQueueMomoryVbias_2nd.Vscale_500mv_ch1 = _MomoryVbias.Vscale_500mv_ch1;
                g_IQueueMomoryVbias_2nd.Vscale_200mv_ch0 = _MomoryVbias.Vscale_200mv_ch0;
                g_IQueueMomoryVbias_2nd.Vscale_200mv_ch1 = _MomoryVbias.Vscale_200mv_ch1;
                g_IQueueMomoryVbias_2nd.Vscale_100mv_ch0 = _MomoryVbias.Vscale_100mv_ch0;
                g_IQueueMomoryVbias_2nd.Vscale_100mv_ch1 = _MomoryVbias.Vscale_100mv_ch1;
                g_IQueueMomoryVbias_2nd.Vscale_50mv_ch0 = _MomoryVbias.Vscale_50mv_ch0;
                g_IQueueMomoryVbias_2nd.Vscale_50mv_ch1 = _MomoryVbias.Vscale_50mv_ch1;
                g_IQueueMomoryVbias_2nd.Vscale_20mv_ch0 = _MomoryVbias.Vscale_20mv_ch0;
                g_IQueueMomoryVbias_2nd.Vscale_20mv_ch1 = _MomoryVbias.Vscale_20mv_ch1;

                // Frame-info fields follow the same order as the read, with ComboNSSelectedIndex
                // copied only for model 2.
                g_IQueueMomoryFrameInfo_2nd.nDescriptor = _MomoryInfo.nDescriptor;
                g_IQueueMomoryFrameInfo_2nd.channelMask = _MomoryInfo.channelMask;
                g_IQueueMomoryFrameInfo_2nd.KnobSelect = _MomoryInfo.KnobSelect;
                g_IQueueMomoryFrameInfo_2nd.KnobSelectComboIdx = _MomoryInfo.KnobSelectComboIdx;
                switch (byOscModel)
                {
                    case 2:
                        g_IQueueMomoryFrameInfo_2nd.ComboNSSelectedIndex = _MomoryInfo.ComboNSSelectedIndex;
                        break;
                    case 1:
                        break;
                    case 3:
                        break;
                }
                g_IQueueMomoryFrameInfo_2nd.KnobVoltageSelect = _MomoryInfo.KnobVoltageSelect;
                g_IQueueMomoryFrameInfo_2nd.KnobVoltageSelect2 = _MomoryInfo.KnobVoltageSelect2;
                g_IQueueMomoryFrameInfo_2nd.ch1CoupleFlg = _MomoryInfo.ch1CoupleFlg;
                g_IQueueMomoryFrameInfo_2nd.ch2CoupleFlg = _MomoryInfo.ch2CoupleFlg;
                g_IQueueMomoryFrameInfo_2nd.LogicAnalyzerSelect = _MomoryInfo.LogicAnalyzerSelect;
                // The global's dataShot comes from this parsed record, so it reflects the row
                // length stored for this unit.
                g_IQueueMomoryFrameInfo_2nd.dataShot = _MomoryInfo.dataShot;
                g_IQueueMomoryFrameInfo_2nd.dataNumPerPixar = _MomoryInfo.dataNumPerPixar;
                g_IQueueMomoryFrameInfo_2nd.currentFreq = _MomoryInfo.currentFreq;
                g_IQueueMomoryFrameInfo_2nd.pBufferIndex = _MomoryInfo.pBufferIndex;
            }
        }
        /// <summary>
        /// Same copy as DeepCopyConfigInfoParams_2nd, into the third unit's globals, and only when
        /// g_OSCCascade and g_3rdOSC_On are both set.
        /// </summary>
        private void DeepCopyConfigInfoParams_3rd(MyIQueueMomoryVbias _MomoryVbias, MyIQueueMomoryParamFrameInfo _MomoryInfo)
        {
            if (g_OSCCascade && g_3rdOSC_On)
            {
                // Model-dependent like the read: only model 2 carries ZrroUniInt, so the global is
                // left unchanged for models 1 and 3.
                switch (byOscModel)
                {
                    case 2:
                        g_IQueueMomoryVbias_3rd.ZrroUniInt = _MomoryVbias.ZrroUniInt;
                        break;
                    case 1:
                        break;
                    case 3:
                        break;
                }
                g_IQueueMomoryVbias_3rd.VbiasZero05v = _MomoryVbias.VbiasZero05v;
                g_IQueueMomoryVbias_3rd.VbiasZero15v = _MomoryVbias.VbiasZero15v;
                g_IQueueMomoryVbias_3rd.VbiasZero02v = _MomoryVbias.VbiasZero02v;
                g_IQueueMomoryVbias_3rd.VbiasZero12v = _MomoryVbias.VbiasZero12v;
                g_IQueueMomoryVbias_3rd.VbiasZero01v = _MomoryVbias.VbiasZero01v;
                g_IQueueMomoryVbias_3rd.VbiasZero11v = _MomoryVbias.VbiasZero11v;
                g_IQueueMomoryVbias_3rd.VbiasZero0500mv = _MomoryVbias.VbiasZero0500mv;
                g_IQueueMomoryVbias_3rd.VbiasZero1500mv = _MomoryVbias.VbiasZero1500mv;
                g_IQueueMomoryVbias_3rd.VbiasZero0200mv = _MomoryVbias.VbiasZero0200mv;
                g_IQueueMomoryVbias_3rd.VbiasZero1200mv = _MomoryVbias.VbiasZero1200mv;
                g_IQueueMomoryVbias_3rd.VbiasZero0100mv = _MomoryVbias.VbiasZero0100mv;
                g_IQueueMomoryVbias_3rd.VbiasZero1100mv = _MomoryVbias.VbiasZero1100mv;
                g_IQueueMomoryVbias_3rd.VbiasZero050mv = _MomoryVbias.VbiasZero050mv;
                g_IQueueMomoryVbias_3rd.VbiasZero150mv = _MomoryVbias.VbiasZero150mv;
                g_IQueueMomoryVbias_3rd.VbiasZero020mv = _MomoryVbias.VbiasZero020mv;
                g_IQueueMomoryVbias_3rd.VbiasZero120mv = _MomoryVbias.VbiasZero120mv;
                g_IQueueMomoryVbias_3rd.Vscale_5v_ch0 = _MomoryVbias.Vscale_5v_ch0;
                g_IQueueMomoryVbias_3rd.Vscale_5v_ch1 = _MomoryVbias.Vscale_5v_ch1;
                g_IQueueMomoryVbias_3rd.Vscale_2v_ch0 = _MomoryVbias.Vscale_2v_ch0;
                g_IQueueMomoryVbias_3rd.Vscale_2v_ch1 = _MomoryVbias.Vscale_2v_ch1;
                g_IQueueMomoryVbias_3rd.Vscale_1v_ch0 = _MomoryVbias.Vscale_1v_ch0;
                g_IQueueMomoryVbias_3rd.Vscale_1v_ch1 = _MomoryVbias.Vscale_1v_ch1;
                g_IQueueMomoryVbias_3rd.Vscale_500mv_ch0 = _MomoryVbias.Vscale_500mv_ch0;
                g_IQueueMomoryVbias_3rd.Vscale_500mv_ch1 = _MomoryVbias.Vscale_500mv_ch1;
                g_IQueueMomoryVbias_3rd.Vscale_200mv_ch0 = _MomoryVbias.Vscale_200mv_ch0;
                g_IQueueMomoryVbias_3rd.Vscale_200mv_ch1 = _MomoryVbias.Vscale_200mv_ch1;
                g_IQueueMomoryVbias_3rd.Vscale_100mv_ch0 = _MomoryVbias.Vscale_100mv_ch0;
                g_IQueueMomoryVbias_3rd.Vscale_100mv_ch1 = _MomoryVbias.Vscale_100mv_ch1;
                g_IQueueMomoryVbias_3rd.Vscale_50mv_ch0 = _MomoryVbias.Vscale_50mv_ch0;
                g_IQueueMomoryVbias_3rd.Vscale_50mv_ch1 = _MomoryVbias.Vscale_50mv_ch1;
                g_IQueueMomoryVbias_3rd.Vscale_20mv_ch0 = _MomoryVbias.Vscale_20mv_ch0;
                g_IQueueMomoryVbias_3rd.Vscale_20mv_ch1 = _MomoryVbias.Vscale_20mv_ch1;

                // The frame-info copy again follows the field order of ReadConfigInfoParams_3rd,
                // skipping ComboNSSelectedIndex unless byOscModel is 2.
                g_IQueueMomoryFrameInfo_3rd.nDescriptor = _MomoryInfo.nDescriptor;
                g_IQueueMomoryFrameInfo_3rd.channelMask = _MomoryInfo.channelMask;
                g_IQueueMomoryFrameInfo_3rd.KnobSelect = _MomoryInfo.KnobSelect;
                g_IQueueMomoryFrameInfo_3rd.KnobSelectComboIdx = _MomoryInfo.KnobSelectComboIdx;
                switch (byOscModel)
                {
                    case 2:
                        g_IQueueMomoryFrameInfo_3rd.ComboNSSelectedIndex = _MomoryInfo.ComboNSSelectedIndex;
                        break;
                    case 1:
                        break;
                    case 3:
                        break;
                }
                g_IQueueMomoryFrameInfo_3rd.KnobVoltageSelect = _MomoryInfo.KnobVoltageSelect;
                g_IQueueMomoryFrameInfo_3rd.KnobVoltageSelect2 = _MomoryInfo.KnobVoltageSelect2;
                g_IQueueMomoryFrameInfo_3rd.ch1CoupleFlg = _MomoryInfo.ch1CoupleFlg;
                g_IQueueMomoryFrameInfo_3rd.ch2CoupleFlg = _MomoryInfo.ch2CoupleFlg;
                g_IQueueMomoryFrameInfo_3rd.LogicAnalyzerSelect = _MomoryInfo.LogicAnalyzerSelect;
                g_IQueueMomoryFrameInfo_3rd.dataShot = _MomoryInfo.dataShot;
                g_IQueueMomoryFrameInfo_3rd.dataNumPerPixar = _MomoryInfo.dataNumPerPixar;
                g_IQueueMomoryFrameInfo_3rd.currentFreq = _MomoryInfo.currentFreq;
                g_IQueueMomoryFrameInfo_3rd.pBufferIndex = _MomoryInfo.pBufferIndex;
            }
        }
    }
}

/*
 * Holds one set of parameters as public mutable fields; as a class it is passed by reference, so
 * every holder of an instance sees the same changes.
 */
namespace DataOutput
{
    public class MyIQueueMomoryParamFrameInfo
    {
        public int nDescriptor;
        public byte channelMask;
        public byte KnobSelect;
        public byte KnobSelectComboIdx;
        public byte ComboNSSelectedIndex;
        public byte KnobVoltageSelect;
        public byte KnobVoltageSelect2;
        public byte ch1CoupleFlg;            // チャンネル1のカップル状態
        public byte ch2CoupleFlg;            // チャンネル2のカップル状態
        public byte LogicAnalyzerSelect;
        /// <summary>
        /// Unsigned, like pBufferIndex, and zero until set.
        /// </summary>
        public uint dataShot;

        public double dataNumPerPixar;
        public double currentFreq;
        public uint pBufferIndex;
    }
}

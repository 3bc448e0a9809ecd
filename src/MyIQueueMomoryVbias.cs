/*
 * Groups values by range as public fields, all zero until assigned: one int, then sixteen bytes
 * and sixteen doubles, each set covering eight ranges from 5v down to 20mv in pairs.
 */
namespace DataOutput
{
    public class MyIQueueMomoryVbias
    {
        public int  ZrroUniInt;
        /// <summary>
        /// Each byte holds 0 to 255; each range has a 0 and a 1 field, as 05v and 15v.
        /// </summary>
        public byte VbiasZero05v;
        public byte VbiasZero15v;
        public byte VbiasZero02v;
        public byte VbiasZero12v;
        public byte VbiasZero01v;
        public byte VbiasZero11v;
        public byte VbiasZero0500mv;
        public byte VbiasZero1500mv;
        public byte VbiasZero0200mv;
        public byte VbiasZero1200mv;
        public byte VbiasZero0100mv;
        public byte VbiasZero1100mv;
        public byte VbiasZero050mv;
        public byte VbiasZero150mv;
        public byte VbiasZero020mv;
        public byte VbiasZero120mv;

        /// <summary>
        /// Pairs ch0 and ch1 for each range, in the same range order as the byte fields.
        /// </summary>
        public double Vscale_5v_ch0;
        public double Vscale_5v_ch1;
        public double Vscale_2v_ch0;
        public double Vscale_2v_ch1;
        public double Vscale_1v_ch0;
        public double Vscale_1v_ch1;
        public double Vscale_500mv_ch0;
        public double Vscale_500mv_ch1;
        public double Vscale_200mv_ch0;
        public double Vscale_200mv_ch1;
        public double Vscale_100mv_ch0;
        public double Vscale_100mv_ch1;
        public double Vscale_50mv_ch0;
        public double Vscale_50mv_ch1;
        public double Vscale_20mv_ch0;
        public double Vscale_20mv_ch1;
    }
}

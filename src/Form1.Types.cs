/*
 * Adds to the Form1 partial class a nested struct of settings, two private delegate types taking
 * an int and a bool, and one shared static count.
 */
using System.IO;
using System.Windows.Forms;

namespace DataOutput
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// As a struct it is copied on assignment, but the probeFile array is not, so every copy
        /// shares the same FileInfo array.
        /// </summary>
        public struct ProbesInfo
        {
            public int startItemNum_B;
            public int startItemNum_A;
            public int ProbeFileCnt;
            public FileInfo[] probeFile;
            public double ParameterV_0;
            public double ParameterU_0;
            public double ParameterV_1;
            public double ParameterU_1;
            public string Unit;
            public int startItemNum_C;
            public int startItemNum_D;
            public int startItemNum_5;
            public int startItemNum_6;
            public int startItemNum_7;
            public int startItemNum_8;
        }

        private delegate void ProgressBarrwCallBack(int val);
        private delegate void SetEnabledCallBack(bool b);

        public static int g_IQueueMomoryCnt = 10;
    }
}

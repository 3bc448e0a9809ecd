namespace DataOutput {
    using System;
    
    
    public partial class Form1 : System.Windows.Forms.Form {
        
        private System.Windows.Forms.GroupBox groupBox1;

        private System.Windows.Forms.Panel panelCurrentProbeschA;

        private System.Windows.Forms.Panel panelCurrentProbesCustomizechA;

        private System.Windows.Forms.Label labCurrentProbesUnitchA;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesUnitchA;

        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMaxchA;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxAchA;

        private System.Windows.Forms.Label labCurrentProbesMinBUnitchA;

        private System.Windows.Forms.Label label22;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxVchA;

        private System.Windows.Forms.Button butCurrentProbeschAOK;

        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMinchA;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinAchA;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinVchA;

        private System.Windows.Forms.Label label23;

        private System.Windows.Forms.Label labCurrentProbesMinAUnitchA;

        private System.Windows.Forms.ComboBox cobBoxCurrentProbeschA;

        private System.Windows.Forms.CheckBox checkBoxCurrentProbeschA;

        private System.Windows.Forms.GroupBox groupBox2;

        private System.Windows.Forms.Panel panelCurrentProbeschB;

        private System.Windows.Forms.Panel panelCurrentProbesCustomizechB;

        private System.Windows.Forms.Label labCurrentProbesUnitchB;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesUnitchB;

        private System.Windows.Forms.Label labCurrentProbesMinBUnitchB;

        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMaxchB;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxAchB;

        private System.Windows.Forms.Label label28;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxVchB;

        private System.Windows.Forms.Button butCurrentProbeschBOK;

        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMinchB;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinAchB;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinVchB;

        private System.Windows.Forms.Label label33;

        private System.Windows.Forms.Label labCurrentProbesMinAUnitchB;

        private System.Windows.Forms.ComboBox cobBoxCurrentProbeschB;

        private System.Windows.Forms.CheckBox checkBoxCurrentProbeschB;

        private System.Windows.Forms.Button butPCCacheBrowse;

        private System.Windows.Forms.GroupBox groupBoxPCCache;

        private System.Windows.Forms.TextBox txtBoxPCCachePath;

        private System.Windows.Forms.ProgressBar progressBarrw;

        private System.Windows.Forms.GroupBox groupBoxRecord;

        private System.Windows.Forms.TextBox txtBoxRecord;

        private System.Windows.Forms.Button butRecordBrowse;

        private System.Windows.Forms.GroupBox groupBox3;

        private System.Windows.Forms.RadioButton radioButton3;

        private System.Windows.Forms.RadioButton rButCsv;

        private System.Windows.Forms.RadioButton rButTxT;

        private System.Windows.Forms.Label labrw;

        private System.Windows.Forms.Button butOutput;

        private System.Windows.Forms.TrackBar trackBar_SaveFile_Dlg;

        private System.Windows.Forms.GroupBox groupBox4;

        private System.Windows.Forms.Label labJumpOver;

        private System.Windows.Forms.TabControl tabControl1;

        private System.Windows.Forms.TabPage tabPage1;

        private System.Windows.Forms.TabPage tabPage2;

        private System.Windows.Forms.GroupBox groupBox5;

        private System.Windows.Forms.Panel panelCurrentProbeschC;

        private System.Windows.Forms.Panel panelCurrentProbesCustomizechC;

        private System.Windows.Forms.Label labCurrentProbesUnitchC;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesUnitchC;

        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMaxchC;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxAchC;

        private System.Windows.Forms.Label labCurrentProbesMinBUnitchC;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxVchC;

        private System.Windows.Forms.Button butCurrentProbeschCOK;

        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMinchC;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinAchC;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinVchC;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.Label labCurrentProbesMinAUnitchC;

        private System.Windows.Forms.ComboBox cobBoxCurrentProbeschC;

        private System.Windows.Forms.CheckBox checkBoxCurrentProbeschC;

        private System.Windows.Forms.GroupBox groupBox8;

        private System.Windows.Forms.Panel panelCurrentProbeschD;

        private System.Windows.Forms.Panel panelCurrentProbesCustomizechD;

        private System.Windows.Forms.Label labCurrentProbesUnitchD;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesUnitchD;

        private System.Windows.Forms.Label labCurrentProbesMinBUnitchD;

        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMaxchD;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxAchD;

        private System.Windows.Forms.Label label8;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxVchD;

        private System.Windows.Forms.Button butCurrentProbeschDOK;

        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMinchD;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinAchD;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinVchD;

        private System.Windows.Forms.Label label9;

        private System.Windows.Forms.Label labCurrentProbesMinAUnitchD;

        private System.Windows.Forms.ComboBox cobBoxCurrentProbeschD;

        private System.Windows.Forms.CheckBox checkBoxCurrentProbeschD;

        private System.Windows.Forms.TabPage tabPage3;

        private System.Windows.Forms.GroupBox groupBox6;

        private System.Windows.Forms.Panel panelCurrentProbesch5;

        private System.Windows.Forms.Panel panelCurrentProbesCustomizech5;

        private System.Windows.Forms.Label labCurrentProbesUnitch5;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesUnitch5;

        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMaxch5;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxAch5;

        private System.Windows.Forms.Label labCurrentProbesMinBUnitch5;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxVch5;

        private System.Windows.Forms.Button butCurrentProbesch5OK;

        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMinch5;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinAch5;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinVch5;

        private System.Windows.Forms.Label label6;

        private System.Windows.Forms.Label labCurrentProbesMinAUnitch5;

        private System.Windows.Forms.ComboBox cobBoxCurrentProbesch5;

        private System.Windows.Forms.CheckBox checkBoxCurrentProbesch5;

        private System.Windows.Forms.GroupBox groupBox10;

        private System.Windows.Forms.Panel panelCurrentProbesch6;

        private System.Windows.Forms.Panel panelCurrentProbesCustomizech6;

        private System.Windows.Forms.Label labCurrentProbesUnitch6;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesUnitch6;

        private System.Windows.Forms.Label labCurrentProbesMinBUnitch6;

        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMaxch6;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxAch6;

        private System.Windows.Forms.Label label12;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxVch6;

        private System.Windows.Forms.Button butCurrentProbesch6OK;

        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMinch6;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinAch6;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinVch6;

        private System.Windows.Forms.Label label13;

        private System.Windows.Forms.Label labCurrentProbesMinAUnitch6;

        private System.Windows.Forms.ComboBox cobBoxCurrentProbesch6;

        private System.Windows.Forms.CheckBox checkBoxCurrentProbesch6;

        private System.Windows.Forms.TabPage tabPage4;

        private System.Windows.Forms.GroupBox groupBox13;

        private System.Windows.Forms.Panel panelCurrentProbesch7;

        private System.Windows.Forms.Panel panelCurrentProbesCustomizech7;

        private System.Windows.Forms.Label labCurrentProbesUnitch7;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesUnitch7;

        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMaxch7;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxAch7;

        private System.Windows.Forms.Label labCurrentProbesMinBUnitch7;

        private System.Windows.Forms.Label label17;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxVch7;

        private System.Windows.Forms.Button butCurrentProbesch7OK;

        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMinch7;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinAch7;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinVch7;

        private System.Windows.Forms.Label label18;

        private System.Windows.Forms.Label labCurrentProbesMinAUnitch7;

        private System.Windows.Forms.ComboBox cobBoxCurrentProbesch7;

        private System.Windows.Forms.CheckBox checkBoxCurrentProbesch7;

        private System.Windows.Forms.GroupBox groupBox16;

        private System.Windows.Forms.Panel panelCurrentProbesch8;

        private System.Windows.Forms.Panel panelCurrentProbesCustomizech8;

        private System.Windows.Forms.Label labCurrentProbesUnitch8;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesUnitch8;

        private System.Windows.Forms.Label labCurrentProbesMinBUnitch8;

        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMaxch8;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxAch8;

        private System.Windows.Forms.Label label24;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxVch8;

        private System.Windows.Forms.Button butCurrentProbesch8OK;

        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMinch8;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinAch8;

        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinVch8;

        private System.Windows.Forms.Label label25;

        private System.Windows.Forms.Label labCurrentProbesMinAUnitch8;

        private System.Windows.Forms.ComboBox cobBoxCurrentProbesch8;

        private System.Windows.Forms.CheckBox checkBoxCurrentProbesch8;
        
        #region Windows Form Designer generated code
        
        /// <summary>
        ///    Required method for Designer support - do not modify
        ///    the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelCurrentProbeschA = new System.Windows.Forms.Panel();
            this.panelCurrentProbesCustomizechA = new System.Windows.Forms.Panel();
            this.labCurrentProbesUnitchA = new System.Windows.Forms.Label();
            this.txtBoxCurrentProbesUnitchA = new System.Windows.Forms.TextBox();
            this.groupBoxCurrentProbesMaxchA = new System.Windows.Forms.GroupBox();
            this.txtBoxCurrentProbesMaxAchA = new System.Windows.Forms.TextBox();
            this.labCurrentProbesMinBUnitchA = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtBoxCurrentProbesMaxVchA = new System.Windows.Forms.TextBox();
            this.butCurrentProbeschAOK = new System.Windows.Forms.Button();
            this.groupBoxCurrentProbesMinchA = new System.Windows.Forms.GroupBox();
            this.txtBoxCurrentProbesMinAchA = new System.Windows.Forms.TextBox();
            this.txtBoxCurrentProbesMinVchA = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.labCurrentProbesMinAUnitchA = new System.Windows.Forms.Label();
            this.cobBoxCurrentProbeschA = new System.Windows.Forms.ComboBox();
            this.checkBoxCurrentProbeschA = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panelCurrentProbeschB = new System.Windows.Forms.Panel();
            this.panelCurrentProbesCustomizechB = new System.Windows.Forms.Panel();
            this.labCurrentProbesUnitchB = new System.Windows.Forms.Label();
            this.txtBoxCurrentProbesUnitchB = new System.Windows.Forms.TextBox();
            this.labCurrentProbesMinBUnitchB = new System.Windows.Forms.Label();
            this.groupBoxCurrentProbesMaxchB = new System.Windows.Forms.GroupBox();
            this.txtBoxCurrentProbesMaxAchB = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtBoxCurrentProbesMaxVchB = new System.Windows.Forms.TextBox();
            this.butCurrentProbeschBOK = new System.Windows.Forms.Button();
            this.groupBoxCurrentProbesMinchB = new System.Windows.Forms.GroupBox();
            this.txtBoxCurrentProbesMinAchB = new System.Windows.Forms.TextBox();
            this.txtBoxCurrentProbesMinVchB = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.labCurrentProbesMinAUnitchB = new System.Windows.Forms.Label();
            this.cobBoxCurrentProbeschB = new System.Windows.Forms.ComboBox();
            this.checkBoxCurrentProbeschB = new System.Windows.Forms.CheckBox();
            this.butPCCacheBrowse = new System.Windows.Forms.Button();
            this.groupBoxPCCache = new System.Windows.Forms.GroupBox();
            this.txtBoxPCCachePath = new System.Windows.Forms.TextBox();
            this.progressBarrw = new System.Windows.Forms.ProgressBar();
            this.groupBoxRecord = new System.Windows.Forms.GroupBox();
            this.txtBoxRecord = new System.Windows.Forms.TextBox();
            this.butRecordBrowse = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.rButCsv = new System.Windows.Forms.RadioButton();
            this.rButTxT = new System.Windows.Forms.RadioButton();
            this.labrw = new System.Windows.Forms.Label();
            this.butOutput = new System.Windows.Forms.Button();
            this.trackBar_SaveFile_Dlg = new System.Windows.Forms.TrackBar();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labJumpOver = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panelCurrentProbeschC = new System.Windows.Forms.Panel();
            this.panelCurrentProbesCustomizechC = new System.Windows.Forms.Panel();
            this.labCurrentProbesUnitchC = new System.Windows.Forms.Label();
            this.txtBoxCurrentProbesUnitchC = new System.Windows.Forms.TextBox();
            this.groupBoxCurrentProbesMaxchC = new System.Windows.Forms.GroupBox();
            this.txtBoxCurrentProbesMaxAchC = new System.Windows.Forms.TextBox();
            this.labCurrentProbesMinBUnitchC = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBoxCurrentProbesMaxVchC = new System.Windows.Forms.TextBox();
            this.butCurrentProbeschCOK = new System.Windows.Forms.Button();
            this.groupBoxCurrentProbesMinchC = new System.Windows.Forms.GroupBox();
            this.txtBoxCurrentProbesMinAchC = new System.Windows.Forms.TextBox();
            this.txtBoxCurrentProbesMinVchC = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.labCurrentProbesMinAUnitchC = new System.Windows.Forms.Label();
            this.cobBoxCurrentProbeschC = new System.Windows.Forms.ComboBox();
            this.checkBoxCurrentProbeschC = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.panelCurrentProbeschD = new System.Windows.Forms.Panel();
            this.panelCurrentProbesCustomizechD = new System.Windows.Forms.Panel();
            this.labCurrentProbesUnitchD = new System.Windows.Forms.Label();
            this.txtBoxCurrentProbesUnitchD = new System.Windows.Forms.TextBox();
            this.labCurrentProbesMinBUnitchD = new System.Windows.Forms.Label();
            this.groupBoxCurrentProbesMaxchD = new System.Windows.Forms.GroupBox();
            this.txtBoxCurrentProbesMaxAchD = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBoxCurrentProbesMaxVchD = new System.Windows.Forms.TextBox();
            this.butCurrentProbeschDOK = new System.Windows.Forms.Button();
            this.groupBoxCurrentProbesMinchD = new System.Windows.Forms.GroupBox();
            this.txtBoxCurrentProbesMinAchD = new System.Windows.Forms.TextBox();
            this.txtBoxCurrentProbesMinVchD = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.labCurrentProbesMinAUnitchD = new System.Windows.Forms.Label();
            this.cobBoxCurrentProbeschD = new System.Windows.Forms.ComboBox();
            this.checkBoxCurrentProbeschD = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.panelCurrentProbesch5 = new System.Windows.Forms.Panel();
            this.panelCurrentProbesCustomizech5 = new System.Windows.Forms.Panel();
            this.labCurrentProbesUnitch5 = new System.Windows.Forms.Label();
            this.txtBoxCurrentProbesUnitch5 = new System.Windows.Forms.TextBox();
            this.groupBoxCurrentProbesMaxch5 = new System.Windows.Forms.GroupBox();
            this.txtBoxCurrentProbesMaxAch5 = new System.Windows.Forms.TextBox();
            this.labCurrentProbesMinBUnitch5 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBoxCurrentProbesMaxVch5 = new System.Windows.Forms.TextBox();
            this.butCurrentProbesch5OK = new System.Windows.Forms.Button();
            this.groupBoxCurrentProbesMinch5 = new System.Windows.Forms.GroupBox();
            this.txtBoxCurrentProbesMinAch5 = new System.Windows.Forms.TextBox();
            this.txtBoxCurrentProbesMinVch5 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.labCurrentProbesMinAUnitch5 = new System.Windows.Forms.Label();
            this.cobBoxCurrentProbesch5 = new System.Windows.Forms.ComboBox();
            this.checkBoxCurrentProbesch5 = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.panelCurrentProbesch6 = new System.Windows.Forms.Panel();
            this.panelCurrentProbesCustomizech6 = new System.Windows.Forms.Panel();
            this.labCurrentProbesUnitch6 = new System.Windows.Forms.Label();
            this.txtBoxCurrentProbesUnitch6 = new System.Windows.Forms.TextBox();
            this.labCurrentProbesMinBUnitch6 = new System.Windows.Forms.Label();
            this.groupBoxCurrentProbesMaxch6 = new System.Windows.Forms.GroupBox();
            this.txtBoxCurrentProbesMaxAch6 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBoxCurrentProbesMaxVch6 = new System.Windows.Forms.TextBox();
            this.butCurrentProbesch6OK = new System.Windows.Forms.Button();
            this.groupBoxCurrentProbesMinch6 = new System.Windows.Forms.GroupBox();
            this.txtBoxCurrentProbesMinAch6 = new System.Windows.Forms.TextBox();
            this.txtBoxCurrentProbesMinVch6 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.labCurrentProbesMinAUnitch6 = new System.Windows.Forms.Label();
            this.cobBoxCurrentProbesch6 = new System.Windows.Forms.ComboBox();
            this.checkBoxCurrentProbesch6 = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.panelCurrentProbesch7 = new System.Windows.Forms.Panel();
            this.panelCurrentProbesCustomizech7 = new System.Windows.Forms.Panel();
            this.labCurrentProbesUnitch7 = new System.Windows.Forms.Label();
            this.txtBoxCurrentProbesUnitch7 = new System.Windows.Forms.TextBox();
            this.groupBoxCurrentProbesMaxch7 = new System.Windows.Forms.GroupBox();
            this.txtBoxCurrentProbesMaxAch7 = new System.Windows.Forms.TextBox();
            this.labCurrentProbesMinBUnitch7 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtBoxCurrentProbesMaxVch7 = new System.Windows.Forms.TextBox();
            this.butCurrentProbesch7OK = new System.Windows.Forms.Button();
            this.groupBoxCurrentProbesMinch7 = new System.Windows.Forms.GroupBox();
            this.txtBoxCurrentProbesMinAch7 = new System.Windows.Forms.TextBox();
            this.txtBoxCurrentProbesMinVch7 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.labCurrentProbesMinAUnitch7 = new System.Windows.Forms.Label();
            this.cobBoxCurrentProbesch7 = new System.Windows.Forms.ComboBox();
            this.checkBoxCurrentProbesch7 = new System.Windows.Forms.CheckBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.panelCurrentProbesch8 = new System.Windows.Forms.Panel();
            this.panelCurrentProbesCustomizech8 = new System.Windows.Forms.Panel();
            this.labCurrentProbesUnitch8 = new System.Windows.Forms.Label();
            this.txtBoxCurrentProbesUnitch8 = new System.Windows.Forms.TextBox();
            this.labCurrentProbesMinBUnitch8 = new System.Windows.Forms.Label();
            this.groupBoxCurrentProbesMaxch8 = new System.Windows.Forms.GroupBox();
            this.txtBoxCurrentProbesMaxAch8 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtBoxCurrentProbesMaxVch8 = new System.Windows.Forms.TextBox();
            this.butCurrentProbesch8OK = new System.Windows.Forms.Button();
            this.groupBoxCurrentProbesMinch8 = new System.Windows.Forms.GroupBox();
            this.txtBoxCurrentProbesMinAch8 = new System.Windows.Forms.TextBox();
            this.txtBoxCurrentProbesMinVch8 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.labCurrentProbesMinAUnitch8 = new System.Windows.Forms.Label();
            this.cobBoxCurrentProbesch8 = new System.Windows.Forms.ComboBox();
            this.checkBoxCurrentProbesch8 = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.panelCurrentProbeschA.SuspendLayout();
            this.panelCurrentProbesCustomizechA.SuspendLayout();
            this.groupBoxCurrentProbesMaxchA.SuspendLayout();
            this.groupBoxCurrentProbesMinchA.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panelCurrentProbeschB.SuspendLayout();
            this.panelCurrentProbesCustomizechB.SuspendLayout();
            this.groupBoxCurrentProbesMaxchB.SuspendLayout();
            this.groupBoxCurrentProbesMinchB.SuspendLayout();
            this.groupBoxPCCache.SuspendLayout();
            this.groupBoxRecord.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_SaveFile_Dlg)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panelCurrentProbeschC.SuspendLayout();
            this.panelCurrentProbesCustomizechC.SuspendLayout();
            this.groupBoxCurrentProbesMaxchC.SuspendLayout();
            this.groupBoxCurrentProbesMinchC.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panelCurrentProbeschD.SuspendLayout();
            this.panelCurrentProbesCustomizechD.SuspendLayout();
            this.groupBoxCurrentProbesMaxchD.SuspendLayout();
            this.groupBoxCurrentProbesMinchD.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panelCurrentProbesch5.SuspendLayout();
            this.panelCurrentProbesCustomizech5.SuspendLayout();
            this.groupBoxCurrentProbesMaxch5.SuspendLayout();
            this.groupBoxCurrentProbesMinch5.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.panelCurrentProbesch6.SuspendLayout();
            this.panelCurrentProbesCustomizech6.SuspendLayout();
            this.groupBoxCurrentProbesMaxch6.SuspendLayout();
            this.groupBoxCurrentProbesMinch6.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.panelCurrentProbesch7.SuspendLayout();
            this.panelCurrentProbesCustomizech7.SuspendLayout();
            this.groupBoxCurrentProbesMaxch7.SuspendLayout();
            this.groupBoxCurrentProbesMinch7.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.panelCurrentProbesch8.SuspendLayout();
            this.panelCurrentProbesCustomizech8.SuspendLayout();
            this.groupBoxCurrentProbesMaxch8.SuspendLayout();
            this.groupBoxCurrentProbesMinch8.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panelCurrentProbeschA);
            this.groupBox1.Controls.Add(this.checkBoxCurrentProbeschA);
            this.groupBox1.Location = new System.Drawing.Point(9, 7);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(410, 175);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "chA";
            // 
            // panelCurrentProbeschA
            // 
            this.panelCurrentProbeschA.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelCurrentProbeschA.Controls.Add(this.panelCurrentProbesCustomizechA);
            this.panelCurrentProbeschA.Controls.Add(this.cobBoxCurrentProbeschA);
            this.panelCurrentProbeschA.Location = new System.Drawing.Point(17, 47);
            this.panelCurrentProbeschA.Name = "panelCurrentProbeschA";
            this.panelCurrentProbeschA.Size = new System.Drawing.Size(381, 117);
            this.panelCurrentProbeschA.TabIndex = 124;
            // 
            // panelCurrentProbesCustomizechA
            // 
            this.panelCurrentProbesCustomizechA.Controls.Add(this.labCurrentProbesUnitchA);
            this.panelCurrentProbesCustomizechA.Controls.Add(this.txtBoxCurrentProbesUnitchA);
            this.panelCurrentProbesCustomizechA.Controls.Add(this.groupBoxCurrentProbesMaxchA);
            this.panelCurrentProbesCustomizechA.Controls.Add(this.butCurrentProbeschAOK);
            this.panelCurrentProbesCustomizechA.Controls.Add(this.groupBoxCurrentProbesMinchA);
            this.panelCurrentProbesCustomizechA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.panelCurrentProbesCustomizechA.Location = new System.Drawing.Point(4, 33);
            this.panelCurrentProbesCustomizechA.Name = "panelCurrentProbesCustomizechA";
            this.panelCurrentProbesCustomizechA.Size = new System.Drawing.Size(375, 79);
            this.panelCurrentProbesCustomizechA.TabIndex = 111;
            // 
            // labCurrentProbesUnitchA
            // 
            this.labCurrentProbesUnitchA.AutoSize = true;
            this.labCurrentProbesUnitchA.Location = new System.Drawing.Point(272, 6);
            this.labCurrentProbesUnitchA.Name = "labCurrentProbesUnitchA";
            this.labCurrentProbesUnitchA.Size = new System.Drawing.Size(29, 13);
            this.labCurrentProbesUnitchA.TabIndex = 128;
            this.labCurrentProbesUnitchA.Text = "Unit:";
            // 
            // txtBoxCurrentProbesUnitchA
            // 
            this.txtBoxCurrentProbesUnitchA.Location = new System.Drawing.Point(311, 3);
            this.txtBoxCurrentProbesUnitchA.MaxLength = 6;
            this.txtBoxCurrentProbesUnitchA.Name = "txtBoxCurrentProbesUnitchA";
            this.txtBoxCurrentProbesUnitchA.Size = new System.Drawing.Size(62, 20);
            this.txtBoxCurrentProbesUnitchA.TabIndex = 127;
            this.txtBoxCurrentProbesUnitchA.Text = "A";
            this.txtBoxCurrentProbesUnitchA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBoxCurrentProbesUnitchA.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBoxCurrentProbesUnitchA_KeyUp);
            this.txtBoxCurrentProbesUnitchA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxCurrentProbesUnit_KeyPress);
            // 
            // groupBoxCurrentProbesMaxchA
            // 
            this.groupBoxCurrentProbesMaxchA.Controls.Add(this.txtBoxCurrentProbesMaxAchA);
            this.groupBoxCurrentProbesMaxchA.Controls.Add(this.labCurrentProbesMinBUnitchA);
            this.groupBoxCurrentProbesMaxchA.Controls.Add(this.label22);
            this.groupBoxCurrentProbesMaxchA.Controls.Add(this.txtBoxCurrentProbesMaxVchA);
            this.groupBoxCurrentProbesMaxchA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCurrentProbesMaxchA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCurrentProbesMaxchA.Location = new System.Drawing.Point(140, 2);
            this.groupBoxCurrentProbesMaxchA.Name = "groupBoxCurrentProbesMaxchA";
            this.groupBoxCurrentProbesMaxchA.Size = new System.Drawing.Size(129, 73);
            this.groupBoxCurrentProbesMaxchA.TabIndex = 135;
            this.groupBoxCurrentProbesMaxchA.TabStop = false;
            this.groupBoxCurrentProbesMaxchA.Text = "Max";
            // 
            // txtBoxCurrentProbesMaxAchA
            // 
            this.txtBoxCurrentProbesMaxAchA.Location = new System.Drawing.Point(6, 44);
            this.txtBoxCurrentProbesMaxAchA.MaxLength = 7;
            this.txtBoxCurrentProbesMaxAchA.Name = "txtBoxCurrentProbesMaxAchA";
            this.txtBoxCurrentProbesMaxAchA.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMaxAchA.TabIndex = 126;
            this.txtBoxCurrentProbesMaxAchA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // labCurrentProbesMinBUnitchA
            // 
            this.labCurrentProbesMinBUnitchA.Location = new System.Drawing.Point(89, 44);
            this.labCurrentProbesMinBUnitchA.Name = "labCurrentProbesMinBUnitchA";
            this.labCurrentProbesMinBUnitchA.Size = new System.Drawing.Size(33, 25);
            this.labCurrentProbesMinBUnitchA.TabIndex = 127;
            this.labCurrentProbesMinBUnitchA.Text = "A";
            this.labCurrentProbesMinBUnitchA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(89, 23);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(14, 15);
            this.label22.TabIndex = 131;
            this.label22.Text = "V";
            // 
            // txtBoxCurrentProbesMaxVchA
            // 
            this.txtBoxCurrentProbesMaxVchA.Location = new System.Drawing.Point(6, 20);
            this.txtBoxCurrentProbesMaxVchA.MaxLength = 7;
            this.txtBoxCurrentProbesMaxVchA.Name = "txtBoxCurrentProbesMaxVchA";
            this.txtBoxCurrentProbesMaxVchA.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMaxVchA.TabIndex = 130;
            this.txtBoxCurrentProbesMaxVchA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // butCurrentProbeschAOK
            // 
            this.butCurrentProbeschAOK.BackColor = System.Drawing.Color.Aqua;
            this.butCurrentProbeschAOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butCurrentProbeschAOK.Location = new System.Drawing.Point(311, 42);
            this.butCurrentProbeschAOK.Name = "butCurrentProbeschAOK";
            this.butCurrentProbeschAOK.Size = new System.Drawing.Size(62, 29);
            this.butCurrentProbeschAOK.TabIndex = 132;
            this.butCurrentProbeschAOK.Text = "OK";
            this.butCurrentProbeschAOK.UseVisualStyleBackColor = false;
            this.butCurrentProbeschAOK.Click += new System.EventHandler(this.butCurrentProbeschAOK_Click);
            // 
            // groupBoxCurrentProbesMinchA
            // 
            this.groupBoxCurrentProbesMinchA.Controls.Add(this.txtBoxCurrentProbesMinAchA);
            this.groupBoxCurrentProbesMinchA.Controls.Add(this.txtBoxCurrentProbesMinVchA);
            this.groupBoxCurrentProbesMinchA.Controls.Add(this.label23);
            this.groupBoxCurrentProbesMinchA.Controls.Add(this.labCurrentProbesMinAUnitchA);
            this.groupBoxCurrentProbesMinchA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCurrentProbesMinchA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCurrentProbesMinchA.Location = new System.Drawing.Point(4, 2);
            this.groupBoxCurrentProbesMinchA.Name = "groupBoxCurrentProbesMinchA";
            this.groupBoxCurrentProbesMinchA.Size = new System.Drawing.Size(129, 73);
            this.groupBoxCurrentProbesMinchA.TabIndex = 134;
            this.groupBoxCurrentProbesMinchA.TabStop = false;
            this.groupBoxCurrentProbesMinchA.Text = "Min";
            // 
            // txtBoxCurrentProbesMinAchA
            // 
            this.txtBoxCurrentProbesMinAchA.Location = new System.Drawing.Point(6, 44);
            this.txtBoxCurrentProbesMinAchA.MaxLength = 7;
            this.txtBoxCurrentProbesMinAchA.Name = "txtBoxCurrentProbesMinAchA";
            this.txtBoxCurrentProbesMinAchA.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMinAchA.TabIndex = 123;
            this.txtBoxCurrentProbesMinAchA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // txtBoxCurrentProbesMinVchA
            // 
            this.txtBoxCurrentProbesMinVchA.Location = new System.Drawing.Point(6, 20);
            this.txtBoxCurrentProbesMinVchA.MaxLength = 7;
            this.txtBoxCurrentProbesMinVchA.Name = "txtBoxCurrentProbesMinVchA";
            this.txtBoxCurrentProbesMinVchA.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMinVchA.TabIndex = 128;
            this.txtBoxCurrentProbesMinVchA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(89, 23);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(14, 15);
            this.label23.TabIndex = 129;
            this.label23.Text = "V";
            // 
            // labCurrentProbesMinAUnitchA
            // 
            this.labCurrentProbesMinAUnitchA.Location = new System.Drawing.Point(89, 45);
            this.labCurrentProbesMinAUnitchA.Name = "labCurrentProbesMinAUnitchA";
            this.labCurrentProbesMinAUnitchA.Size = new System.Drawing.Size(38, 21);
            this.labCurrentProbesMinAUnitchA.TabIndex = 124;
            this.labCurrentProbesMinAUnitchA.Text = "A";
            this.labCurrentProbesMinAUnitchA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cobBoxCurrentProbeschA
            // 
            this.cobBoxCurrentProbeschA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobBoxCurrentProbeschA.BackColor = System.Drawing.Color.White;
            this.cobBoxCurrentProbeschA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobBoxCurrentProbeschA.Font = new System.Drawing.Font("Arial", 9F);
            this.cobBoxCurrentProbeschA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cobBoxCurrentProbeschA.FormattingEnabled = true;
            this.cobBoxCurrentProbeschA.Items.AddRange(new object[] {
                "customize",
                "LANLAFEN-AC05A",
                "LANLAFEN-AC20A",
                "LANLAFEN-AC30A",
                "LANLAFEN-AC50A",
                "LANLAFEN-AC100A",
                "CC-65 1mV/10mA",
                "CC-65 1mV/100mA",
                "CC-650 1mV/100mA",
                "CC-650 1mV/1A"});
            this.cobBoxCurrentProbeschA.Location = new System.Drawing.Point(140, 4);
            this.cobBoxCurrentProbeschA.Name = "cobBoxCurrentProbeschA";
            this.cobBoxCurrentProbeschA.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cobBoxCurrentProbeschA.Size = new System.Drawing.Size(239, 23);
            this.cobBoxCurrentProbeschA.TabIndex = 121;
            this.cobBoxCurrentProbeschA.TabStop = false;
            this.cobBoxCurrentProbeschA.SelectedIndexChanged += new System.EventHandler(this.cobBoxCurrentProbeschA_SelectedIndexChanged);
            // 
            // checkBoxCurrentProbeschA
            // 
            this.checkBoxCurrentProbeschA.AutoSize = true;
            this.checkBoxCurrentProbeschA.Location = new System.Drawing.Point(17, 21);
            this.checkBoxCurrentProbeschA.Name = "checkBoxCurrentProbeschA";
            this.checkBoxCurrentProbeschA.Size = new System.Drawing.Size(110, 19);
            this.checkBoxCurrentProbeschA.TabIndex = 123;
            this.checkBoxCurrentProbeschA.Text = "Current Probes";
            this.checkBoxCurrentProbeschA.UseVisualStyleBackColor = true;
            this.checkBoxCurrentProbeschA.CheckedChanged += new System.EventHandler(this.checkBoxCurrentProbeschA_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panelCurrentProbeschB);
            this.groupBox2.Controls.Add(this.checkBoxCurrentProbeschB);
            this.groupBox2.Location = new System.Drawing.Point(9, 188);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(410, 175);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "chB";
            // 
            // panelCurrentProbeschB
            // 
            this.panelCurrentProbeschB.BackColor = System.Drawing.Color.NavajoWhite;
            this.panelCurrentProbeschB.Controls.Add(this.panelCurrentProbesCustomizechB);
            this.panelCurrentProbeschB.Controls.Add(this.cobBoxCurrentProbeschB);
            this.panelCurrentProbeschB.Location = new System.Drawing.Point(17, 50);
            this.panelCurrentProbeschB.Name = "panelCurrentProbeschB";
            this.panelCurrentProbeschB.Size = new System.Drawing.Size(380, 113);
            this.panelCurrentProbeschB.TabIndex = 125;
            // 
            // panelCurrentProbesCustomizechB
            // 
            this.panelCurrentProbesCustomizechB.Controls.Add(this.labCurrentProbesUnitchB);
            this.panelCurrentProbesCustomizechB.Controls.Add(this.txtBoxCurrentProbesUnitchB);
            this.panelCurrentProbesCustomizechB.Controls.Add(this.labCurrentProbesMinBUnitchB);
            this.panelCurrentProbesCustomizechB.Controls.Add(this.groupBoxCurrentProbesMaxchB);
            this.panelCurrentProbesCustomizechB.Controls.Add(this.butCurrentProbeschBOK);
            this.panelCurrentProbesCustomizechB.Controls.Add(this.groupBoxCurrentProbesMinchB);
            this.panelCurrentProbesCustomizechB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.panelCurrentProbesCustomizechB.Location = new System.Drawing.Point(4, 32);
            this.panelCurrentProbesCustomizechB.Name = "panelCurrentProbesCustomizechB";
            this.panelCurrentProbesCustomizechB.Size = new System.Drawing.Size(373, 81);
            this.panelCurrentProbesCustomizechB.TabIndex = 111;
            // 
            // labCurrentProbesUnitchB
            // 
            this.labCurrentProbesUnitchB.AutoSize = true;
            this.labCurrentProbesUnitchB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labCurrentProbesUnitchB.Location = new System.Drawing.Point(272, 6);
            this.labCurrentProbesUnitchB.Name = "labCurrentProbesUnitchB";
            this.labCurrentProbesUnitchB.Size = new System.Drawing.Size(29, 13);
            this.labCurrentProbesUnitchB.TabIndex = 128;
            this.labCurrentProbesUnitchB.Text = "Unit:";
            // 
            // txtBoxCurrentProbesUnitchB
            // 
            this.txtBoxCurrentProbesUnitchB.Location = new System.Drawing.Point(311, 3);
            this.txtBoxCurrentProbesUnitchB.MaxLength = 6;
            this.txtBoxCurrentProbesUnitchB.Name = "txtBoxCurrentProbesUnitchB";
            this.txtBoxCurrentProbesUnitchB.Size = new System.Drawing.Size(62, 20);
            this.txtBoxCurrentProbesUnitchB.TabIndex = 127;
            this.txtBoxCurrentProbesUnitchB.Text = "A";
            this.txtBoxCurrentProbesUnitchB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBoxCurrentProbesUnitchB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBoxCurrentProbesUnitchB_KeyUp);
            this.txtBoxCurrentProbesUnitchB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxCurrentProbesUnit_KeyPress);
            // 
            // labCurrentProbesMinBUnitchB
            // 
            this.labCurrentProbesMinBUnitchB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCurrentProbesMinBUnitchB.Location = new System.Drawing.Point(229, 50);
            this.labCurrentProbesMinBUnitchB.Name = "labCurrentProbesMinBUnitchB";
            this.labCurrentProbesMinBUnitchB.Size = new System.Drawing.Size(37, 22);
            this.labCurrentProbesMinBUnitchB.TabIndex = 127;
            this.labCurrentProbesMinBUnitchB.Text = "A";
            this.labCurrentProbesMinBUnitchB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxCurrentProbesMaxchB
            // 
            this.groupBoxCurrentProbesMaxchB.Controls.Add(this.txtBoxCurrentProbesMaxAchB);
            this.groupBoxCurrentProbesMaxchB.Controls.Add(this.label28);
            this.groupBoxCurrentProbesMaxchB.Controls.Add(this.txtBoxCurrentProbesMaxVchB);
            this.groupBoxCurrentProbesMaxchB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCurrentProbesMaxchB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCurrentProbesMaxchB.Location = new System.Drawing.Point(140, 3);
            this.groupBoxCurrentProbesMaxchB.Name = "groupBoxCurrentProbesMaxchB";
            this.groupBoxCurrentProbesMaxchB.Size = new System.Drawing.Size(129, 73);
            this.groupBoxCurrentProbesMaxchB.TabIndex = 135;
            this.groupBoxCurrentProbesMaxchB.TabStop = false;
            this.groupBoxCurrentProbesMaxchB.Text = "Max";
            // 
            // txtBoxCurrentProbesMaxAchB
            // 
            this.txtBoxCurrentProbesMaxAchB.Location = new System.Drawing.Point(6, 44);
            this.txtBoxCurrentProbesMaxAchB.MaxLength = 7;
            this.txtBoxCurrentProbesMaxAchB.Name = "txtBoxCurrentProbesMaxAchB";
            this.txtBoxCurrentProbesMaxAchB.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMaxAchB.TabIndex = 126;
            this.txtBoxCurrentProbesMaxAchB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(89, 23);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(14, 15);
            this.label28.TabIndex = 131;
            this.label28.Text = "V";
            // 
            // txtBoxCurrentProbesMaxVchB
            // 
            this.txtBoxCurrentProbesMaxVchB.Location = new System.Drawing.Point(6, 20);
            this.txtBoxCurrentProbesMaxVchB.MaxLength = 7;
            this.txtBoxCurrentProbesMaxVchB.Name = "txtBoxCurrentProbesMaxVchB";
            this.txtBoxCurrentProbesMaxVchB.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMaxVchB.TabIndex = 130;
            this.txtBoxCurrentProbesMaxVchB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // butCurrentProbeschBOK
            // 
            this.butCurrentProbeschBOK.BackColor = System.Drawing.Color.SandyBrown;
            this.butCurrentProbeschBOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butCurrentProbeschBOK.Location = new System.Drawing.Point(311, 43);
            this.butCurrentProbeschBOK.Name = "butCurrentProbeschBOK";
            this.butCurrentProbeschBOK.Size = new System.Drawing.Size(62, 29);
            this.butCurrentProbeschBOK.TabIndex = 132;
            this.butCurrentProbeschBOK.Text = "OK";
            this.butCurrentProbeschBOK.UseVisualStyleBackColor = false;
            this.butCurrentProbeschBOK.Click += new System.EventHandler(this.butCurrentProbeschBOK_Click);
            // 
            // groupBoxCurrentProbesMinchB
            // 
            this.groupBoxCurrentProbesMinchB.Controls.Add(this.txtBoxCurrentProbesMinAchB);
            this.groupBoxCurrentProbesMinchB.Controls.Add(this.txtBoxCurrentProbesMinVchB);
            this.groupBoxCurrentProbesMinchB.Controls.Add(this.label33);
            this.groupBoxCurrentProbesMinchB.Controls.Add(this.labCurrentProbesMinAUnitchB);
            this.groupBoxCurrentProbesMinchB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCurrentProbesMinchB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCurrentProbesMinchB.Location = new System.Drawing.Point(4, 3);
            this.groupBoxCurrentProbesMinchB.Name = "groupBoxCurrentProbesMinchB";
            this.groupBoxCurrentProbesMinchB.Size = new System.Drawing.Size(129, 73);
            this.groupBoxCurrentProbesMinchB.TabIndex = 134;
            this.groupBoxCurrentProbesMinchB.TabStop = false;
            this.groupBoxCurrentProbesMinchB.Text = "Min";
            // 
            // txtBoxCurrentProbesMinAchB
            // 
            this.txtBoxCurrentProbesMinAchB.Location = new System.Drawing.Point(6, 44);
            this.txtBoxCurrentProbesMinAchB.MaxLength = 7;
            this.txtBoxCurrentProbesMinAchB.Name = "txtBoxCurrentProbesMinAchB";
            this.txtBoxCurrentProbesMinAchB.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMinAchB.TabIndex = 123;
            this.txtBoxCurrentProbesMinAchB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // txtBoxCurrentProbesMinVchB
            // 
            this.txtBoxCurrentProbesMinVchB.Location = new System.Drawing.Point(6, 20);
            this.txtBoxCurrentProbesMinVchB.MaxLength = 7;
            this.txtBoxCurrentProbesMinVchB.Name = "txtBoxCurrentProbesMinVchB";
            this.txtBoxCurrentProbesMinVchB.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMinVchB.TabIndex = 128;
            this.txtBoxCurrentProbesMinVchB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(89, 24);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(14, 15);
            this.label33.TabIndex = 129;
            this.label33.Text = "V";
            // 
            // labCurrentProbesMinAUnitchB
            // 
            this.labCurrentProbesMinAUnitchB.Location = new System.Drawing.Point(89, 47);
            this.labCurrentProbesMinAUnitchB.Name = "labCurrentProbesMinAUnitchB";
            this.labCurrentProbesMinAUnitchB.Size = new System.Drawing.Size(38, 21);
            this.labCurrentProbesMinAUnitchB.TabIndex = 124;
            this.labCurrentProbesMinAUnitchB.Text = "A";
            this.labCurrentProbesMinAUnitchB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cobBoxCurrentProbeschB
            // 
            this.cobBoxCurrentProbeschB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobBoxCurrentProbeschB.BackColor = System.Drawing.Color.White;
            this.cobBoxCurrentProbeschB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobBoxCurrentProbeschB.Font = new System.Drawing.Font("Arial", 9F);
            this.cobBoxCurrentProbeschB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cobBoxCurrentProbeschB.FormattingEnabled = true;
            this.cobBoxCurrentProbeschB.Items.AddRange(new object[] {
                "customize",
                "LANLAFEN-C05A",
                "LANLAFEN-C20A",
                "LANLAFEN-C30A",
                "LANLAFEN-U01/250mV",
                "LANLAFEN-AC05A",
                "LANLAFEN-AC20A",
                "LANLAFEN-AC30A",
                "LANLAFEN-AC50A",
                "LANLAFEN-AC100A",
                "CC-65 1mV/10mA",
                "CC-65 1mV/100mA",
                "CC-650 1mV/100mA",
                "CC-650 1mV/1A"});
            this.cobBoxCurrentProbeschB.Location = new System.Drawing.Point(140, 3);
            this.cobBoxCurrentProbeschB.Name = "cobBoxCurrentProbeschB";
            this.cobBoxCurrentProbeschB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cobBoxCurrentProbeschB.Size = new System.Drawing.Size(237, 23);
            this.cobBoxCurrentProbeschB.TabIndex = 121;
            this.cobBoxCurrentProbeschB.TabStop = false;
            this.cobBoxCurrentProbeschB.SelectedIndexChanged += new System.EventHandler(this.cobBoxCurrentProbeschB_SelectedIndexChanged);
            // 
            // checkBoxCurrentProbeschB
            // 
            this.checkBoxCurrentProbeschB.AutoSize = true;
            this.checkBoxCurrentProbeschB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxCurrentProbeschB.Location = new System.Drawing.Point(17, 24);
            this.checkBoxCurrentProbeschB.Name = "checkBoxCurrentProbeschB";
            this.checkBoxCurrentProbeschB.Size = new System.Drawing.Size(110, 19);
            this.checkBoxCurrentProbeschB.TabIndex = 124;
            this.checkBoxCurrentProbeschB.Text = "Current Probes";
            this.checkBoxCurrentProbeschB.UseVisualStyleBackColor = true;
            this.checkBoxCurrentProbeschB.CheckedChanged += new System.EventHandler(this.checkBoxCurrentProbeschB_CheckedChanged);
            // 
            // butPCCacheBrowse
            // 
            this.butPCCacheBrowse.Location = new System.Drawing.Point(320, 19);
            this.butPCCacheBrowse.Name = "butPCCacheBrowse";
            this.butPCCacheBrowse.Size = new System.Drawing.Size(89, 30);
            this.butPCCacheBrowse.TabIndex = 2;
            this.butPCCacheBrowse.Text = "Browse";
            this.butPCCacheBrowse.UseVisualStyleBackColor = true;
            this.butPCCacheBrowse.Click += new System.EventHandler(this.butPCCacheBrowse_Click);
            // 
            // groupBoxPCCache
            // 
            this.groupBoxPCCache.Controls.Add(this.txtBoxPCCachePath);
            this.groupBoxPCCache.Controls.Add(this.butPCCacheBrowse);
            this.groupBoxPCCache.Location = new System.Drawing.Point(465, 9);
            this.groupBoxPCCache.Name = "groupBoxPCCache";
            this.groupBoxPCCache.Size = new System.Drawing.Size(417, 95);
            this.groupBoxPCCache.TabIndex = 3;
            this.groupBoxPCCache.TabStop = false;
            this.groupBoxPCCache.Text = "PC Cache";
            // 
            // txtBoxPCCachePath
            // 
            this.txtBoxPCCachePath.Location = new System.Drawing.Point(12, 17);
            this.txtBoxPCCachePath.Multiline = true;
            this.txtBoxPCCachePath.Name = "txtBoxPCCachePath";
            this.txtBoxPCCachePath.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBoxPCCachePath.Size = new System.Drawing.Size(302, 67);
            this.txtBoxPCCachePath.TabIndex = 3;
            // 
            // progressBarrw
            // 
            this.progressBarrw.Location = new System.Drawing.Point(0, 413);
            this.progressBarrw.Name = "progressBarrw";
            this.progressBarrw.Size = new System.Drawing.Size(890, 20);
            this.progressBarrw.Step = 1;
            this.progressBarrw.TabIndex = 4;
            this.progressBarrw.Value = 23;
            // 
            // groupBoxRecord
            // 
            this.groupBoxRecord.Controls.Add(this.txtBoxRecord);
            this.groupBoxRecord.Controls.Add(this.butRecordBrowse);
            this.groupBoxRecord.Enabled = false;
            this.groupBoxRecord.Location = new System.Drawing.Point(465, 109);
            this.groupBoxRecord.Name = "groupBoxRecord";
            this.groupBoxRecord.Size = new System.Drawing.Size(417, 95);
            this.groupBoxRecord.TabIndex = 5;
            this.groupBoxRecord.TabStop = false;
            this.groupBoxRecord.Text = "Record";
            // 
            // txtBoxRecord
            // 
            this.txtBoxRecord.Location = new System.Drawing.Point(12, 17);
            this.txtBoxRecord.Multiline = true;
            this.txtBoxRecord.Name = "txtBoxRecord";
            this.txtBoxRecord.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBoxRecord.Size = new System.Drawing.Size(302, 67);
            this.txtBoxRecord.TabIndex = 3;
            // 
            // butRecordBrowse
            // 
            this.butRecordBrowse.Location = new System.Drawing.Point(320, 19);
            this.butRecordBrowse.Name = "butRecordBrowse";
            this.butRecordBrowse.Size = new System.Drawing.Size(89, 30);
            this.butRecordBrowse.TabIndex = 2;
            this.butRecordBrowse.Text = "Browse";
            this.butRecordBrowse.UseVisualStyleBackColor = true;
            this.butRecordBrowse.Click += new System.EventHandler(this.butRecordBrowse_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.BackgroundImage = global::DataOutput.Properties.Resources.fileType;
            this.groupBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.groupBox3.Controls.Add(this.radioButton3);
            this.groupBox3.Controls.Add(this.rButCsv);
            this.groupBox3.Controls.Add(this.rButTxT);
            this.groupBox3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(-19, 21);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.groupBox3.Size = new System.Drawing.Size(428, 82);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.BackColor = System.Drawing.Color.Transparent;
            this.radioButton3.Location = new System.Drawing.Point(472, 33);
            this.radioButton3.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(95, 19);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "radioButton3";
            this.radioButton3.UseVisualStyleBackColor = false;
            // 
            // rButCsv
            // 
            this.rButCsv.AutoSize = true;
            this.rButCsv.BackColor = System.Drawing.Color.Transparent;
            this.rButCsv.Location = new System.Drawing.Point(282, 33);
            this.rButCsv.Margin = new System.Windows.Forms.Padding(2);
            this.rButCsv.Name = "rButCsv";
            this.rButCsv.Size = new System.Drawing.Size(14, 13);
            this.rButCsv.TabIndex = 1;
            this.rButCsv.UseVisualStyleBackColor = false;
            this.rButCsv.CheckedChanged += new System.EventHandler(this.rButCsv_CheckedChanged);
            // 
            // rButTxT
            // 
            this.rButTxT.AutoSize = true;
            this.rButTxT.BackColor = System.Drawing.Color.Transparent;
            this.rButTxT.Checked = true;
            this.rButTxT.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rButTxT.Location = new System.Drawing.Point(92, 33);
            this.rButTxT.Margin = new System.Windows.Forms.Padding(2);
            this.rButTxT.Name = "rButTxT";
            this.rButTxT.Size = new System.Drawing.Size(14, 13);
            this.rButTxT.TabIndex = 0;
            this.rButTxT.TabStop = true;
            this.rButTxT.UseVisualStyleBackColor = false;
            this.rButTxT.CheckedChanged += new System.EventHandler(this.rButTxT_CheckedChanged);
            // 
            // labrw
            // 
            this.labrw.BackColor = System.Drawing.Color.Transparent;
            this.labrw.Location = new System.Drawing.Point(791, 382);
            this.labrw.Name = "labrw";
            this.labrw.Size = new System.Drawing.Size(99, 27);
            this.labrw.TabIndex = 11;
            this.labrw.Text = "0%";
            this.labrw.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butOutput
            // 
            this.butOutput.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.butOutput.Location = new System.Drawing.Point(465, 362);
            this.butOutput.Name = "butOutput";
            this.butOutput.Size = new System.Drawing.Size(120, 45);
            this.butOutput.TabIndex = 12;
            this.butOutput.Text = "Output";
            this.butOutput.UseVisualStyleBackColor = false;
            this.butOutput.Click += new System.EventHandler(this.butOutput_Click);
            // 
            // trackBar_SaveFile_Dlg
            // 
            this.trackBar_SaveFile_Dlg.AutoSize = false;
            this.trackBar_SaveFile_Dlg.LargeChange = 1;
            this.trackBar_SaveFile_Dlg.Location = new System.Drawing.Point(3, 105);
            this.trackBar_SaveFile_Dlg.Margin = new System.Windows.Forms.Padding(2);
            this.trackBar_SaveFile_Dlg.Maximum = 1000;
            this.trackBar_SaveFile_Dlg.Minimum = 1;
            this.trackBar_SaveFile_Dlg.Name = "trackBar_SaveFile_Dlg";
            this.trackBar_SaveFile_Dlg.Size = new System.Drawing.Size(337, 27);
            this.trackBar_SaveFile_Dlg.TabIndex = 13;
            this.trackBar_SaveFile_Dlg.Value = 1;
            this.trackBar_SaveFile_Dlg.Scroll += new System.EventHandler(this.trackBar_SaveFile_Dlg_Scroll);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labJumpOver);
            this.groupBox4.Controls.Add(this.trackBar_SaveFile_Dlg);
            this.groupBox4.Controls.Add(this.groupBox3);
            this.groupBox4.Location = new System.Drawing.Point(465, 219);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(417, 160);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.TabStop = false;
            // 
            // labJumpOver
            // 
            this.labJumpOver.Location = new System.Drawing.Point(349, 105);
            this.labJumpOver.Name = "labJumpOver";
            this.labJumpOver.Size = new System.Drawing.Size(60, 27);
            this.labJumpOver.TabIndex = 14;
            this.labJumpOver.Text = "1";
            this.labJumpOver.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(12, 9);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(437, 398);
            this.tabControl1.TabIndex = 14;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(429, 370);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "OSC 1";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(429, 370);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "OSC 2";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.panelCurrentProbeschC);
            this.groupBox5.Controls.Add(this.checkBoxCurrentProbeschC);
            this.groupBox5.Location = new System.Drawing.Point(9, 7);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox5.Size = new System.Drawing.Size(410, 175);
            this.groupBox5.TabIndex = 15;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "chC";
            // 
            // panelCurrentProbeschC
            // 
            this.panelCurrentProbeschC.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelCurrentProbeschC.Controls.Add(this.panelCurrentProbesCustomizechC);
            this.panelCurrentProbeschC.Controls.Add(this.cobBoxCurrentProbeschC);
            this.panelCurrentProbeschC.Location = new System.Drawing.Point(17, 47);
            this.panelCurrentProbeschC.Name = "panelCurrentProbeschC";
            this.panelCurrentProbeschC.Size = new System.Drawing.Size(381, 117);
            this.panelCurrentProbeschC.TabIndex = 124;
            // 
            // panelCurrentProbesCustomizechC
            // 
            this.panelCurrentProbesCustomizechC.Controls.Add(this.labCurrentProbesUnitchC);
            this.panelCurrentProbesCustomizechC.Controls.Add(this.txtBoxCurrentProbesUnitchC);
            this.panelCurrentProbesCustomizechC.Controls.Add(this.groupBoxCurrentProbesMaxchC);
            this.panelCurrentProbesCustomizechC.Controls.Add(this.butCurrentProbeschCOK);
            this.panelCurrentProbesCustomizechC.Controls.Add(this.groupBoxCurrentProbesMinchC);
            this.panelCurrentProbesCustomizechC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.panelCurrentProbesCustomizechC.Location = new System.Drawing.Point(4, 33);
            this.panelCurrentProbesCustomizechC.Name = "panelCurrentProbesCustomizechC";
            this.panelCurrentProbesCustomizechC.Size = new System.Drawing.Size(375, 79);
            this.panelCurrentProbesCustomizechC.TabIndex = 111;
            // 
            // labCurrentProbesUnitchC
            // 
            this.labCurrentProbesUnitchC.AutoSize = true;
            this.labCurrentProbesUnitchC.Location = new System.Drawing.Point(272, 6);
            this.labCurrentProbesUnitchC.Name = "labCurrentProbesUnitchC";
            this.labCurrentProbesUnitchC.Size = new System.Drawing.Size(29, 13);
            this.labCurrentProbesUnitchC.TabIndex = 128;
            this.labCurrentProbesUnitchC.Text = "Unit:";
            // 
            // txtBoxCurrentProbesUnitchC
            // 
            this.txtBoxCurrentProbesUnitchC.Location = new System.Drawing.Point(311, 3);
            this.txtBoxCurrentProbesUnitchC.MaxLength = 6;
            this.txtBoxCurrentProbesUnitchC.Name = "txtBoxCurrentProbesUnitchC";
            this.txtBoxCurrentProbesUnitchC.Size = new System.Drawing.Size(62, 20);
            this.txtBoxCurrentProbesUnitchC.TabIndex = 127;
            this.txtBoxCurrentProbesUnitchC.Text = "A";
            this.txtBoxCurrentProbesUnitchC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBoxCurrentProbesUnitchC.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBoxCurrentProbesUnitchC_KeyUp);
            this.txtBoxCurrentProbesUnitchC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxCurrentProbesUnit_KeyPress);
            // 
            // groupBoxCurrentProbesMaxchC
            // 
            this.groupBoxCurrentProbesMaxchC.Controls.Add(this.txtBoxCurrentProbesMaxAchC);
            this.groupBoxCurrentProbesMaxchC.Controls.Add(this.labCurrentProbesMinBUnitchC);
            this.groupBoxCurrentProbesMaxchC.Controls.Add(this.label3);
            this.groupBoxCurrentProbesMaxchC.Controls.Add(this.txtBoxCurrentProbesMaxVchC);
            this.groupBoxCurrentProbesMaxchC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCurrentProbesMaxchC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCurrentProbesMaxchC.Location = new System.Drawing.Point(140, 2);
            this.groupBoxCurrentProbesMaxchC.Name = "groupBoxCurrentProbesMaxchC";
            this.groupBoxCurrentProbesMaxchC.Size = new System.Drawing.Size(129, 73);
            this.groupBoxCurrentProbesMaxchC.TabIndex = 135;
            this.groupBoxCurrentProbesMaxchC.TabStop = false;
            this.groupBoxCurrentProbesMaxchC.Text = "Max";
            // 
            // txtBoxCurrentProbesMaxAchC
            // 
            this.txtBoxCurrentProbesMaxAchC.Location = new System.Drawing.Point(6, 44);
            this.txtBoxCurrentProbesMaxAchC.MaxLength = 7;
            this.txtBoxCurrentProbesMaxAchC.Name = "txtBoxCurrentProbesMaxAchC";
            this.txtBoxCurrentProbesMaxAchC.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMaxAchC.TabIndex = 126;
            this.txtBoxCurrentProbesMaxAchC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // labCurrentProbesMinBUnitchC
            // 
            this.labCurrentProbesMinBUnitchC.Location = new System.Drawing.Point(89, 44);
            this.labCurrentProbesMinBUnitchC.Name = "labCurrentProbesMinBUnitchC";
            this.labCurrentProbesMinBUnitchC.Size = new System.Drawing.Size(33, 25);
            this.labCurrentProbesMinBUnitchC.TabIndex = 127;
            this.labCurrentProbesMinBUnitchC.Text = "A";
            this.labCurrentProbesMinBUnitchC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(89, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 15);
            this.label3.TabIndex = 131;
            this.label3.Text = "V";
            // 
            // txtBoxCurrentProbesMaxVchC
            // 
            this.txtBoxCurrentProbesMaxVchC.Location = new System.Drawing.Point(6, 20);
            this.txtBoxCurrentProbesMaxVchC.MaxLength = 7;
            this.txtBoxCurrentProbesMaxVchC.Name = "txtBoxCurrentProbesMaxVchC";
            this.txtBoxCurrentProbesMaxVchC.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMaxVchC.TabIndex = 130;
            this.txtBoxCurrentProbesMaxVchC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // butCurrentProbeschCOK
            // 
            this.butCurrentProbeschCOK.BackColor = System.Drawing.Color.Aqua;
            this.butCurrentProbeschCOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butCurrentProbeschCOK.Location = new System.Drawing.Point(311, 42);
            this.butCurrentProbeschCOK.Name = "butCurrentProbeschCOK";
            this.butCurrentProbeschCOK.Size = new System.Drawing.Size(62, 29);
            this.butCurrentProbeschCOK.TabIndex = 132;
            this.butCurrentProbeschCOK.Text = "OK";
            this.butCurrentProbeschCOK.UseVisualStyleBackColor = false;
            this.butCurrentProbeschCOK.Click += new System.EventHandler(this.butCurrentProbeschCOK_Click);
            // 
            // groupBoxCurrentProbesMinchC
            // 
            this.groupBoxCurrentProbesMinchC.Controls.Add(this.txtBoxCurrentProbesMinAchC);
            this.groupBoxCurrentProbesMinchC.Controls.Add(this.txtBoxCurrentProbesMinVchC);
            this.groupBoxCurrentProbesMinchC.Controls.Add(this.label4);
            this.groupBoxCurrentProbesMinchC.Controls.Add(this.labCurrentProbesMinAUnitchC);
            this.groupBoxCurrentProbesMinchC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCurrentProbesMinchC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCurrentProbesMinchC.Location = new System.Drawing.Point(4, 2);
            this.groupBoxCurrentProbesMinchC.Name = "groupBoxCurrentProbesMinchC";
            this.groupBoxCurrentProbesMinchC.Size = new System.Drawing.Size(129, 73);
            this.groupBoxCurrentProbesMinchC.TabIndex = 134;
            this.groupBoxCurrentProbesMinchC.TabStop = false;
            this.groupBoxCurrentProbesMinchC.Text = "Min";
            // 
            // txtBoxCurrentProbesMinAchC
            // 
            this.txtBoxCurrentProbesMinAchC.Location = new System.Drawing.Point(6, 44);
            this.txtBoxCurrentProbesMinAchC.MaxLength = 7;
            this.txtBoxCurrentProbesMinAchC.Name = "txtBoxCurrentProbesMinAchC";
            this.txtBoxCurrentProbesMinAchC.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMinAchC.TabIndex = 123;
            this.txtBoxCurrentProbesMinAchC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // txtBoxCurrentProbesMinVchC
            // 
            this.txtBoxCurrentProbesMinVchC.Location = new System.Drawing.Point(6, 20);
            this.txtBoxCurrentProbesMinVchC.MaxLength = 7;
            this.txtBoxCurrentProbesMinVchC.Name = "txtBoxCurrentProbesMinVchC";
            this.txtBoxCurrentProbesMinVchC.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMinVchC.TabIndex = 128;
            this.txtBoxCurrentProbesMinVchC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(89, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 15);
            this.label4.TabIndex = 129;
            this.label4.Text = "V";
            // 
            // labCurrentProbesMinAUnitchC
            // 
            this.labCurrentProbesMinAUnitchC.Location = new System.Drawing.Point(89, 45);
            this.labCurrentProbesMinAUnitchC.Name = "labCurrentProbesMinAUnitchC";
            this.labCurrentProbesMinAUnitchC.Size = new System.Drawing.Size(38, 21);
            this.labCurrentProbesMinAUnitchC.TabIndex = 124;
            this.labCurrentProbesMinAUnitchC.Text = "A";
            this.labCurrentProbesMinAUnitchC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cobBoxCurrentProbeschC
            // 
            this.cobBoxCurrentProbeschC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobBoxCurrentProbeschC.BackColor = System.Drawing.Color.White;
            this.cobBoxCurrentProbeschC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobBoxCurrentProbeschC.Font = new System.Drawing.Font("Arial", 9F);
            this.cobBoxCurrentProbeschC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cobBoxCurrentProbeschC.FormattingEnabled = true;
            this.cobBoxCurrentProbeschC.Items.AddRange(new object[] {
                "customize",
                "LANLAFEN-AC05A",
                "LANLAFEN-AC20A",
                "LANLAFEN-AC30A",
                "LANLAFEN-AC50A",
                "LANLAFEN-AC100A",
                "CC-65 1mV/10mA",
                "CC-65 1mV/100mA",
                "CC-650 1mV/100mA",
                "CC-650 1mV/1A"});
            this.cobBoxCurrentProbeschC.Location = new System.Drawing.Point(140, 4);
            this.cobBoxCurrentProbeschC.Name = "cobBoxCurrentProbeschC";
            this.cobBoxCurrentProbeschC.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cobBoxCurrentProbeschC.Size = new System.Drawing.Size(239, 23);
            this.cobBoxCurrentProbeschC.TabIndex = 121;
            this.cobBoxCurrentProbeschC.TabStop = false;
            this.cobBoxCurrentProbeschC.SelectedIndexChanged += new System.EventHandler(this.cobBoxCurrentProbeschC_SelectedIndexChanged);
            // 
            // checkBoxCurrentProbeschC
            // 
            this.checkBoxCurrentProbeschC.AutoSize = true;
            this.checkBoxCurrentProbeschC.Location = new System.Drawing.Point(17, 21);
            this.checkBoxCurrentProbeschC.Name = "checkBoxCurrentProbeschC";
            this.checkBoxCurrentProbeschC.Size = new System.Drawing.Size(110, 19);
            this.checkBoxCurrentProbeschC.TabIndex = 123;
            this.checkBoxCurrentProbeschC.Text = "Current Probes";
            this.checkBoxCurrentProbeschC.UseVisualStyleBackColor = true;
            this.checkBoxCurrentProbeschC.CheckedChanged += new System.EventHandler(this.checkBoxCurrentProbeschC_CheckedChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.panelCurrentProbeschD);
            this.groupBox8.Controls.Add(this.checkBoxCurrentProbeschD);
            this.groupBox8.Location = new System.Drawing.Point(9, 188);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox8.Size = new System.Drawing.Size(410, 175);
            this.groupBox8.TabIndex = 16;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "chD";
            // 
            // panelCurrentProbeschD
            // 
            this.panelCurrentProbeschD.BackColor = System.Drawing.Color.NavajoWhite;
            this.panelCurrentProbeschD.Controls.Add(this.panelCurrentProbesCustomizechD);
            this.panelCurrentProbeschD.Controls.Add(this.cobBoxCurrentProbeschD);
            this.panelCurrentProbeschD.Location = new System.Drawing.Point(17, 50);
            this.panelCurrentProbeschD.Name = "panelCurrentProbeschD";
            this.panelCurrentProbeschD.Size = new System.Drawing.Size(380, 113);
            this.panelCurrentProbeschD.TabIndex = 125;
            // 
            // panelCurrentProbesCustomizechD
            // 
            this.panelCurrentProbesCustomizechD.Controls.Add(this.labCurrentProbesUnitchD);
            this.panelCurrentProbesCustomizechD.Controls.Add(this.txtBoxCurrentProbesUnitchD);
            this.panelCurrentProbesCustomizechD.Controls.Add(this.labCurrentProbesMinBUnitchD);
            this.panelCurrentProbesCustomizechD.Controls.Add(this.groupBoxCurrentProbesMaxchD);
            this.panelCurrentProbesCustomizechD.Controls.Add(this.butCurrentProbeschDOK);
            this.panelCurrentProbesCustomizechD.Controls.Add(this.groupBoxCurrentProbesMinchD);
            this.panelCurrentProbesCustomizechD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.panelCurrentProbesCustomizechD.Location = new System.Drawing.Point(4, 32);
            this.panelCurrentProbesCustomizechD.Name = "panelCurrentProbesCustomizechD";
            this.panelCurrentProbesCustomizechD.Size = new System.Drawing.Size(373, 81);
            this.panelCurrentProbesCustomizechD.TabIndex = 111;
            // 
            // labCurrentProbesUnitchD
            // 
            this.labCurrentProbesUnitchD.AutoSize = true;
            this.labCurrentProbesUnitchD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labCurrentProbesUnitchD.Location = new System.Drawing.Point(272, 6);
            this.labCurrentProbesUnitchD.Name = "labCurrentProbesUnitchD";
            this.labCurrentProbesUnitchD.Size = new System.Drawing.Size(29, 13);
            this.labCurrentProbesUnitchD.TabIndex = 128;
            this.labCurrentProbesUnitchD.Text = "Unit:";
            // 
            // txtBoxCurrentProbesUnitchD
            // 
            this.txtBoxCurrentProbesUnitchD.Location = new System.Drawing.Point(311, 3);
            this.txtBoxCurrentProbesUnitchD.MaxLength = 6;
            this.txtBoxCurrentProbesUnitchD.Name = "txtBoxCurrentProbesUnitchD";
            this.txtBoxCurrentProbesUnitchD.Size = new System.Drawing.Size(62, 20);
            this.txtBoxCurrentProbesUnitchD.TabIndex = 127;
            this.txtBoxCurrentProbesUnitchD.Text = "A";
            this.txtBoxCurrentProbesUnitchD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBoxCurrentProbesUnitchD.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBoxCurrentProbesUnitchD_KeyUp);
            this.txtBoxCurrentProbesUnitchD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxCurrentProbesUnit_KeyPress);
            // 
            // labCurrentProbesMinBUnitchD
            // 
            this.labCurrentProbesMinBUnitchD.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCurrentProbesMinBUnitchD.Location = new System.Drawing.Point(229, 50);
            this.labCurrentProbesMinBUnitchD.Name = "labCurrentProbesMinBUnitchD";
            this.labCurrentProbesMinBUnitchD.Size = new System.Drawing.Size(37, 22);
            this.labCurrentProbesMinBUnitchD.TabIndex = 127;
            this.labCurrentProbesMinBUnitchD.Text = "A";
            this.labCurrentProbesMinBUnitchD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxCurrentProbesMaxchD
            // 
            this.groupBoxCurrentProbesMaxchD.Controls.Add(this.txtBoxCurrentProbesMaxAchD);
            this.groupBoxCurrentProbesMaxchD.Controls.Add(this.label8);
            this.groupBoxCurrentProbesMaxchD.Controls.Add(this.txtBoxCurrentProbesMaxVchD);
            this.groupBoxCurrentProbesMaxchD.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCurrentProbesMaxchD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCurrentProbesMaxchD.Location = new System.Drawing.Point(140, 3);
            this.groupBoxCurrentProbesMaxchD.Name = "groupBoxCurrentProbesMaxchD";
            this.groupBoxCurrentProbesMaxchD.Size = new System.Drawing.Size(129, 73);
            this.groupBoxCurrentProbesMaxchD.TabIndex = 135;
            this.groupBoxCurrentProbesMaxchD.TabStop = false;
            this.groupBoxCurrentProbesMaxchD.Text = "Max";
            // 
            // txtBoxCurrentProbesMaxAchD
            // 
            this.txtBoxCurrentProbesMaxAchD.Location = new System.Drawing.Point(6, 44);
            this.txtBoxCurrentProbesMaxAchD.MaxLength = 7;
            this.txtBoxCurrentProbesMaxAchD.Name = "txtBoxCurrentProbesMaxAchD";
            this.txtBoxCurrentProbesMaxAchD.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMaxAchD.TabIndex = 126;
            this.txtBoxCurrentProbesMaxAchD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(89, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 15);
            this.label8.TabIndex = 131;
            this.label8.Text = "V";
            // 
            // txtBoxCurrentProbesMaxVchD
            // 
            this.txtBoxCurrentProbesMaxVchD.Location = new System.Drawing.Point(6, 20);
            this.txtBoxCurrentProbesMaxVchD.MaxLength = 7;
            this.txtBoxCurrentProbesMaxVchD.Name = "txtBoxCurrentProbesMaxVchD";
            this.txtBoxCurrentProbesMaxVchD.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMaxVchD.TabIndex = 130;
            this.txtBoxCurrentProbesMaxVchD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // butCurrentProbeschDOK
            // 
            this.butCurrentProbeschDOK.BackColor = System.Drawing.Color.SandyBrown;
            this.butCurrentProbeschDOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butCurrentProbeschDOK.Location = new System.Drawing.Point(311, 43);
            this.butCurrentProbeschDOK.Name = "butCurrentProbeschDOK";
            this.butCurrentProbeschDOK.Size = new System.Drawing.Size(62, 29);
            this.butCurrentProbeschDOK.TabIndex = 132;
            this.butCurrentProbeschDOK.Text = "OK";
            this.butCurrentProbeschDOK.UseVisualStyleBackColor = false;
            this.butCurrentProbeschDOK.Click += new System.EventHandler(this.butCurrentProbeschDOK_Click);
            // 
            // groupBoxCurrentProbesMinchD
            // 
            this.groupBoxCurrentProbesMinchD.Controls.Add(this.txtBoxCurrentProbesMinAchD);
            this.groupBoxCurrentProbesMinchD.Controls.Add(this.txtBoxCurrentProbesMinVchD);
            this.groupBoxCurrentProbesMinchD.Controls.Add(this.label9);
            this.groupBoxCurrentProbesMinchD.Controls.Add(this.labCurrentProbesMinAUnitchD);
            this.groupBoxCurrentProbesMinchD.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCurrentProbesMinchD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCurrentProbesMinchD.Location = new System.Drawing.Point(4, 3);
            this.groupBoxCurrentProbesMinchD.Name = "groupBoxCurrentProbesMinchD";
            this.groupBoxCurrentProbesMinchD.Size = new System.Drawing.Size(129, 73);
            this.groupBoxCurrentProbesMinchD.TabIndex = 134;
            this.groupBoxCurrentProbesMinchD.TabStop = false;
            this.groupBoxCurrentProbesMinchD.Text = "Min";
            // 
            // txtBoxCurrentProbesMinAchD
            // 
            this.txtBoxCurrentProbesMinAchD.Location = new System.Drawing.Point(6, 44);
            this.txtBoxCurrentProbesMinAchD.MaxLength = 7;
            this.txtBoxCurrentProbesMinAchD.Name = "txtBoxCurrentProbesMinAchD";
            this.txtBoxCurrentProbesMinAchD.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMinAchD.TabIndex = 123;
            this.txtBoxCurrentProbesMinAchD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // txtBoxCurrentProbesMinVchD
            // 
            this.txtBoxCurrentProbesMinVchD.Location = new System.Drawing.Point(6, 20);
            this.txtBoxCurrentProbesMinVchD.MaxLength = 7;
            this.txtBoxCurrentProbesMinVchD.Name = "txtBoxCurrentProbesMinVchD";
            this.txtBoxCurrentProbesMinVchD.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMinVchD.TabIndex = 128;
            this.txtBoxCurrentProbesMinVchD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(89, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 15);
            this.label9.TabIndex = 129;
            this.label9.Text = "V";
            // 
            // labCurrentProbesMinAUnitchD
            // 
            this.labCurrentProbesMinAUnitchD.Location = new System.Drawing.Point(89, 47);
            this.labCurrentProbesMinAUnitchD.Name = "labCurrentProbesMinAUnitchD";
            this.labCurrentProbesMinAUnitchD.Size = new System.Drawing.Size(38, 21);
            this.labCurrentProbesMinAUnitchD.TabIndex = 124;
            this.labCurrentProbesMinAUnitchD.Text = "A";
            this.labCurrentProbesMinAUnitchD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cobBoxCurrentProbeschD
            // 
            this.cobBoxCurrentProbeschD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobBoxCurrentProbeschD.BackColor = System.Drawing.Color.White;
            this.cobBoxCurrentProbeschD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobBoxCurrentProbeschD.Font = new System.Drawing.Font("Arial", 9F);
            this.cobBoxCurrentProbeschD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cobBoxCurrentProbeschD.FormattingEnabled = true;
            this.cobBoxCurrentProbeschD.Items.AddRange(new object[] {
                "customize",
                "LANLAFEN-C05A",
                "LANLAFEN-C20A",
                "LANLAFEN-C30A",
                "LANLAFEN-U01/250mV",
                "LANLAFEN-AC05A",
                "LANLAFEN-AC20A",
                "LANLAFEN-AC30A",
                "LANLAFEN-AC50A",
                "LANLAFEN-AC100A",
                "CC-65 1mV/10mA",
                "CC-65 1mV/100mA",
                "CC-650 1mV/100mA",
                "CC-650 1mV/1A"});
            this.cobBoxCurrentProbeschD.Location = new System.Drawing.Point(140, 3);
            this.cobBoxCurrentProbeschD.Name = "cobBoxCurrentProbeschD";
            this.cobBoxCurrentProbeschD.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cobBoxCurrentProbeschD.Size = new System.Drawing.Size(237, 23);
            this.cobBoxCurrentProbeschD.TabIndex = 121;
            this.cobBoxCurrentProbeschD.TabStop = false;
            this.cobBoxCurrentProbeschD.SelectedIndexChanged += new System.EventHandler(this.cobBoxCurrentProbeschD_SelectedIndexChanged);
            // 
            // checkBoxCurrentProbeschD
            // 
            this.checkBoxCurrentProbeschD.AutoSize = true;
            this.checkBoxCurrentProbeschD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxCurrentProbeschD.Location = new System.Drawing.Point(17, 24);
            this.checkBoxCurrentProbeschD.Name = "checkBoxCurrentProbeschD";
            this.checkBoxCurrentProbeschD.Size = new System.Drawing.Size(110, 19);
            this.checkBoxCurrentProbeschD.TabIndex = 124;
            this.checkBoxCurrentProbeschD.Text = "Current Probes";
            this.checkBoxCurrentProbeschD.UseVisualStyleBackColor = true;
            this.checkBoxCurrentProbeschD.CheckedChanged += new System.EventHandler(this.checkBoxCurrentProbeschD_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Controls.Add(this.groupBox10);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(429, 370);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "OSC 3";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.panelCurrentProbesch5);
            this.groupBox6.Controls.Add(this.checkBoxCurrentProbesch5);
            this.groupBox6.Location = new System.Drawing.Point(9, 7);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox6.Size = new System.Drawing.Size(410, 175);
            this.groupBox6.TabIndex = 15;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "ch5";
            // 
            // panelCurrentProbesch5
            // 
            this.panelCurrentProbesch5.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelCurrentProbesch5.Controls.Add(this.panelCurrentProbesCustomizech5);
            this.panelCurrentProbesch5.Controls.Add(this.cobBoxCurrentProbesch5);
            this.panelCurrentProbesch5.Location = new System.Drawing.Point(17, 47);
            this.panelCurrentProbesch5.Name = "panelCurrentProbesch5";
            this.panelCurrentProbesch5.Size = new System.Drawing.Size(381, 117);
            this.panelCurrentProbesch5.TabIndex = 124;
            // 
            // panelCurrentProbesCustomizech5
            // 
            this.panelCurrentProbesCustomizech5.Controls.Add(this.labCurrentProbesUnitch5);
            this.panelCurrentProbesCustomizech5.Controls.Add(this.txtBoxCurrentProbesUnitch5);
            this.panelCurrentProbesCustomizech5.Controls.Add(this.groupBoxCurrentProbesMaxch5);
            this.panelCurrentProbesCustomizech5.Controls.Add(this.butCurrentProbesch5OK);
            this.panelCurrentProbesCustomizech5.Controls.Add(this.groupBoxCurrentProbesMinch5);
            this.panelCurrentProbesCustomizech5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.panelCurrentProbesCustomizech5.Location = new System.Drawing.Point(4, 33);
            this.panelCurrentProbesCustomizech5.Name = "panelCurrentProbesCustomizech5";
            this.panelCurrentProbesCustomizech5.Size = new System.Drawing.Size(375, 79);
            this.panelCurrentProbesCustomizech5.TabIndex = 111;
            // 
            // labCurrentProbesUnitch5
            // 
            this.labCurrentProbesUnitch5.AutoSize = true;
            this.labCurrentProbesUnitch5.Location = new System.Drawing.Point(272, 6);
            this.labCurrentProbesUnitch5.Name = "labCurrentProbesUnitch5";
            this.labCurrentProbesUnitch5.Size = new System.Drawing.Size(29, 13);
            this.labCurrentProbesUnitch5.TabIndex = 128;
            this.labCurrentProbesUnitch5.Text = "Unit:";
            // 
            // txtBoxCurrentProbesUnitch5
            // 
            this.txtBoxCurrentProbesUnitch5.Location = new System.Drawing.Point(311, 3);
            this.txtBoxCurrentProbesUnitch5.MaxLength = 6;
            this.txtBoxCurrentProbesUnitch5.Name = "txtBoxCurrentProbesUnitch5";
            this.txtBoxCurrentProbesUnitch5.Size = new System.Drawing.Size(62, 20);
            this.txtBoxCurrentProbesUnitch5.TabIndex = 127;
            this.txtBoxCurrentProbesUnitch5.Text = "A";
            this.txtBoxCurrentProbesUnitch5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBoxCurrentProbesUnitch5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBoxCurrentProbesUnitch5_KeyUp);
            this.txtBoxCurrentProbesUnitch5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxCurrentProbesUnit_KeyPress);
            // 
            // groupBoxCurrentProbesMaxch5
            // 
            this.groupBoxCurrentProbesMaxch5.Controls.Add(this.txtBoxCurrentProbesMaxAch5);
            this.groupBoxCurrentProbesMaxch5.Controls.Add(this.labCurrentProbesMinBUnitch5);
            this.groupBoxCurrentProbesMaxch5.Controls.Add(this.label5);
            this.groupBoxCurrentProbesMaxch5.Controls.Add(this.txtBoxCurrentProbesMaxVch5);
            this.groupBoxCurrentProbesMaxch5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCurrentProbesMaxch5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCurrentProbesMaxch5.Location = new System.Drawing.Point(140, 2);
            this.groupBoxCurrentProbesMaxch5.Name = "groupBoxCurrentProbesMaxch5";
            this.groupBoxCurrentProbesMaxch5.Size = new System.Drawing.Size(129, 73);
            this.groupBoxCurrentProbesMaxch5.TabIndex = 135;
            this.groupBoxCurrentProbesMaxch5.TabStop = false;
            this.groupBoxCurrentProbesMaxch5.Text = "Max";
            // 
            // txtBoxCurrentProbesMaxAch5
            // 
            this.txtBoxCurrentProbesMaxAch5.Location = new System.Drawing.Point(6, 44);
            this.txtBoxCurrentProbesMaxAch5.MaxLength = 7;
            this.txtBoxCurrentProbesMaxAch5.Name = "txtBoxCurrentProbesMaxAch5";
            this.txtBoxCurrentProbesMaxAch5.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMaxAch5.TabIndex = 126;
            this.txtBoxCurrentProbesMaxAch5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // labCurrentProbesMinBUnitch5
            // 
            this.labCurrentProbesMinBUnitch5.Location = new System.Drawing.Point(89, 44);
            this.labCurrentProbesMinBUnitch5.Name = "labCurrentProbesMinBUnitch5";
            this.labCurrentProbesMinBUnitch5.Size = new System.Drawing.Size(33, 25);
            this.labCurrentProbesMinBUnitch5.TabIndex = 127;
            this.labCurrentProbesMinBUnitch5.Text = "A";
            this.labCurrentProbesMinBUnitch5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(89, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 15);
            this.label5.TabIndex = 131;
            this.label5.Text = "V";
            // 
            // txtBoxCurrentProbesMaxVch5
            // 
            this.txtBoxCurrentProbesMaxVch5.Location = new System.Drawing.Point(6, 20);
            this.txtBoxCurrentProbesMaxVch5.MaxLength = 7;
            this.txtBoxCurrentProbesMaxVch5.Name = "txtBoxCurrentProbesMaxVch5";
            this.txtBoxCurrentProbesMaxVch5.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMaxVch5.TabIndex = 130;
            this.txtBoxCurrentProbesMaxVch5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // butCurrentProbesch5OK
            // 
            this.butCurrentProbesch5OK.BackColor = System.Drawing.Color.Aqua;
            this.butCurrentProbesch5OK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butCurrentProbesch5OK.Location = new System.Drawing.Point(311, 42);
            this.butCurrentProbesch5OK.Name = "butCurrentProbesch5OK";
            this.butCurrentProbesch5OK.Size = new System.Drawing.Size(62, 29);
            this.butCurrentProbesch5OK.TabIndex = 132;
            this.butCurrentProbesch5OK.Text = "OK";
            this.butCurrentProbesch5OK.UseVisualStyleBackColor = false;
            this.butCurrentProbesch5OK.Click += new System.EventHandler(this.butCurrentProbesch5OK_Click);
            // 
            // groupBoxCurrentProbesMinch5
            // 
            this.groupBoxCurrentProbesMinch5.Controls.Add(this.txtBoxCurrentProbesMinAch5);
            this.groupBoxCurrentProbesMinch5.Controls.Add(this.txtBoxCurrentProbesMinVch5);
            this.groupBoxCurrentProbesMinch5.Controls.Add(this.label6);
            this.groupBoxCurrentProbesMinch5.Controls.Add(this.labCurrentProbesMinAUnitch5);
            this.groupBoxCurrentProbesMinch5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCurrentProbesMinch5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCurrentProbesMinch5.Location = new System.Drawing.Point(4, 2);
            this.groupBoxCurrentProbesMinch5.Name = "groupBoxCurrentProbesMinch5";
            this.groupBoxCurrentProbesMinch5.Size = new System.Drawing.Size(129, 73);
            this.groupBoxCurrentProbesMinch5.TabIndex = 134;
            this.groupBoxCurrentProbesMinch5.TabStop = false;
            this.groupBoxCurrentProbesMinch5.Text = "Min";
            // 
            // txtBoxCurrentProbesMinAch5
            // 
            this.txtBoxCurrentProbesMinAch5.Location = new System.Drawing.Point(6, 44);
            this.txtBoxCurrentProbesMinAch5.MaxLength = 7;
            this.txtBoxCurrentProbesMinAch5.Name = "txtBoxCurrentProbesMinAch5";
            this.txtBoxCurrentProbesMinAch5.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMinAch5.TabIndex = 123;
            this.txtBoxCurrentProbesMinAch5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // txtBoxCurrentProbesMinVch5
            // 
            this.txtBoxCurrentProbesMinVch5.Location = new System.Drawing.Point(6, 20);
            this.txtBoxCurrentProbesMinVch5.MaxLength = 7;
            this.txtBoxCurrentProbesMinVch5.Name = "txtBoxCurrentProbesMinVch5";
            this.txtBoxCurrentProbesMinVch5.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMinVch5.TabIndex = 128;
            this.txtBoxCurrentProbesMinVch5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(89, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 15);
            this.label6.TabIndex = 129;
            this.label6.Text = "V";
            // 
            // labCurrentProbesMinAUnitch5
            // 
            this.labCurrentProbesMinAUnitch5.Location = new System.Drawing.Point(89, 45);
            this.labCurrentProbesMinAUnitch5.Name = "labCurrentProbesMinAUnitch5";
            this.labCurrentProbesMinAUnitch5.Size = new System.Drawing.Size(38, 21);
            this.labCurrentProbesMinAUnitch5.TabIndex = 124;
            this.labCurrentProbesMinAUnitch5.Text = "A";
            this.labCurrentProbesMinAUnitch5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cobBoxCurrentProbesch5
            // 
            this.cobBoxCurrentProbesch5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobBoxCurrentProbesch5.BackColor = System.Drawing.Color.White;
            this.cobBoxCurrentProbesch5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobBoxCurrentProbesch5.Font = new System.Drawing.Font("Arial", 9F);
            this.cobBoxCurrentProbesch5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cobBoxCurrentProbesch5.FormattingEnabled = true;
            this.cobBoxCurrentProbesch5.Items.AddRange(new object[] {
                "customize",
                "LANLAFEN-AC05A",
                "LANLAFEN-AC20A",
                "LANLAFEN-AC30A",
                "LANLAFEN-AC50A",
                "LANLAFEN-AC100A",
                "CC-65 1mV/10mA",
                "CC-65 1mV/100mA",
                "CC-650 1mV/100mA",
                "CC-650 1mV/1A"});
            this.cobBoxCurrentProbesch5.Location = new System.Drawing.Point(140, 4);
            this.cobBoxCurrentProbesch5.Name = "cobBoxCurrentProbesch5";
            this.cobBoxCurrentProbesch5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cobBoxCurrentProbesch5.Size = new System.Drawing.Size(239, 23);
            this.cobBoxCurrentProbesch5.TabIndex = 121;
            this.cobBoxCurrentProbesch5.TabStop = false;
            this.cobBoxCurrentProbesch5.SelectedIndexChanged += new System.EventHandler(this.cobBoxCurrentProbesch5_SelectedIndexChanged);
            // 
            // checkBoxCurrentProbesch5
            // 
            this.checkBoxCurrentProbesch5.AutoSize = true;
            this.checkBoxCurrentProbesch5.Location = new System.Drawing.Point(17, 21);
            this.checkBoxCurrentProbesch5.Name = "checkBoxCurrentProbesch5";
            this.checkBoxCurrentProbesch5.Size = new System.Drawing.Size(110, 19);
            this.checkBoxCurrentProbesch5.TabIndex = 123;
            this.checkBoxCurrentProbesch5.Text = "Current Probes";
            this.checkBoxCurrentProbesch5.UseVisualStyleBackColor = true;
            this.checkBoxCurrentProbesch5.CheckedChanged += new System.EventHandler(this.checkBoxCurrentProbesch5_CheckedChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.panelCurrentProbesch6);
            this.groupBox10.Controls.Add(this.checkBoxCurrentProbesch6);
            this.groupBox10.Location = new System.Drawing.Point(9, 188);
            this.groupBox10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox10.Size = new System.Drawing.Size(410, 175);
            this.groupBox10.TabIndex = 16;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "ch6";
            // 
            // panelCurrentProbesch6
            // 
            this.panelCurrentProbesch6.BackColor = System.Drawing.Color.NavajoWhite;
            this.panelCurrentProbesch6.Controls.Add(this.panelCurrentProbesCustomizech6);
            this.panelCurrentProbesch6.Controls.Add(this.cobBoxCurrentProbesch6);
            this.panelCurrentProbesch6.Location = new System.Drawing.Point(17, 50);
            this.panelCurrentProbesch6.Name = "panelCurrentProbesch6";
            this.panelCurrentProbesch6.Size = new System.Drawing.Size(380, 113);
            this.panelCurrentProbesch6.TabIndex = 125;
            // 
            // panelCurrentProbesCustomizech6
            // 
            this.panelCurrentProbesCustomizech6.Controls.Add(this.labCurrentProbesUnitch6);
            this.panelCurrentProbesCustomizech6.Controls.Add(this.txtBoxCurrentProbesUnitch6);
            this.panelCurrentProbesCustomizech6.Controls.Add(this.labCurrentProbesMinBUnitch6);
            this.panelCurrentProbesCustomizech6.Controls.Add(this.groupBoxCurrentProbesMaxch6);
            this.panelCurrentProbesCustomizech6.Controls.Add(this.butCurrentProbesch6OK);
            this.panelCurrentProbesCustomizech6.Controls.Add(this.groupBoxCurrentProbesMinch6);
            this.panelCurrentProbesCustomizech6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.panelCurrentProbesCustomizech6.Location = new System.Drawing.Point(4, 32);
            this.panelCurrentProbesCustomizech6.Name = "panelCurrentProbesCustomizech6";
            this.panelCurrentProbesCustomizech6.Size = new System.Drawing.Size(373, 81);
            this.panelCurrentProbesCustomizech6.TabIndex = 111;
            // 
            // labCurrentProbesUnitch6
            // 
            this.labCurrentProbesUnitch6.AutoSize = true;
            this.labCurrentProbesUnitch6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labCurrentProbesUnitch6.Location = new System.Drawing.Point(272, 6);
            this.labCurrentProbesUnitch6.Name = "labCurrentProbesUnitch6";
            this.labCurrentProbesUnitch6.Size = new System.Drawing.Size(29, 13);
            this.labCurrentProbesUnitch6.TabIndex = 128;
            this.labCurrentProbesUnitch6.Text = "Unit:";
            // 
            // txtBoxCurrentProbesUnitch6
            // 
            this.txtBoxCurrentProbesUnitch6.Location = new System.Drawing.Point(311, 3);
            this.txtBoxCurrentProbesUnitch6.MaxLength = 6;
            this.txtBoxCurrentProbesUnitch6.Name = "txtBoxCurrentProbesUnitch6";
            this.txtBoxCurrentProbesUnitch6.Size = new System.Drawing.Size(62, 20);
            this.txtBoxCurrentProbesUnitch6.TabIndex = 127;
            this.txtBoxCurrentProbesUnitch6.Text = "A";
            this.txtBoxCurrentProbesUnitch6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBoxCurrentProbesUnitch6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBoxCurrentProbesUnitch6_KeyUp);
            this.txtBoxCurrentProbesUnitch6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxCurrentProbesUnit_KeyPress);
            // 
            // labCurrentProbesMinBUnitch6
            // 
            this.labCurrentProbesMinBUnitch6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCurrentProbesMinBUnitch6.Location = new System.Drawing.Point(229, 50);
            this.labCurrentProbesMinBUnitch6.Name = "labCurrentProbesMinBUnitch6";
            this.labCurrentProbesMinBUnitch6.Size = new System.Drawing.Size(37, 22);
            this.labCurrentProbesMinBUnitch6.TabIndex = 127;
            this.labCurrentProbesMinBUnitch6.Text = "A";
            this.labCurrentProbesMinBUnitch6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxCurrentProbesMaxch6
            // 
            this.groupBoxCurrentProbesMaxch6.Controls.Add(this.txtBoxCurrentProbesMaxAch6);
            this.groupBoxCurrentProbesMaxch6.Controls.Add(this.label12);
            this.groupBoxCurrentProbesMaxch6.Controls.Add(this.txtBoxCurrentProbesMaxVch6);
            this.groupBoxCurrentProbesMaxch6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCurrentProbesMaxch6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCurrentProbesMaxch6.Location = new System.Drawing.Point(140, 3);
            this.groupBoxCurrentProbesMaxch6.Name = "groupBoxCurrentProbesMaxch6";
            this.groupBoxCurrentProbesMaxch6.Size = new System.Drawing.Size(129, 73);
            this.groupBoxCurrentProbesMaxch6.TabIndex = 135;
            this.groupBoxCurrentProbesMaxch6.TabStop = false;
            this.groupBoxCurrentProbesMaxch6.Text = "Max";
            // 
            // txtBoxCurrentProbesMaxAch6
            // 
            this.txtBoxCurrentProbesMaxAch6.Location = new System.Drawing.Point(6, 44);
            this.txtBoxCurrentProbesMaxAch6.MaxLength = 7;
            this.txtBoxCurrentProbesMaxAch6.Name = "txtBoxCurrentProbesMaxAch6";
            this.txtBoxCurrentProbesMaxAch6.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMaxAch6.TabIndex = 126;
            this.txtBoxCurrentProbesMaxAch6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(89, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(14, 15);
            this.label12.TabIndex = 131;
            this.label12.Text = "V";
            // 
            // txtBoxCurrentProbesMaxVch6
            // 
            this.txtBoxCurrentProbesMaxVch6.Location = new System.Drawing.Point(6, 20);
            this.txtBoxCurrentProbesMaxVch6.MaxLength = 7;
            this.txtBoxCurrentProbesMaxVch6.Name = "txtBoxCurrentProbesMaxVch6";
            this.txtBoxCurrentProbesMaxVch6.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMaxVch6.TabIndex = 130;
            this.txtBoxCurrentProbesMaxVch6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // butCurrentProbesch6OK
            // 
            this.butCurrentProbesch6OK.BackColor = System.Drawing.Color.SandyBrown;
            this.butCurrentProbesch6OK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butCurrentProbesch6OK.Location = new System.Drawing.Point(311, 43);
            this.butCurrentProbesch6OK.Name = "butCurrentProbesch6OK";
            this.butCurrentProbesch6OK.Size = new System.Drawing.Size(62, 29);
            this.butCurrentProbesch6OK.TabIndex = 132;
            this.butCurrentProbesch6OK.Text = "OK";
            this.butCurrentProbesch6OK.UseVisualStyleBackColor = false;
            this.butCurrentProbesch6OK.Click += new System.EventHandler(this.butCurrentProbesch6OK_Click);
            // 
            // groupBoxCurrentProbesMinch6
            // 
            this.groupBoxCurrentProbesMinch6.Controls.Add(this.txtBoxCurrentProbesMinAch6);
            this.groupBoxCurrentProbesMinch6.Controls.Add(this.txtBoxCurrentProbesMinVch6);
            this.groupBoxCurrentProbesMinch6.Controls.Add(this.label13);
            this.groupBoxCurrentProbesMinch6.Controls.Add(this.labCurrentProbesMinAUnitch6);
            this.groupBoxCurrentProbesMinch6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCurrentProbesMinch6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCurrentProbesMinch6.Location = new System.Drawing.Point(4, 3);
            this.groupBoxCurrentProbesMinch6.Name = "groupBoxCurrentProbesMinch6";
            this.groupBoxCurrentProbesMinch6.Size = new System.Drawing.Size(129, 73);
            this.groupBoxCurrentProbesMinch6.TabIndex = 134;
            this.groupBoxCurrentProbesMinch6.TabStop = false;
            this.groupBoxCurrentProbesMinch6.Text = "Min";
            // 
            // txtBoxCurrentProbesMinAch6
            // 
            this.txtBoxCurrentProbesMinAch6.Location = new System.Drawing.Point(6, 44);
            this.txtBoxCurrentProbesMinAch6.MaxLength = 7;
            this.txtBoxCurrentProbesMinAch6.Name = "txtBoxCurrentProbesMinAch6";
            this.txtBoxCurrentProbesMinAch6.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMinAch6.TabIndex = 123;
            this.txtBoxCurrentProbesMinAch6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // txtBoxCurrentProbesMinVch6
            // 
            this.txtBoxCurrentProbesMinVch6.Location = new System.Drawing.Point(6, 20);
            this.txtBoxCurrentProbesMinVch6.MaxLength = 7;
            this.txtBoxCurrentProbesMinVch6.Name = "txtBoxCurrentProbesMinVch6";
            this.txtBoxCurrentProbesMinVch6.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMinVch6.TabIndex = 128;
            this.txtBoxCurrentProbesMinVch6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(89, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(14, 15);
            this.label13.TabIndex = 129;
            this.label13.Text = "V";
            // 
            // labCurrentProbesMinAUnitch6
            // 
            this.labCurrentProbesMinAUnitch6.Location = new System.Drawing.Point(89, 47);
            this.labCurrentProbesMinAUnitch6.Name = "labCurrentProbesMinAUnitch6";
            this.labCurrentProbesMinAUnitch6.Size = new System.Drawing.Size(38, 21);
            this.labCurrentProbesMinAUnitch6.TabIndex = 124;
            this.labCurrentProbesMinAUnitch6.Text = "A";
            this.labCurrentProbesMinAUnitch6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cobBoxCurrentProbesch6
            // 
            this.cobBoxCurrentProbesch6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobBoxCurrentProbesch6.BackColor = System.Drawing.Color.White;
            this.cobBoxCurrentProbesch6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobBoxCurrentProbesch6.Font = new System.Drawing.Font("Arial", 9F);
            this.cobBoxCurrentProbesch6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cobBoxCurrentProbesch6.FormattingEnabled = true;
            this.cobBoxCurrentProbesch6.Items.AddRange(new object[] {
                "customize",
                "LANLAFEN-C05A",
                "LANLAFEN-C20A",
                "LANLAFEN-C30A",
                "LANLAFEN-U01/250mV",
                "LANLAFEN-AC05A",
                "LANLAFEN-AC20A",
                "LANLAFEN-AC30A",
                "LANLAFEN-AC50A",
                "LANLAFEN-AC100A",
                "CC-65 1mV/10mA",
                "CC-65 1mV/100mA",
                "CC-650 1mV/100mA",
                "CC-650 1mV/1A"});
            this.cobBoxCurrentProbesch6.Location = new System.Drawing.Point(140, 3);
            this.cobBoxCurrentProbesch6.Name = "cobBoxCurrentProbesch6";
            this.cobBoxCurrentProbesch6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cobBoxCurrentProbesch6.Size = new System.Drawing.Size(237, 23);
            this.cobBoxCurrentProbesch6.TabIndex = 121;
            this.cobBoxCurrentProbesch6.TabStop = false;
            this.cobBoxCurrentProbesch6.SelectedIndexChanged += new System.EventHandler(this.cobBoxCurrentProbesch6_SelectedIndexChanged);
            // 
            // checkBoxCurrentProbesch6
            // 
            this.checkBoxCurrentProbesch6.AutoSize = true;
            this.checkBoxCurrentProbesch6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxCurrentProbesch6.Location = new System.Drawing.Point(17, 24);
            this.checkBoxCurrentProbesch6.Name = "checkBoxCurrentProbesch6";
            this.checkBoxCurrentProbesch6.Size = new System.Drawing.Size(110, 19);
            this.checkBoxCurrentProbesch6.TabIndex = 124;
            this.checkBoxCurrentProbesch6.Text = "Current Probes";
            this.checkBoxCurrentProbesch6.UseVisualStyleBackColor = true;
            this.checkBoxCurrentProbesch6.CheckedChanged += new System.EventHandler(this.checkBoxCurrentProbesch6_CheckedChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.groupBox13);
            this.tabPage4.Controls.Add(this.groupBox16);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(429, 370);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "OSC 4";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.panelCurrentProbesch7);
            this.groupBox13.Controls.Add(this.checkBoxCurrentProbesch7);
            this.groupBox13.Location = new System.Drawing.Point(9, 7);
            this.groupBox13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox13.Size = new System.Drawing.Size(410, 175);
            this.groupBox13.TabIndex = 17;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "ch7";
            // 
            // panelCurrentProbesch7
            // 
            this.panelCurrentProbesch7.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelCurrentProbesch7.Controls.Add(this.panelCurrentProbesCustomizech7);
            this.panelCurrentProbesch7.Controls.Add(this.cobBoxCurrentProbesch7);
            this.panelCurrentProbesch7.Location = new System.Drawing.Point(17, 47);
            this.panelCurrentProbesch7.Name = "panelCurrentProbesch7";
            this.panelCurrentProbesch7.Size = new System.Drawing.Size(381, 117);
            this.panelCurrentProbesch7.TabIndex = 124;
            // 
            // panelCurrentProbesCustomizech7
            // 
            this.panelCurrentProbesCustomizech7.Controls.Add(this.labCurrentProbesUnitch7);
            this.panelCurrentProbesCustomizech7.Controls.Add(this.txtBoxCurrentProbesUnitch7);
            this.panelCurrentProbesCustomizech7.Controls.Add(this.groupBoxCurrentProbesMaxch7);
            this.panelCurrentProbesCustomizech7.Controls.Add(this.butCurrentProbesch7OK);
            this.panelCurrentProbesCustomizech7.Controls.Add(this.groupBoxCurrentProbesMinch7);
            this.panelCurrentProbesCustomizech7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.panelCurrentProbesCustomizech7.Location = new System.Drawing.Point(4, 33);
            this.panelCurrentProbesCustomizech7.Name = "panelCurrentProbesCustomizech7";
            this.panelCurrentProbesCustomizech7.Size = new System.Drawing.Size(375, 79);
            this.panelCurrentProbesCustomizech7.TabIndex = 111;
            // 
            // labCurrentProbesUnitch7
            // 
            this.labCurrentProbesUnitch7.AutoSize = true;
            this.labCurrentProbesUnitch7.Location = new System.Drawing.Point(272, 6);
            this.labCurrentProbesUnitch7.Name = "labCurrentProbesUnitch7";
            this.labCurrentProbesUnitch7.Size = new System.Drawing.Size(29, 13);
            this.labCurrentProbesUnitch7.TabIndex = 128;
            this.labCurrentProbesUnitch7.Text = "Unit:";
            // 
            // txtBoxCurrentProbesUnitch7
            // 
            this.txtBoxCurrentProbesUnitch7.Location = new System.Drawing.Point(311, 3);
            this.txtBoxCurrentProbesUnitch7.MaxLength = 6;
            this.txtBoxCurrentProbesUnitch7.Name = "txtBoxCurrentProbesUnitch7";
            this.txtBoxCurrentProbesUnitch7.Size = new System.Drawing.Size(62, 20);
            this.txtBoxCurrentProbesUnitch7.TabIndex = 127;
            this.txtBoxCurrentProbesUnitch7.Text = "A";
            this.txtBoxCurrentProbesUnitch7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBoxCurrentProbesUnitch7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBoxCurrentProbesUnitch7_KeyUp);
            this.txtBoxCurrentProbesUnitch7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxCurrentProbesUnit_KeyPress);
            // 
            // groupBoxCurrentProbesMaxch7
            // 
            this.groupBoxCurrentProbesMaxch7.Controls.Add(this.txtBoxCurrentProbesMaxAch7);
            this.groupBoxCurrentProbesMaxch7.Controls.Add(this.labCurrentProbesMinBUnitch7);
            this.groupBoxCurrentProbesMaxch7.Controls.Add(this.label17);
            this.groupBoxCurrentProbesMaxch7.Controls.Add(this.txtBoxCurrentProbesMaxVch7);
            this.groupBoxCurrentProbesMaxch7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCurrentProbesMaxch7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCurrentProbesMaxch7.Location = new System.Drawing.Point(140, 2);
            this.groupBoxCurrentProbesMaxch7.Name = "groupBoxCurrentProbesMaxch7";
            this.groupBoxCurrentProbesMaxch7.Size = new System.Drawing.Size(129, 73);
            this.groupBoxCurrentProbesMaxch7.TabIndex = 135;
            this.groupBoxCurrentProbesMaxch7.TabStop = false;
            this.groupBoxCurrentProbesMaxch7.Text = "Max";
            // 
            // txtBoxCurrentProbesMaxAch7
            // 
            this.txtBoxCurrentProbesMaxAch7.Location = new System.Drawing.Point(6, 44);
            this.txtBoxCurrentProbesMaxAch7.MaxLength = 7;
            this.txtBoxCurrentProbesMaxAch7.Name = "txtBoxCurrentProbesMaxAch7";
            this.txtBoxCurrentProbesMaxAch7.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMaxAch7.TabIndex = 126;
            this.txtBoxCurrentProbesMaxAch7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // labCurrentProbesMinBUnitch7
            // 
            this.labCurrentProbesMinBUnitch7.Location = new System.Drawing.Point(89, 44);
            this.labCurrentProbesMinBUnitch7.Name = "labCurrentProbesMinBUnitch7";
            this.labCurrentProbesMinBUnitch7.Size = new System.Drawing.Size(33, 25);
            this.labCurrentProbesMinBUnitch7.TabIndex = 127;
            this.labCurrentProbesMinBUnitch7.Text = "A";
            this.labCurrentProbesMinBUnitch7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(89, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(14, 15);
            this.label17.TabIndex = 131;
            this.label17.Text = "V";
            // 
            // txtBoxCurrentProbesMaxVch7
            // 
            this.txtBoxCurrentProbesMaxVch7.Location = new System.Drawing.Point(6, 20);
            this.txtBoxCurrentProbesMaxVch7.MaxLength = 7;
            this.txtBoxCurrentProbesMaxVch7.Name = "txtBoxCurrentProbesMaxVch7";
            this.txtBoxCurrentProbesMaxVch7.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMaxVch7.TabIndex = 130;
            this.txtBoxCurrentProbesMaxVch7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // butCurrentProbesch7OK
            // 
            this.butCurrentProbesch7OK.BackColor = System.Drawing.Color.Aqua;
            this.butCurrentProbesch7OK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butCurrentProbesch7OK.Location = new System.Drawing.Point(311, 42);
            this.butCurrentProbesch7OK.Name = "butCurrentProbesch7OK";
            this.butCurrentProbesch7OK.Size = new System.Drawing.Size(62, 29);
            this.butCurrentProbesch7OK.TabIndex = 132;
            this.butCurrentProbesch7OK.Text = "OK";
            this.butCurrentProbesch7OK.UseVisualStyleBackColor = false;
            this.butCurrentProbesch7OK.Click += new System.EventHandler(this.butCurrentProbesch7OK_Click);
            // 
            // groupBoxCurrentProbesMinch7
            // 
            this.groupBoxCurrentProbesMinch7.Controls.Add(this.txtBoxCurrentProbesMinAch7);
            this.groupBoxCurrentProbesMinch7.Controls.Add(this.txtBoxCurrentProbesMinVch7);
            this.groupBoxCurrentProbesMinch7.Controls.Add(this.label18);
            this.groupBoxCurrentProbesMinch7.Controls.Add(this.labCurrentProbesMinAUnitch7);
            this.groupBoxCurrentProbesMinch7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCurrentProbesMinch7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCurrentProbesMinch7.Location = new System.Drawing.Point(4, 2);
            this.groupBoxCurrentProbesMinch7.Name = "groupBoxCurrentProbesMinch7";
            this.groupBoxCurrentProbesMinch7.Size = new System.Drawing.Size(129, 73);
            this.groupBoxCurrentProbesMinch7.TabIndex = 134;
            this.groupBoxCurrentProbesMinch7.TabStop = false;
            this.groupBoxCurrentProbesMinch7.Text = "Min";
            // 
            // txtBoxCurrentProbesMinAch7
            // 
            this.txtBoxCurrentProbesMinAch7.Location = new System.Drawing.Point(6, 44);
            this.txtBoxCurrentProbesMinAch7.MaxLength = 7;
            this.txtBoxCurrentProbesMinAch7.Name = "txtBoxCurrentProbesMinAch7";
            this.txtBoxCurrentProbesMinAch7.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMinAch7.TabIndex = 123;
            this.txtBoxCurrentProbesMinAch7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // txtBoxCurrentProbesMinVch7
            // 
            this.txtBoxCurrentProbesMinVch7.Location = new System.Drawing.Point(6, 20);
            this.txtBoxCurrentProbesMinVch7.MaxLength = 7;
            this.txtBoxCurrentProbesMinVch7.Name = "txtBoxCurrentProbesMinVch7";
            this.txtBoxCurrentProbesMinVch7.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMinVch7.TabIndex = 128;
            this.txtBoxCurrentProbesMinVch7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(89, 23);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(14, 15);
            this.label18.TabIndex = 129;
            this.label18.Text = "V";
            // 
            // labCurrentProbesMinAUnitch7
            // 
            this.labCurrentProbesMinAUnitch7.Location = new System.Drawing.Point(89, 45);
            this.labCurrentProbesMinAUnitch7.Name = "labCurrentProbesMinAUnitch7";
            this.labCurrentProbesMinAUnitch7.Size = new System.Drawing.Size(38, 21);
            this.labCurrentProbesMinAUnitch7.TabIndex = 124;
            this.labCurrentProbesMinAUnitch7.Text = "A";
            this.labCurrentProbesMinAUnitch7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cobBoxCurrentProbesch7
            // 
            this.cobBoxCurrentProbesch7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobBoxCurrentProbesch7.BackColor = System.Drawing.Color.White;
            this.cobBoxCurrentProbesch7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobBoxCurrentProbesch7.Font = new System.Drawing.Font("Arial", 9F);
            this.cobBoxCurrentProbesch7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cobBoxCurrentProbesch7.FormattingEnabled = true;
            this.cobBoxCurrentProbesch7.Items.AddRange(new object[] {
                "customize",
                "LANLAFEN-AC05A",
                "LANLAFEN-AC20A",
                "LANLAFEN-AC30A",
                "LANLAFEN-AC50A",
                "LANLAFEN-AC100A",
                "CC-65 1mV/10mA",
                "CC-65 1mV/100mA",
                "CC-650 1mV/100mA",
                "CC-650 1mV/1A"});
            this.cobBoxCurrentProbesch7.Location = new System.Drawing.Point(140, 4);
            this.cobBoxCurrentProbesch7.Name = "cobBoxCurrentProbesch7";
            this.cobBoxCurrentProbesch7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cobBoxCurrentProbesch7.Size = new System.Drawing.Size(239, 23);
            this.cobBoxCurrentProbesch7.TabIndex = 121;
            this.cobBoxCurrentProbesch7.TabStop = false;
            this.cobBoxCurrentProbesch7.SelectedIndexChanged += new System.EventHandler(this.cobBoxCurrentProbesch7_SelectedIndexChanged);
            // 
            // checkBoxCurrentProbesch7
            // 
            this.checkBoxCurrentProbesch7.AutoSize = true;
            this.checkBoxCurrentProbesch7.Location = new System.Drawing.Point(17, 21);
            this.checkBoxCurrentProbesch7.Name = "checkBoxCurrentProbesch7";
            this.checkBoxCurrentProbesch7.Size = new System.Drawing.Size(110, 19);
            this.checkBoxCurrentProbesch7.TabIndex = 123;
            this.checkBoxCurrentProbesch7.Text = "Current Probes";
            this.checkBoxCurrentProbesch7.UseVisualStyleBackColor = true;
            this.checkBoxCurrentProbesch7.CheckedChanged += new System.EventHandler(this.checkBoxCurrentProbesch7_CheckedChanged);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.panelCurrentProbesch8);
            this.groupBox16.Controls.Add(this.checkBoxCurrentProbesch8);
            this.groupBox16.Location = new System.Drawing.Point(9, 188);
            this.groupBox16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox16.Size = new System.Drawing.Size(410, 175);
            this.groupBox16.TabIndex = 18;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "ch8";
            // 
            // panelCurrentProbesch8
            // 
            this.panelCurrentProbesch8.BackColor = System.Drawing.Color.NavajoWhite;
            this.panelCurrentProbesch8.Controls.Add(this.panelCurrentProbesCustomizech8);
            this.panelCurrentProbesch8.Controls.Add(this.cobBoxCurrentProbesch8);
            this.panelCurrentProbesch8.Location = new System.Drawing.Point(17, 50);
            this.panelCurrentProbesch8.Name = "panelCurrentProbesch8";
            this.panelCurrentProbesch8.Size = new System.Drawing.Size(380, 113);
            this.panelCurrentProbesch8.TabIndex = 125;
            // 
            // panelCurrentProbesCustomizech8
            // 
            this.panelCurrentProbesCustomizech8.Controls.Add(this.labCurrentProbesUnitch8);
            this.panelCurrentProbesCustomizech8.Controls.Add(this.txtBoxCurrentProbesUnitch8);
            this.panelCurrentProbesCustomizech8.Controls.Add(this.labCurrentProbesMinBUnitch8);
            this.panelCurrentProbesCustomizech8.Controls.Add(this.groupBoxCurrentProbesMaxch8);
            this.panelCurrentProbesCustomizech8.Controls.Add(this.butCurrentProbesch8OK);
            this.panelCurrentProbesCustomizech8.Controls.Add(this.groupBoxCurrentProbesMinch8);
            this.panelCurrentProbesCustomizech8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.panelCurrentProbesCustomizech8.Location = new System.Drawing.Point(4, 32);
            this.panelCurrentProbesCustomizech8.Name = "panelCurrentProbesCustomizech8";
            this.panelCurrentProbesCustomizech8.Size = new System.Drawing.Size(373, 81);
            this.panelCurrentProbesCustomizech8.TabIndex = 111;
            // 
            // labCurrentProbesUnitch8
            // 
            this.labCurrentProbesUnitch8.AutoSize = true;
            this.labCurrentProbesUnitch8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labCurrentProbesUnitch8.Location = new System.Drawing.Point(272, 6);
            this.labCurrentProbesUnitch8.Name = "labCurrentProbesUnitch8";
            this.labCurrentProbesUnitch8.Size = new System.Drawing.Size(29, 13);
            this.labCurrentProbesUnitch8.TabIndex = 128;
            this.labCurrentProbesUnitch8.Text = "Unit:";
            // 
            // txtBoxCurrentProbesUnitch8
            // 
            this.txtBoxCurrentProbesUnitch8.Location = new System.Drawing.Point(311, 3);
            this.txtBoxCurrentProbesUnitch8.MaxLength = 6;
            this.txtBoxCurrentProbesUnitch8.Name = "txtBoxCurrentProbesUnitch8";
            this.txtBoxCurrentProbesUnitch8.Size = new System.Drawing.Size(62, 20);
            this.txtBoxCurrentProbesUnitch8.TabIndex = 127;
            this.txtBoxCurrentProbesUnitch8.Text = "A";
            this.txtBoxCurrentProbesUnitch8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBoxCurrentProbesUnitch8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBoxCurrentProbesUnitch8_KeyUp);
            this.txtBoxCurrentProbesUnitch8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxCurrentProbesUnit_KeyPress);
            // 
            // labCurrentProbesMinBUnitch8
            // 
            this.labCurrentProbesMinBUnitch8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCurrentProbesMinBUnitch8.Location = new System.Drawing.Point(229, 50);
            this.labCurrentProbesMinBUnitch8.Name = "labCurrentProbesMinBUnitch8";
            this.labCurrentProbesMinBUnitch8.Size = new System.Drawing.Size(37, 22);
            this.labCurrentProbesMinBUnitch8.TabIndex = 127;
            this.labCurrentProbesMinBUnitch8.Text = "A";
            this.labCurrentProbesMinBUnitch8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxCurrentProbesMaxch8
            // 
            this.groupBoxCurrentProbesMaxch8.Controls.Add(this.txtBoxCurrentProbesMaxAch8);
            this.groupBoxCurrentProbesMaxch8.Controls.Add(this.label24);
            this.groupBoxCurrentProbesMaxch8.Controls.Add(this.txtBoxCurrentProbesMaxVch8);
            this.groupBoxCurrentProbesMaxch8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCurrentProbesMaxch8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCurrentProbesMaxch8.Location = new System.Drawing.Point(140, 3);
            this.groupBoxCurrentProbesMaxch8.Name = "groupBoxCurrentProbesMaxch8";
            this.groupBoxCurrentProbesMaxch8.Size = new System.Drawing.Size(129, 73);
            this.groupBoxCurrentProbesMaxch8.TabIndex = 135;
            this.groupBoxCurrentProbesMaxch8.TabStop = false;
            this.groupBoxCurrentProbesMaxch8.Text = "Max";
            // 
            // txtBoxCurrentProbesMaxAch8
            // 
            this.txtBoxCurrentProbesMaxAch8.Location = new System.Drawing.Point(6, 44);
            this.txtBoxCurrentProbesMaxAch8.MaxLength = 7;
            this.txtBoxCurrentProbesMaxAch8.Name = "txtBoxCurrentProbesMaxAch8";
            this.txtBoxCurrentProbesMaxAch8.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMaxAch8.TabIndex = 126;
            this.txtBoxCurrentProbesMaxAch8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(89, 23);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(14, 15);
            this.label24.TabIndex = 131;
            this.label24.Text = "V";
            // 
            // txtBoxCurrentProbesMaxVch8
            // 
            this.txtBoxCurrentProbesMaxVch8.Location = new System.Drawing.Point(6, 20);
            this.txtBoxCurrentProbesMaxVch8.MaxLength = 7;
            this.txtBoxCurrentProbesMaxVch8.Name = "txtBoxCurrentProbesMaxVch8";
            this.txtBoxCurrentProbesMaxVch8.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMaxVch8.TabIndex = 130;
            this.txtBoxCurrentProbesMaxVch8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // butCurrentProbesch8OK
            // 
            this.butCurrentProbesch8OK.BackColor = System.Drawing.Color.SandyBrown;
            this.butCurrentProbesch8OK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butCurrentProbesch8OK.Location = new System.Drawing.Point(311, 43);
            this.butCurrentProbesch8OK.Name = "butCurrentProbesch8OK";
            this.butCurrentProbesch8OK.Size = new System.Drawing.Size(62, 29);
            this.butCurrentProbesch8OK.TabIndex = 132;
            this.butCurrentProbesch8OK.Text = "OK";
            this.butCurrentProbesch8OK.UseVisualStyleBackColor = false;
            this.butCurrentProbesch8OK.Click += new System.EventHandler(this.butCurrentProbesch8OK_Click);
            // 
            // groupBoxCurrentProbesMinch8
            // 
            this.groupBoxCurrentProbesMinch8.Controls.Add(this.txtBoxCurrentProbesMinAch8);
            this.groupBoxCurrentProbesMinch8.Controls.Add(this.txtBoxCurrentProbesMinVch8);
            this.groupBoxCurrentProbesMinch8.Controls.Add(this.label25);
            this.groupBoxCurrentProbesMinch8.Controls.Add(this.labCurrentProbesMinAUnitch8);
            this.groupBoxCurrentProbesMinch8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCurrentProbesMinch8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCurrentProbesMinch8.Location = new System.Drawing.Point(4, 3);
            this.groupBoxCurrentProbesMinch8.Name = "groupBoxCurrentProbesMinch8";
            this.groupBoxCurrentProbesMinch8.Size = new System.Drawing.Size(129, 73);
            this.groupBoxCurrentProbesMinch8.TabIndex = 134;
            this.groupBoxCurrentProbesMinch8.TabStop = false;
            this.groupBoxCurrentProbesMinch8.Text = "Min";
            // 
            // txtBoxCurrentProbesMinAch8
            // 
            this.txtBoxCurrentProbesMinAch8.Location = new System.Drawing.Point(6, 44);
            this.txtBoxCurrentProbesMinAch8.MaxLength = 7;
            this.txtBoxCurrentProbesMinAch8.Name = "txtBoxCurrentProbesMinAch8";
            this.txtBoxCurrentProbesMinAch8.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMinAch8.TabIndex = 123;
            this.txtBoxCurrentProbesMinAch8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // txtBoxCurrentProbesMinVch8
            // 
            this.txtBoxCurrentProbesMinVch8.Location = new System.Drawing.Point(6, 20);
            this.txtBoxCurrentProbesMinVch8.MaxLength = 7;
            this.txtBoxCurrentProbesMinVch8.Name = "txtBoxCurrentProbesMinVch8";
            this.txtBoxCurrentProbesMinVch8.Size = new System.Drawing.Size(80, 21);
            this.txtBoxCurrentProbesMinVch8.TabIndex = 128;
            this.txtBoxCurrentProbesMinVch8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentProbesCustomize_KeyPress);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(89, 24);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(14, 15);
            this.label25.TabIndex = 129;
            this.label25.Text = "V";
            // 
            // labCurrentProbesMinAUnitch8
            // 
            this.labCurrentProbesMinAUnitch8.Location = new System.Drawing.Point(89, 47);
            this.labCurrentProbesMinAUnitch8.Name = "labCurrentProbesMinAUnitch8";
            this.labCurrentProbesMinAUnitch8.Size = new System.Drawing.Size(38, 21);
            this.labCurrentProbesMinAUnitch8.TabIndex = 124;
            this.labCurrentProbesMinAUnitch8.Text = "A";
            this.labCurrentProbesMinAUnitch8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cobBoxCurrentProbesch8
            // 
            this.cobBoxCurrentProbesch8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cobBoxCurrentProbesch8.BackColor = System.Drawing.Color.White;
            this.cobBoxCurrentProbesch8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobBoxCurrentProbesch8.Font = new System.Drawing.Font("Arial", 9F);
            this.cobBoxCurrentProbesch8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cobBoxCurrentProbesch8.FormattingEnabled = true;
            this.cobBoxCurrentProbesch8.Items.AddRange(new object[] {
                "customize",
                "LANLAFEN-C05A",
                "LANLAFEN-C20A",
                "LANLAFEN-C30A",
                "LANLAFEN-U01/250mV",
                "LANLAFEN-AC05A",
                "LANLAFEN-AC20A",
                "LANLAFEN-AC30A",
                "LANLAFEN-AC50A",
                "LANLAFEN-AC100A",
                "CC-65 1mV/10mA",
                "CC-65 1mV/100mA",
                "CC-650 1mV/100mA",
                "CC-650 1mV/1A"});
            this.cobBoxCurrentProbesch8.Location = new System.Drawing.Point(140, 3);
            this.cobBoxCurrentProbesch8.Name = "cobBoxCurrentProbesch8";
            this.cobBoxCurrentProbesch8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cobBoxCurrentProbesch8.Size = new System.Drawing.Size(237, 23);
            this.cobBoxCurrentProbesch8.TabIndex = 121;
            this.cobBoxCurrentProbesch8.TabStop = false;
            this.cobBoxCurrentProbesch8.SelectedIndexChanged += new System.EventHandler(this.cobBoxCurrentProbesch8_SelectedIndexChanged);
            // 
            // checkBoxCurrentProbesch8
            // 
            this.checkBoxCurrentProbesch8.AutoSize = true;
            this.checkBoxCurrentProbesch8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxCurrentProbesch8.Location = new System.Drawing.Point(17, 24);
            this.checkBoxCurrentProbesch8.Name = "checkBoxCurrentProbesch8";
            this.checkBoxCurrentProbesch8.Size = new System.Drawing.Size(110, 19);
            this.checkBoxCurrentProbesch8.TabIndex = 124;
            this.checkBoxCurrentProbesch8.Text = "Current Probes";
            this.checkBoxCurrentProbesch8.UseVisualStyleBackColor = true;
            this.checkBoxCurrentProbesch8.CheckedChanged += new System.EventHandler(this.checkBoxCurrentProbesch8_CheckedChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 433);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.butOutput);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.labrw);
            this.Controls.Add(this.groupBoxRecord);
            this.Controls.Add(this.progressBarrw);
            this.Controls.Add(this.groupBoxPCCache);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Data Output";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelCurrentProbeschA.ResumeLayout(false);
            this.panelCurrentProbesCustomizechA.ResumeLayout(false);
            this.panelCurrentProbesCustomizechA.PerformLayout();
            this.groupBoxCurrentProbesMaxchA.ResumeLayout(false);
            this.groupBoxCurrentProbesMaxchA.PerformLayout();
            this.groupBoxCurrentProbesMinchA.ResumeLayout(false);
            this.groupBoxCurrentProbesMinchA.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panelCurrentProbeschB.ResumeLayout(false);
            this.panelCurrentProbesCustomizechB.ResumeLayout(false);
            this.panelCurrentProbesCustomizechB.PerformLayout();
            this.groupBoxCurrentProbesMaxchB.ResumeLayout(false);
            this.groupBoxCurrentProbesMaxchB.PerformLayout();
            this.groupBoxCurrentProbesMinchB.ResumeLayout(false);
            this.groupBoxCurrentProbesMinchB.PerformLayout();
            this.groupBoxPCCache.ResumeLayout(false);
            this.groupBoxPCCache.PerformLayout();
            this.groupBoxRecord.ResumeLayout(false);
            this.groupBoxRecord.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_SaveFile_Dlg)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panelCurrentProbeschC.ResumeLayout(false);
            this.panelCurrentProbesCustomizechC.ResumeLayout(false);
            this.panelCurrentProbesCustomizechC.PerformLayout();
            this.groupBoxCurrentProbesMaxchC.ResumeLayout(false);
            this.groupBoxCurrentProbesMaxchC.PerformLayout();
            this.groupBoxCurrentProbesMinchC.ResumeLayout(false);
            this.groupBoxCurrentProbesMinchC.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.panelCurrentProbeschD.ResumeLayout(false);
            this.panelCurrentProbesCustomizechD.ResumeLayout(false);
            this.panelCurrentProbesCustomizechD.PerformLayout();
            this.groupBoxCurrentProbesMaxchD.ResumeLayout(false);
            this.groupBoxCurrentProbesMaxchD.PerformLayout();
            this.groupBoxCurrentProbesMinchD.ResumeLayout(false);
            this.groupBoxCurrentProbesMinchD.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panelCurrentProbesch5.ResumeLayout(false);
            this.panelCurrentProbesCustomizech5.ResumeLayout(false);
            this.panelCurrentProbesCustomizech5.PerformLayout();
            this.groupBoxCurrentProbesMaxch5.ResumeLayout(false);
            this.groupBoxCurrentProbesMaxch5.PerformLayout();
            this.groupBoxCurrentProbesMinch5.ResumeLayout(false);
            this.groupBoxCurrentProbesMinch5.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.panelCurrentProbesch6.ResumeLayout(false);
            this.panelCurrentProbesCustomizech6.ResumeLayout(false);
            this.panelCurrentProbesCustomizech6.PerformLayout();
            this.groupBoxCurrentProbesMaxch6.ResumeLayout(false);
            this.groupBoxCurrentProbesMaxch6.PerformLayout();
            this.groupBoxCurrentProbesMinch6.ResumeLayout(false);
            this.groupBoxCurrentProbesMinch6.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.panelCurrentProbesch7.ResumeLayout(false);
            this.panelCurrentProbesCustomizech7.ResumeLayout(false);
            this.panelCurrentProbesCustomizech7.PerformLayout();
            this.groupBoxCurrentProbesMaxch7.ResumeLayout(false);
            this.groupBoxCurrentProbesMaxch7.PerformLayout();
            this.groupBoxCurrentProbesMinch7.ResumeLayout(false);
            this.groupBoxCurrentProbesMinch7.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.panelCurrentProbesch8.ResumeLayout(false);
            this.panelCurrentProbesCustomizech8.ResumeLayout(false);
            this.panelCurrentProbesCustomizech8.PerformLayout();
            this.groupBoxCurrentProbesMaxch8.ResumeLayout(false);
            this.groupBoxCurrentProbesMaxch8.PerformLayout();
            this.groupBoxCurrentProbesMinch8.ResumeLayout(false);
            this.groupBoxCurrentProbesMinch8.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

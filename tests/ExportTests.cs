using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DataOutput.Tests
{
    public class ExportTests : IDisposable
    {
        /// <summary>
        /// A new harness per test, so each test has its own folder and form.
        /// </summary>
        private readonly FormHarness program = new FormHarness();

        public void Dispose()
        {
            // Deletes the test folder along with any exports.
            program.Dispose();
        }

        // Writes the scopes as a PC cache of the model, starts the program for that model and loads the cache with Browse.
        private void Load(int model, params CacheScope[] scopes)
        {
            string cache = Path.Combine(program.Folder, "scope._PCCache");
            // One frame, so each scope's samples form a single frame.
            PCCache.Write(cache, model, 1, scopes);
            program.Start(model.ToString());
            program.Browse(cache);
        }

        // Output into a folder of the given name; the one file written.
        private string ExportFile(string folder)
        {
            // The output folder must exist first. Assert.Single fails unless exactly one file was
            // written.
            Directory.CreateDirectory(Path.Combine(program.Folder, folder));
            return Assert.Single(program.Export(Path.Combine(program.Folder, folder, "export")));
        }

        private string[] ExportLines()
        {
            return File.ReadAllLines(ExportFile("out"));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ExportsTheLoadedCacheInVoltsUnderTheModelName(bool keepDefaultFolder)
        {
            // Written before Start, in the program's folder.
            program.WriteFile("initsettings.txt", "DataOutput\nSCDS200\nenglish\n");
            CacheScope scope = new CacheScope { Knob = 0, Knob2 = 2 };
            scope.Zero[4] = 128;    // VbiasZero01v and Vscale_1v_ch0: chA's range 0
            scope.Scale[4] = 1.0;
            scope.Zero[7] = 100;    // VbiasZero1500mv and Vscale_500mv_ch1: chB's range 2
            scope.Scale[7] = 2.0;
            // 100 pairs, each chA 153 then chB 151. chA is 25 counts above its zero: 25 × 1.0 /
            // 25.5 = 0.980 V. chB is 51 counts above its zero of 100, giving 2.000 V in its range.
            scope.Samples = Enumerable.Repeat(new byte[] { 153, 151 }, 100).SelectMany(pair => pair).ToArray();
            string cache = Path.Combine(program.Folder, "scope.SCDS200_PCCache");
            // 200 bytes in 2 frames make frames of 100 bytes, yet all 100 pairs are expected in
            // the export.
            PCCache.Write(cache, 1, 2, scope);
            // The bare name "export" is expected to land in the program's folder, and the full
            // path in out.
            string folder = keepDefaultFolder ? program.Folder : Path.Combine(program.Folder, "out");
            Directory.CreateDirectory(folder);

            program.Start("1");
            program.Browse(cache);
            string file = Assert.Single(program.Export(keepDefaultFolder ? "export" : Path.Combine(folder, "export")));

            // The time stamp is read back from the created folder rather than predicted.
            string stamp = Path.GetFileName(Path.GetDirectoryName(file)).Replace("_OutputPCCacheData", "");
            Assert.Equal(Path.Combine(folder, stamp + "_OutputPCCacheData", "export_1.txt"), file);
            // Exactly one stamped folder may exist anywhere under the test folder.
            Assert.Single(Directory.GetDirectories(program.Folder, "*_OutputPCCacheData", SearchOption.AllDirectories));
            string[] lines = File.ReadAllLines(file);
            Assert.Equal("SCDS200", lines[0]);
            Assert.Equal("chA chB", lines[1]);
            Assert.Equal(Enumerable.Repeat("0.980V 2.000V", 100), lines.Skip(2));
            // The progress label ends at 100%.
            Assert.Equal("100%", program.Get<Label>("labrw").Text);
        }

        [Fact]
        public void OutputWritesNothingWithoutALoadedCacheOrWhenCancelled()
        {
            program.Start();
            // With no cache loaded, Output writes nothing.
            Assert.Empty(program.Export("export"));
            program.Click("butRecordBrowse_Click");
            // After the record Browse button, Output still writes nothing.
            Assert.Empty(program.Export("export"));

            PCCache.Write(Path.Combine(program.Folder, "scope._PCCache"), 1, 1, CacheScope.Volts(1.0, 1, 2));
            program.Browse(Path.Combine(program.Folder, "scope._PCCache"));
            // A null answer presses Cancel on the save dialog, and no stamped folder may be left
            // behind.
            Assert.Empty(program.Export(null));
            Assert.Empty(Directory.GetDirectories(program.Folder, "*_OutputPCCacheData"));
        }

        [Fact]
        public void ACacheOpenForReadingElsewhereIsLoaded()
        {
            string cache = Path.Combine(program.Folder, "scope._PCCache");
            // Two scopes make a cascade. Scopes 3 and 4 are written switched off, so only chA to
            // chD are expected: 1.0 and 2.0 V for the first scope, 2.0 and 4.0 V for the second.
            PCCache.Write(cache, 1, 1, CacheScope.Volts(1.0, 1, 2), CacheScope.Volts(2.0, 1, 2));
            program.Start();
            // File.OpenRead shares reading only, so the load succeeds only if the form opens the
            // info file and its data files for reading alone.
            using (File.OpenRead(cache))
            using (File.OpenRead(cache + "_"))
            using (File.OpenRead(cache + "_2"))
            {
                program.Browse(cache);
            }

            Assert.Equal("1.000V 2.000V 2.000V 4.000V", ExportLines()[2]);
        }

        // No frames, the info file cut short in its calibration, or the second scope's data cut short.
        [Theory]
        [InlineData(0, "", 0, null)]
        [InlineData(1, "", 100, "MessageBoxForm PCCache")]
        [InlineData(1, "_2", 1, "MessageBoxForm PCCache")]
        public void ACacheThatCannotBeLoadedIsNotKeptOpen(int frames, string file, int length, string message)
        {
            // Zero frames expect no message. An info file cut to 100 bytes, or info_2 cut to 1
            // byte, expects a box titled PCCache.
            string cache = Path.Combine(program.Folder, "scope._PCCache");
            PCCache.Write(cache, 1, frames, CacheScope.Volts(1.0, 1, 2), CacheScope.Volts(2.0, 1, 2));
            if (length > 0)
            {
                // Truncates the chosen file to its first length bytes.
                File.WriteAllBytes(cache + file, File.ReadAllBytes(cache + file).Take(length).ToArray());
            }
            program.Start();
            program.Browse(cache);
            if (message != null)
            {
                Assert.Equal(message, program.Message());
            }

            // Opening with FileShare.None throws if the form still holds the file, and that throw
            // is what fails the test.
            File.Open(cache + file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }

        [Fact]
        public void TheCsvChoiceWritesACsvFileWithCommasAndTheTxtChoiceATxtFileWithSpaces()
        {
            Load(1, CacheScope.Volts(1.0, 1, 2));
            // The format is chosen before Output. Each ExportFile call writes into its own folder.
            program.Get<RadioButton>("rButCsv").Checked = true;
            string csv = ExportFile("csv");
            program.Get<RadioButton>("rButTxT").Checked = true;
            string txt = ExportFile("txt");

            Assert.EndsWith("_1.csv", csv);
            // The first line is empty for this cache, then commas separate the columns.
            Assert.Equal(new[] { "", "chA,chB", "1.000V,2.000V" }, File.ReadAllLines(csv));
            Assert.EndsWith("_1.txt", txt);
            Assert.Equal(new[] { "", "chA chB", "1.000V 2.000V" }, File.ReadAllLines(txt));
        }

        [Fact]
        public void UnderACommaDecimalCultureProbeValuesKeepTheirPointsAndTheCsvItsColumns()
        {
            // Points 0 V at 0 mA and 0.5 V at 1000 mA give 2000 mA per volt.
            program.WriteFile("Probes/clamp.xml", "<Probe><Unit>mA</Unit><ParameterV_0>0</ParameterV_0><ParameterU_0>0</ParameterU_0>"
                + "<ParameterV_1>0.5</ParameterV_1><ParameterU_1>1000</ParameterU_1></Probe>");
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The default is set too, so threads started afterwards also format with de-DE's
            // decimal comma.
            Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
            try
            {
                Load(1, CacheScope.Volts(1.0, 1, 2));
                ComboBox chA = program.Get<ComboBox>("cobBoxCurrentProbeschA");
                program.Get<CheckBox>("checkBoxCurrentProbeschA").Checked = true;
                chA.SelectedIndex = chA.Items.Count - 1;                             // 1000 mA at 0.5 V
                program.Get<CheckBox>("checkBoxCurrentProbeschB").Checked = true;
                program.Get<ComboBox>("cobBoxCurrentProbeschB").SelectedIndex = 7;  // 30.00 A at 1.000 V
                program.Get<RadioButton>("rButCsv").Checked = true;

                // chA 1.000 V × 2000 gives 2000.000mA with a point, not a comma, which would
                // collide with the CSV separator. chB 2.000 V at 30 A per volt gives 60.000A.
                Assert.Equal("2000.000mA,60.000A", ExportLines()[2]);
            }
            finally
            {
                // Both cultures are restored even on failure, so later tests format normally.
                Thread.CurrentThread.CurrentCulture = culture;
                CultureInfo.DefaultThreadCurrentCulture = null;
            }
        }

        [Theory]
        [InlineData(20713, "2.000V")]
        [InlineData(20712, "6.000V")]
        public void Model2RangeZeroIs20VoltsPerDivisionFromDescriptor20713(int descriptor, string volts)
        {
            // Two identical model 2 scopes give four equal columns.
            Load(2, Model2Scope(descriptor), Model2Scope(descriptor));

            Assert.Equal(string.Join(" ", Enumerable.Repeat(volts, 4)), ExportLines()[2]);
        }

        // Model 2 writes ZrroUniInt and ComboNSSelectedIndex too; range 0 on both channels, 51 counts above the zero.
        private static CacheScope Model2Scope(int descriptor)
        {
            // Both channels sit at 179, which is 51 counts above the zero of 128.
            CacheScope scope = new CacheScope { Descriptor = descriptor, ZrroUniInt = -1, ComboNS = 0xEE, Samples = new byte[] { 179, 179 } };
            scope.Zero[4] = scope.Zero[5] = 128;    // VbiasZero01v, VbiasZero11v
            scope.Scale[2] = scope.Scale[3] = 0.5;  // Vscale_2v: 51 counts at 20 V/div are 2 V
            scope.Scale[4] = scope.Scale[5] = 3.0;  // Vscale_1v: 51 counts at 10 V/div are 6 V
            return scope;
        }

        [Fact]
        public void TheSampleIntervalWritesEveryNthSample()
        {
            // 16 bytes make 8 rows whose values are 0 to 7 V on both channels.
            Load(1, CacheScope.Volts(1.0, 0, 0, 1, 1, 2, 2, 3, 3, 4, 4, 5, 5, 6, 6, 7, 7));
            program.Get<TrackBar>("trackBar_SaveFile_Dlg").Value = 3;
            // Setting Value through reflection does not raise Scroll, so the handler is invoked
            // explicitly.
            program.Click("trackBar_SaveFile_Dlg_Scroll");

            Assert.Equal("3", program.Get<Label>("labJumpOver").Text);
            // An interval of 3 keeps rows 0, 3 and 6.
            Assert.Equal(new[] { "0.000V 0.000V", "3.000V 3.000V", "6.000V 6.000V" }, ExportLines().Skip(2));
        }

        [Fact]
        public void APresetCurrentProbeConvertsItsChannelToAmperes()
        {
            Load(1, CacheScope.Volts(1.0, 1, 2));
            program.Get<CheckBox>("checkBoxCurrentProbeschB").Checked = true;
            program.Get<ComboBox>("cobBoxCurrentProbeschB").SelectedIndex = 1;  // -5 to 5 A over -3.248 to 3.248 V

            // chB's 2.000 V becomes 2 × 5 / 3.248 = 3.0788, printed as 3.079A.
            Assert.Equal("1.000V 3.079A", ExportLines()[2]);
        }

        [Fact]
        public void ACustomProbeAppliesItsRatioAndOffsetAndEmptyBoxesLeaveTheVolts()
        {
            Load(1, CacheScope.Volts(1.0, 1, 2));
            Customize("chA", "1", "0", "3", "1");  // 1 A at 0 V, 3 A at 1 V
            Customize("chB", "", "", "", "");

            // chA: 1 + (1 − 0) × (3 − 1) / (1 − 0) = 3 A. chB keeps its 2.000 but takes the A
            // unit.
            Assert.Equal("3.000A 2.000A", ExportLines()[2]);
        }

        /// <summary>
        /// Checks the channel first, fills the four boxes, then presses that channel's OK.
        /// </summary>
        private void Customize(string channel, string minA, string minV, string maxA, string maxV)
        {
            program.Get<CheckBox>("checkBoxCurrentProbes" + channel).Checked = true;
            program.Get<TextBox>("txtBoxCurrentProbesMinA" + channel).Text = minA;
            program.Get<TextBox>("txtBoxCurrentProbesMinV" + channel).Text = minV;
            program.Get<TextBox>("txtBoxCurrentProbesMaxA" + channel).Text = maxA;
            program.Get<TextBox>("txtBoxCurrentProbesMaxV" + channel).Text = maxV;
            program.Click("butCurrentProbes" + channel + "OK_Click");
        }

        /// <summary>
        /// Each scope k adds two columns at k and 2k volts. Switching the third scope off drops ch5
        /// and ch6.
        /// </summary>
        [Theory]
        [InlineData(true, "chA chB chC chD ch5 ch6 ch7 ch8", "1.000V 2.000V 2.000V 4.000V 3.000V 6.000V 4.000V 8.000V")]
        [InlineData(false, "chA chB chC chD ch7 ch8", "1.000V 2.000V 2.000V 4.000V 4.000V 8.000V")]
        public void CascadedScopesAddTheirColumnsEachInItsOwnCalibration(bool thirdOn, string columns, string values)
        {
            CacheScope third = CacheScope.Volts(3.0, 1, 2);
            third.On = thirdOn;
            Load(1, CacheScope.Volts(1.0, 1, 2), CacheScope.Volts(2.0, 1, 2), third, CacheScope.Volts(4.0, 1, 2));

            string[] lines = ExportLines();
            Assert.Equal(columns, lines[1]);
            Assert.Equal(values, lines[2]);
        }
    }
}

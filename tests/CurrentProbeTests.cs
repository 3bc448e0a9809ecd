/*
 * Checks Form1's current-probe controls on each of the eight channels. A FormHarness starts the
 * form in a fresh temporary folder and reaches its private fields and handlers by reflection. Any
 * probe XML is written under Probes before Start, so the file exists when the form is created.
 * Each test sets checkboxes, text boxes and combo indices directly and invokes handlers by name.
 * It then reads back the unit boxes, the unit labels and each channel's CurrentProbesFun
 * conversion.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace DataOutput.Tests
{
    public class CurrentProbeTests : IDisposable
    {
        /// <summary>
        /// Suffixes that every per-channel field and method name of Form1 ends with. A wrong suffix
        /// makes GetField return null, and the harness's Get then throws on it.
        /// </summary>
        private static readonly string[] Channels = { "chA", "chB", "chC", "chD", "ch5", "ch6", "ch7", "ch8" };

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder and form.
        /// </summary>
        private readonly FormHarness program = new FormHarness();

        /// <summary>
        /// Runs after each test: disposes the harness's timer and form and deletes its folder.
        /// </summary>
        public void Dispose()
        {
            program.Dispose();
        }

        [Fact]
        public void WithNoProbeFilesThePresetsKeepTheirUnits()
        {
            // No Probes folder is written, so each combo box holds only the built-in presets.
            program.Start();

            foreach (string channel in Channels)
            {
                // Each channel is switched on before its unit box and unit labels are read.
                program.Get<CheckBox>("checkBoxCurrentProbes" + channel).Checked = true;
                Assert.Equal("A", program.Get<TextBox>("txtBoxCurrentProbesUnit" + channel).Text);
                Assert.Equal("A", program.Get<Label>("labCurrentProbesMinAUnit" + channel).Text);
                Assert.Equal("A", program.Get<Label>("labCurrentProbesMinBUnit" + channel).Text);
            }
            // Preset index 4 is expected to carry V as its unit, so the unit box follows the
            // chosen preset rather than staying at A.
            program.Get<ComboBox>("cobBoxCurrentProbeschB").SelectedIndex = 4;
            Assert.Equal("V", program.Get<TextBox>("txtBoxCurrentProbesUnitchB").Text);
        }

        /// <summary>
        /// Neither case defines a usable line: all boxes empty, or min and max volts both 1, where
        /// maxV − minV would be zero. Either way the conversion must stay the identity.
        /// </summary>
        [Theory]
        [InlineData("", "", "", "")]
        [InlineData("1", "1", "3", "1")]
        public void EmptyMinAndMaxBoxesOrEqualVoltsLeaveTheValuesUnchanged(string minA, string minV, string maxA, string maxV)
        {
            program.Start();

            foreach (string channel in Channels)
            {
                program.Get<CheckBox>("checkBoxCurrentProbes" + channel).Checked = true;
                program.Get<TextBox>("txtBoxCurrentProbesMinA" + channel).Text = minA;
                program.Get<TextBox>("txtBoxCurrentProbesMinV" + channel).Text = minV;
                program.Get<TextBox>("txtBoxCurrentProbesMaxA" + channel).Text = maxA;
                program.Get<TextBox>("txtBoxCurrentProbesMaxV" + channel).Text = maxV;
                // Click passes a null sender and EventArgs.Empty, so the handler's name must
                // include its _Click suffix.
                program.Click("butCurrentProbes" + channel + "OK_Click");
                // With the identity kept, 2.0 V goes in and 2.0 comes back.
                Assert.Equal(2.0, program.Call("CurrentProbesFun" + channel, 2.0));
            }
        }

        [Fact]
        public void AProbeFileIsListedForEveryChannelAndFillsTheChannelItIsChosenIn()
        {
            // A probe whose points are −1 V at −10 mA and 1 V at 10 mA.
            program.WriteFile("Probes/clamp.xml", "<Probe><Unit>mA</Unit><ParameterV_0>-1</ParameterV_0><ParameterU_0>-10</ParameterU_0>"
                + "<ParameterV_1>1</ParameterV_1><ParameterU_1>10</ParameterU_1></Probe>");
            program.Start();

            foreach (string channel in Channels)
            {
                ComboBox probes = program.Get<ComboBox>("cobBoxCurrentProbes" + channel);
                // The file is expected after the presets, as the last item on every channel.
                Assert.Equal("clamp.xml", probes.Items[probes.Items.Count - 1]);
            }
            ComboBox chA = program.Get<ComboBox>("cobBoxCurrentProbeschA");
            // The channel is checked before the selection, as in every test here.
            program.Get<CheckBox>("checkBoxCurrentProbeschA").Checked = true;
            chA.SelectedIndex = chA.Items.Count - 1;

            // The file's values come back formatted with three decimals.
            Assert.Equal("-10.000", program.Get<TextBox>("txtBoxCurrentProbesMinAchA").Text);
            Assert.Equal("-1.000", program.Get<TextBox>("txtBoxCurrentProbesMinVchA").Text);
            Assert.Equal("10.000", program.Get<TextBox>("txtBoxCurrentProbesMaxAchA").Text);
            Assert.Equal("1.000", program.Get<TextBox>("txtBoxCurrentProbesMaxVchA").Text);
            Assert.Equal("mA", program.Get<TextBox>("txtBoxCurrentProbesUnitchA").Text);
            Assert.Equal("mA", program.Get<Label>("labCurrentProbesMinAUnitchA").Text);
            Assert.Equal("mA", program.Get<Label>("labCurrentProbesMinBUnitchA").Text);
            // The slope is (10 − (−10)) / (1 − (−1)) = 10, so 0.5 V gives 5.0. The precision of 9
            // digits tolerates floating-point rounding.
            Assert.Equal(5.0, (double)program.Call("CurrentProbesFunchA", 0.5), 9);
        }

        [Fact]
        public void AProbeFileLackingAnElementIsAnError()
        {
            // The same probe without ParameterU_1.
            program.WriteFile("Probes/clamp.xml", "<Probe><Unit>mA</Unit><ParameterV_0>-1</ParameterV_0><ParameterU_0>-10</ParameterU_0>"
                + "<ParameterV_1>1</ParameterV_1></Probe>");
            program.Start();

            // The loader, called directly with argument 0, is expected to return 0 for this file.
            Assert.Equal(0, program.Call("loadXmlProbe", 0));
        }

        [Fact]
        public void AProbeFileThatIsNotXmlIsAnErrorAndLeavesTheChannelInVolts()
        {
            program.WriteFile("Probes/clamp.xml", "<Probe><Unit>mA</Unit><ParameterV_0>-1</ParameterV_0><ParameterU_0>-10</ParameterU_0>"
                + "<ParameterV_1>1</ParameterV_1><ParameterU_1>10</ParameterU_1></Probe>");
            // Content that is not XML at all.
            program.WriteFile("Probes/broken.xml", "mA");
            program.Start();
            foreach (string channel in new[] { "chA", "chB" })
            {
                program.Get<CheckBox>("checkBoxCurrentProbes" + channel).Checked = true;
            }
            ComboBox chA = program.Get<ComboBox>("cobBoxCurrentProbeschA");
            ComboBox chB = program.Get<ComboBox>("cobBoxCurrentProbeschB");
            // Items are looked up by name, so the test does not rely on the order of the listed
            // files.
            chA.SelectedIndex = chA.Items.IndexOf("clamp.xml");
            chB.SelectedIndex = chB.Items.IndexOf("broken.xml");

            // Message returns the closed window's type name, a space and its title. The title is
            // empty here, which leaves the trailing space.
            Assert.Equal("MessageBoxForm ", program.Message());
            // The failure on chB leaves chA's earlier good selection in place.
            Assert.Equal("mA", program.Get<TextBox>("txtBoxCurrentProbesUnitchA").Text);
            Assert.Equal("V", program.Get<TextBox>("txtBoxCurrentProbesUnitchB").Text);
            Assert.Equal("V", program.Get<Label>("labCurrentProbesMinAUnitchB").Text);
            // chB keeps its identity conversion: 2.0 in gives 2.0 out.
            Assert.Equal(2.0, program.Call("CurrentProbesFunchB", 2.0));
        }

        /// <summary>
        /// The text is set before the handler runs, because whether a key is accepted can depend on
        /// what the box already holds. A true Handled means the key is refused.
        /// </summary>
        private bool Refused(string handler, TextBox box, string text, char key)
        {
            box.Text = text;
            KeyPressEventArgs press = new KeyPressEventArgs(key);
            // The box goes in as the sender, so the handler can inspect the text set just above.
            program.Call(handler, box, press);
            return press.Handled;
        }

        [Fact]
        public void TheUnitBoxTakesLettersAndTheValueBoxesDigitsAndOnePoint()
        {
            program.Start();
            TextBox unit = program.Get<TextBox>("txtBoxCurrentProbesUnitchA");
            TextBox value = program.Get<TextBox>("txtBoxCurrentProbesMinAchA");

            // The unit box takes letters and backspace but refuses digits and points.
            Assert.False(Refused("txtBoxCurrentProbesUnit_KeyPress", unit, "", 'm'));
            Assert.False(Refused("txtBoxCurrentProbesUnit_KeyPress", unit, "m", '\b'));
            Assert.True(Refused("txtBoxCurrentProbesUnit_KeyPress", unit, "", '5'));
            Assert.True(Refused("txtBoxCurrentProbesUnit_KeyPress", unit, "", '.'));
            // The value boxes take digits and backspace and refuse letters.
            Assert.False(Refused("CurrentProbesCustomize_KeyPress", value, "", '5'));
            Assert.False(Refused("CurrentProbesCustomize_KeyPress", value, "5", '\b'));
            Assert.True(Refused("CurrentProbesCustomize_KeyPress", value, "", 'x'));
            // A point is refused on an empty box, allowed after a digit, and refused once a point
            // is present.
            Assert.True(Refused("CurrentProbesCustomize_KeyPress", value, "", '.'));
            Assert.False(Refused("CurrentProbesCustomize_KeyPress", value, "1", '.'));
            Assert.True(Refused("CurrentProbesCustomize_KeyPress", value, "1.5", '.'));
        }

        [Fact]
        public void TheUnitTypedIsCopiedToTheChannelsLabels()
        {
            program.Start();
            program.Get<CheckBox>("checkBoxCurrentProbeschA").Checked = true;
            // The padding spaces check that the unit is trimmed.
            program.Get<TextBox>("txtBoxCurrentProbesUnitchA").Text = " mA ";
            // The handler is called directly with a null sender. The key passed is arbitrary.
            program.Call("txtBoxCurrentProbesUnitchA_KeyUp", null, new KeyEventArgs(Keys.A));

            Assert.Equal("mA", program.Get<Label>("labCurrentProbesMinAUnitchA").Text);
            Assert.Equal("mA", program.Get<Label>("labCurrentProbesMinBUnitchA").Text);
            Assert.Equal("mA", program.Get<string>("UnitchA"));
        }
    }
}

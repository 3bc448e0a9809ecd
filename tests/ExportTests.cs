using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DataOutput.Tests
{
    public class ExportTests : IDisposable
    {
        private readonly FormHarness program = new FormHarness();

        public void Dispose()
        {
            program.Dispose();
        }

        private string[] ExportLines()
        {
            Directory.CreateDirectory(Path.Combine(program.Folder, "out"));
            return File.ReadAllLines(Assert.Single(program.Export(Path.Combine(program.Folder, "out", "export"))));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ExportsTheLoadedCacheInVoltsUnderTheModelName(bool keepDefaultFolder)
        {
            program.WriteFile("initsettings.txt", "DataOutput\nSCDS200\nenglish\n");
            CacheScope scope = new CacheScope { Knob = 0, Knob2 = 2 };
            scope.Zero[4] = 128;    // VbiasZero01v and Vscale_1v_ch0: chA's range 0
            scope.Scale[4] = 1.0;
            scope.Zero[7] = 100;    // VbiasZero1500mv and Vscale_500mv_ch1: chB's range 2
            scope.Scale[7] = 2.0;
            scope.Samples = Enumerable.Repeat(new byte[] { 153, 151 }, 100).SelectMany(pair => pair).ToArray();
            string cache = Path.Combine(program.Folder, "scope.SCDS200_PCCache");
            PCCache.Write(cache, 1, 2, scope);
            string folder = keepDefaultFolder ? program.Folder : Path.Combine(program.Folder, "out");
            Directory.CreateDirectory(folder);

            program.Start("1");
            program.Browse(cache);
            string file = Assert.Single(program.Export(keepDefaultFolder ? "export" : Path.Combine(folder, "export")));

            string stamp = Path.GetFileName(file).Replace("_1.txt", "");
            Assert.Equal(Path.Combine(folder, stamp + "_OutputPCCacheData", stamp + "_1.txt"), file);
            Assert.Single(Directory.GetDirectories(program.Folder, "*_OutputPCCacheData", SearchOption.AllDirectories));
            string[] lines = File.ReadAllLines(file);
            Assert.Equal("SCDS200", lines[0]);
            Assert.Equal("chA chB", lines[1]);
            Assert.Equal(Enumerable.Repeat("0.980V 2.000V", 100), lines.Skip(2));
            Assert.Equal("100%", program.Get<Label>("labrw").Text);
        }
    }
}

/*
 * Starts the built program under mono as a separate process and checks whether it keeps running
 * with a scope model argument or exits without one.
 */
using System;
using System.Diagnostics;
using Xunit;

namespace DataOutput.Tests
{
    public class StartTests
    {
        private static Process StartProgram(string arguments)
        {
            string exe = new Uri(typeof(Form1).Assembly.CodeBase).LocalPath;
            // Trim drops the trailing space when no argument is given.
            return Process.Start(new ProcessStartInfo("mono", ("\"" + exe + "\" " + arguments).Trim()) { UseShellExecute = false });
        }

        [Fact]
        public void WithAScopeModelTheWindowStaysOpen()
        {
            using (Process program = StartProgram("1"))
            {
                // Still running after five seconds counts as staying open. The process is killed
                // so the test does not leave it behind.
                bool exited = program.WaitForExit(5000);
                if (!exited)
                {
                    program.Kill();
                }
                Assert.False(exited);
            }
        }

        [Fact]
        public void WithoutAScopeModelTheFormClosesItself()
        {
            using (Process program = StartProgram(""))
            {
                // Without a model the process must exit on its own within thirty seconds.
                Assert.True(program.WaitForExit(30000));
            }
        }
    }
}

/*
 * Tests for the diagnostics wrappers: running /bin/echo and reading its redirected output, timing
 * a sleep with Stopwatch, and writing Trace output through an added listener. The constructor runs
 * before every test and fails it if the trial license check is refused.
 */
using System.IO;
using VallaRel;
using VallaRel.Diagnostics;
using VallaRel.License;
using Xunit;

namespace Tests
{
    public class DiagnosticsTests
    {
        public DiagnosticsTests()
        {
            TestSetup.FreshAppData();
            Assert.True(new ClrHost().ValidateLicense(ClrLicenseType.TryVersion, "DemoHost", "Demo Host"));
        }

        [Fact]
        public void ProcessRunsEchoAndItsOutputIsRead()
        {
            var info = new ProcessStartInfo("/bin/echo", "hello from echo");
            // Redirecting standard output requires UseShellExecute to be false.
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            Process process = new ProcessHelper().Start(info);
            // The output is read to the end before waiting for exit, so a full pipe cannot block
            // the child; echo adds a trailing "\n".
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal("hello from echo\n", output);
            Assert.Equal(0, process.ExitCode);
        }

        [Fact]
        public void StopwatchMeasuresWhileRunning()
        {
            Stopwatch watch = new StopwatchHelper().StartNew();
            System.Threading.Thread.Sleep(50);
            watch.Stop();
            Assert.False(watch.IsRunning);
            // The wide range allows for coarse timers and slow machines around the 50 ms sleep.
            Assert.InRange(watch.ElapsedMilliseconds, 40, 5000);
            watch.Reset();
            Assert.Equal(0, watch.ElapsedTicks);
        }

        [Fact]
        public void TraceWritesThroughAnAddedListener()
        {
            var text = new StringWriter();
            var listener = new TextWriterTraceListener(text);
            var trace = new Trace();
            // The listener is converted to a TraceListener and removed again in finally, so it
            // does not stay in the listener collection after the test.
            trace.Listeners.Add(listener.AsTraceListener());
            try
            {
                trace.WriteLine("traced line");
                trace.Flush();
            }
            finally
            {
                trace.Listeners.Remove(listener.AsTraceListener());
            }
            Assert.Equal("traced line" + System.Environment.NewLine, text.ToString());
        }
    }
}

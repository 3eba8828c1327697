using Console = System.Console;
using System.Threading;
using VallaRel;
using VallaRel.License;

// Does what a native host does through COM: validates its licence through ClrHost, then uses a
// .NET object late bound through ClrObject, a typed wrapper, and a wrapper's event.
static class Program
{
    static int Main()
    {
        if (!new ClrHost().ValidateLicense(ClrLicenseType.TryVersion, "HostExample", "Host Example"))
        {
            Console.WriteLine("Licence refused.");
            return 1;
        }

        var builder = new ClrObject(typeof(System.Text.StringBuilder), new object[] { "Hello" });
        builder.InvokeMethod("Append", "System.String", new object[] { " from ClrObject" });
        Console.WriteLine(builder.AsString());

        var version = new VallaRel.Version("6.0.8.2");
        Console.WriteLine("Version wrapper: " + version.Major + "." + version.Minor);

        var elapsed = new ManualResetEventSlim();
        var timer = new VallaRel.Timers.Timer(new System.Timers.Timer(50) { AutoReset = false });
        ClrEventHander onElapsed = (sender, e) =>
        {
            Console.WriteLine("Event " + e.EventName + " from " + sender.GetType().FullName);
            elapsed.Set();
        };
        timer.Add_Elapsed(System.IntPtr.Zero, onElapsed);
        timer.Start();
        elapsed.Wait(5000);
        timer.Remove_Elapsed(onElapsed);
        return 0;
    }
}

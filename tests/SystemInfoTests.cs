/*
 * Checks SystemInfo against the live process list and against companion files written through the
 * stub's Companion.Write.
 */
using System;
using System.Diagnostics;
using System.IO;
using DotNetModules;
using Stubs;
using Xunit;

public class SystemInfoTests
{
    [Fact]
    public void ProcessIsRunningMatchesAFragmentInItsCase()
    {
        // Dropping the first letter leaves a fragment of the test's own process name; its
        // upper-case form must not match.
        string fragment = Process.GetCurrentProcess().ProcessName.Substring(1);
        Assert.True(SystemInfo.ProcessIsRunning(fragment));
        Assert.False(SystemInfo.ProcessIsRunning(fragment.ToUpperInvariant()));
    }

    static int NumProcesses(string ti, DateTime stamp) { return NumProcesses(ti, stamp.Ticks.ToString()); }

    static int NumProcesses(string ti, string ts)
    {
        Companion.Write("ti.txt", ti);
        Companion.Write("ts.txt", ts);
        return SystemInfo.NumProcesses();
    }

    [Fact]
    public void NumProcessesCountsACompanionStampedInTheLast20Seconds()
    {
        // On Unix, .NET takes ApplicationData from XDG_CONFIG_HOME, so a fresh folder starts with
        // no companion files and the count is 0.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
        Assert.Equal(0, SystemInfo.NumProcesses());
        Assert.Equal(1, NumProcesses("0", DateTime.Now));
        Assert.Equal(0, NumProcesses("0", DateTime.Now.AddSeconds(15)));
        // A stamp 15 seconds ahead counts again only when ti.txt holds 15.
        Assert.Equal(1, NumProcesses("15", DateTime.Now.AddSeconds(15)));
        Assert.Equal(0, NumProcesses("0", DateTime.Now.AddSeconds(-25)));
        Assert.Equal(0, NumProcesses("0", "not a number"));
    }
}

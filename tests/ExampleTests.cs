/*
 * Runs the built example once per case as a child process and checks what it printed. Each case
 * gives the expected line, then the platform, class, method and arguments the example takes. The
 * test waits for the child to finish, requires exit code zero, then compares the output with the
 * expected line.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

/// <summary>
/// Each job as the game calls it: the built example runs as a child process, and what reached the host is what it printed.
/// </summary>
public class ExampleTests
{
    /// <summary>
    /// Only text is compared: for Notify the argument "5" must show up as 5000. The last case
    /// requires that nothing at all is printed.
    /// </summary>
    [Theory]
    [InlineData("currentActivity.StartPayActivity(diamond_60, Ann, u1, g2, z3, 0.99, ali, google, verify, en, 60)", "LinuxPlayer", "AndroidAPI", "PayForDiamondForAndroid", "diamond_60", "Ann", "u1", "g2", "z3", "0.99", "ali", "google", "verify", "en", "60")]
    [InlineData("currentActivity.VersionUpdate()", "LinuxPlayer", "AndroidAPI", "VersionUpdate")]
    [InlineData("currentActivity.processInventory(https://pay.test/verify)", "LinuxPlayer", "AndroidAPI", "ProcessInventory", "https://pay.test/verify")]
    [InlineData("currentActivity.makeNotification(Come back, 5000)", "LinuxPlayer", "AndroidAPI", "Notify", "Come back", "5")]
    [InlineData("LocalPush(daily, Come back, 60)", "IPhonePlayer", "IOSAPI", "Local_Push", "daily", "Come back", "60")]
    [InlineData("CancelPush(daily)", "IPhonePlayer", "IOSAPI", "Cancel_Push", "daily")]
    [InlineData("CancelAllPush()", "IPhonePlayer", "IOSAPI", "Cancel_All_Push")]
    [InlineData("feedBackEmail(help@game.test)", "IPhonePlayer", "IOSAPI", "FeedbackEmail", "help@game.test")]
    [InlineData("checkNotification()", "IPhonePlayer", "IOSAPI", "CheckNotification")]
    [InlineData("versionUpdate(https://game.test/app)", "IPhonePlayer", "IOSAPI", "VersionUpdate", "https://game.test/app")]
    [InlineData("checkNetwork()", "IPhonePlayer", "IOSAPI", "CheckNetwork")]
    [InlineData("scoreAtAPPStore(https://game.test/rate, Enjoying it?)", "IPhonePlayer", "IOSAPI", "ScoreAtAPPStore", "https://game.test/rate", "Enjoying it?")]
    [InlineData("nobodyHere(Stay a while)", "IPhonePlayer", "IOSAPI", "NobodyHere", "Stay a while")]
    [InlineData("flurryStart(APPID1)", "IPhonePlayer", "IOSAPI", "FlurryStart", "APPID1")]
    [InlineData("", "LinuxPlayer", "IOSAPI", "Local_Push", "daily", "Come back", "60")]
    public void JobReachesTheHost(string expected, params string[] args)
    {
        // DOTNET_HOST_PATH, when set, names the host running the tests; otherwise dotnet is looked
        // up on the path.
        var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
        {
            RedirectStandardOutput = true
        };
        // example.dll must be in the test's output directory.
        start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "example.dll"));
        foreach (var arg in args)
        {
            // ArgumentList passes "Come back" as one argument without quoting.
            start.ArgumentList.Add(arg);
        }
        using var example = Process.Start(start);
        // Reading all output before waiting keeps a full pipe from stalling the child.
        var printed = example.StandardOutput.ReadToEnd();
        example.WaitForExit();

        Assert.Equal(0, example.ExitCode);
        // Drops the newline that Console.WriteLine adds.
        Assert.Equal(expected, printed.TrimEnd('\n'));
    }
}

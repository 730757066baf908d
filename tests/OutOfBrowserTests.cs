/*
 * Tests for installing the guide out of browser, starting it from the installed copy of its
 * resource zip, and reporting to the hosting page. Each in-process test starts the app through
 * Plugin with a ResourceZIP parameter and an in-browser or out-of-browser flag, then lets 1500 ms
 * pass so loading can finish. Lines sent to the page are collected through Plugin.PageOutput, and
 * the isolated-storage copy of the zip is read back to check installs. The last test instead runs
 * the real host as a separate dotnet process, first with network access and then without it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using TransitionCommon;
using WordTransitionHelper;
using Xunit;

public class OutOfBrowserTests : IDisposable
{
    /// <summary>
    /// Every line the app sends to the hosting page, in arrival order; tests compare it exactly, so
    /// any extra output breaks them.
    /// </summary>
    readonly List<string> page = new List<string>();

    // the app started as the host starts it, its loading screen done
    void Start(bool outOfBrowser, string zip = "WordResources.zip")
    {
        Plugin.Start(typeof(App).Assembly, new Dictionary<string, string> { ["ResourceZIP"] = zip }, outOfBrowser);
        Plugin.Advance(1500);
    }

    /// <summary>
    /// Returns the bytes of the copy kept in isolated storage under App.oobFile, or null when there
    /// is none, which is how the uninstall checks see it is gone.
    /// </summary>
    static byte[] Copy()
    {
        using (var store = IsolatedStorageFile.GetUserStoreForApplication())
        {
            if (!store.FileExists(App.oobFile))
                return null;
            using (var s = store.OpenFile(App.oobFile, FileMode.Open))
            using (var m = new MemoryStream())
            {
                s.CopyTo(m);
                return m.ToArray();
            }
        }
    }

    public OutOfBrowserTests()
    {
        // Clearing first means each test begins with no saved ResourceURI setting and no copy,
        // whatever an earlier test left behind.
        Dispose();
        // Subscribed after the reset so only this test's output is collected.
        Plugin.PageOutput += page.Add;
    }

    public void Dispose()
    {
        Plugin.Reset();
        IsolatedStorageSettings.ApplicationSettings.Remove("ResourceURI");
        using (var store = IsolatedStorageFile.GetUserStoreForApplication())
            if (store.FileExists(App.oobFile))
                store.DeleteFile(App.oobFile);
        Plugin.Reset();
    }

    [Fact]
    public void InstallCopiesTheZipAndASecondInstallSaysItIsInstalled()
    {
        Start(false);
        AppTests.Click("btnInstall");
        Assert.Equal(InstallState.Installed, Application.Current.InstallState);
        // The installed copy must match the zip shipped next to the test assembly byte for byte.
        Assert.Equal(File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(typeof(App).Assembly.Location), "WordResources.zip")), Copy());

        AppTests.Click("btnInstall");
        Assert.Contains("MessageBox: The guide is already installed.", page);

        // A fresh in-browser start after the install shows the button as Uninstall.
        Start(false);
        Assert.Equal("Uninstall", (Plugin.Find("btnInstall") as ContentControl).Content);
        Plugin.Uninstall();
        Assert.Null(Copy());
    }

    [Fact]
    public void OutOfBrowserDownloadsTheZipNamedInTheSavedSetting()
    {
        // no setting saved yet: the zip of the app's own name
        Start(true);
        // Even without a saved setting, the out-of-browser start reaches 100%.
        Assert.Equal("100%", (Plugin.Find("percentageText") as TextBlock).Text);

        // An in-browser start stores the zip name under ResourceURI, which the next out-of-browser
        // start loads; in that start the close button is collapsed.
        Start(false);
        Assert.Equal("WordResources.zip", IsolatedStorageSettings.ApplicationSettings["ResourceURI"]);
        Start(true);
        Assert.True(ConfigManager.Loaded);
        Assert.Equal("100%", (Plugin.Find("percentageText") as TextBlock).Text);
        Assert.Equal(Visibility.Collapsed, Plugin.Find("btnClose").Visibility);
    }

    [Fact]
    public void CloseAndReferenceGoToThePage()
    {
        Start(false);
        AppTests.Click("btnClose");
        AppTests.Click("btnReference");
        // Both actions reach the page in click order, the close request first.
        Assert.Equal(new[] { "page: CloseWindow()", "navigate: http://www.example.com/reference _blank" }, page);
    }

    [Fact]
    public void AnUnhandledErrorIsReportedToThePage()
    {
        // a zip the server does not have: the download fails
        Start(false, "Missing.zip");
        // Exactly one page line: the failure is reported once and nothing else is written.
        Assert.Single(page);
        Assert.StartsWith("error: Unhandled Error in Silverlight Application ", page[0]);
    }

    // the host run as its users run it; offline = in a network namespace of its own (unshare -rn)
    static string Host(bool offline, string args, string commands)
    {
        string dir = Path.GetDirectoryName(typeof(App).Assembly.Location);
        string line = $"{Path.Combine(dir, "SilverlightHost.dll")} {Path.Combine(dir, "WordTransitionHelper.dll")} {args}";
        // Offline wraps the same dotnet command in unshare -rn, which runs it in new user and
        // network namespaces with no network.
        var p = Process.Start(new ProcessStartInfo(offline ? "unshare" : "dotnet", offline ? "-rn dotnet " + line : line)
            { RedirectStandardInput = true, RedirectStandardOutput = true });
        p.StandardInput.Write(commands);
        // Closing standard input gives the host end of input after the last command.
        p.StandardInput.Close();
        // Output is read to the end before waiting, so a full output pipe cannot block the host
        // while the test waits for it to exit.
        string output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return output;
    }

    [Fact]
    public void OfflineOutOfBrowserStartReadsTheCopyInIsolatedStorage()
    {
        // First run, online and in the browser: install from the named zip so a copy is stored.
        Host(false, "ResourceZIP=WordResources.zip", "wait 1500\nclick btnInstall\nwait 100\nquit\n");
        string offline = Host(true, "--oob", "wait 1500\nget percentageText Text\nget btnInstall Content\nuninstall\nquit\n");
        // Offline, only the two get lines appear, so the out-of-browser start loaded the stored
        // copy without any download.
        Assert.Equal("percentageText.Text = 100%\nbtnInstall.Content = Uninstall\n", offline);
        // uninstalled, the copy is gone: offline there is nothing to read
        Assert.StartsWith("error: ", Host(true, "--oob", "wait 1500\nquit\n"));
    }
}

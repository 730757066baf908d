using System;
using System.Collections.Generic;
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
    readonly List<string> page = new List<string>();

    // the app started as the host starts it, its loading screen done
    void Start(bool outOfBrowser)
    {
        Plugin.Start(typeof(App).Assembly, new Dictionary<string, string> { ["ResourceZIP"] = "WordResources.zip" }, outOfBrowser);
        Plugin.Advance(1500);
    }

    static void Click(string name)
    {
        UIElement e = Plugin.Find(name);
        Plugin.MouseDown(e, new Point());
        Plugin.MouseUp(e, new Point());
        Plugin.Advance(100);
    }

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
        Dispose();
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
        Click("btnInstall");
        Assert.Equal(InstallState.Installed, Application.Current.InstallState);
        Assert.Equal(File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(typeof(App).Assembly.Location), "WordResources.zip")), Copy());

        Click("btnInstall");
        Assert.Contains("MessageBox: The guide is already installed.", page);

        Start(false);
        Assert.Equal("Uninstall", (Plugin.Find("btnInstall") as ContentControl).Content);
        Plugin.Uninstall();
        Assert.Null(Copy());
    }

    [Fact]
    public void OutOfBrowserDownloadsTheZipNamedInTheSavedSetting()
    {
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
        Click("btnClose");
        Click("btnReference");
        Assert.Equal(new[] { "page: CloseWindow()", "navigate: http://www.example.com/reference _blank" }, page);
    }

    [Fact]
    public void AnUnhandledErrorIsReportedToThePage()
    {
        // out of browser with no saved ResourceURI: the start fails
        Start(true);
        Assert.Single(page);
        Assert.StartsWith("error: Unhandled Error in Silverlight Application ", page[0]);
    }
}

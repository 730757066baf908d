/*
 * Tests the admin mode of the transition presenter. Each test starts the app, builds a
 * TestPresenter as the admin view and makes it the root visual, then clicks named elements through
 * AppTests.Click. It then reads back the shown view, the item panel, the sequences and the
 * clipboard XML. Dispose resets the plugin and drops the stored ResourceURI setting, so no app
 * state or setting carries into the next test. Parallel runs are disabled for the assembly, and
 * these tests rely on that because the plugin state they use is static and shared.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using TransitionCommon;
using WordTransitionHelper;
using Xunit;

public class AdminTests : IDisposable
{
    /// <summary>
    /// Records the names reported by the backstage page's Click event, in the order they are
    /// raised. xunit builds a new instance for each test, so each test starts with an empty list.
    /// </summary>
    readonly List<string> clicks = new List<string>();

    public void Dispose()
    {
        Plugin.Reset();
        // Removed so the next test starts with no ResourceURI left in the application settings.
        IsolatedStorageSettings.ApplicationSettings.Remove("ResourceURI");
    }

    // the app's zip read; the admin presenter made and shown as LoadingPresenter does when IsAdminMode is set
    static TestPresenter StartAdmin()
    {
        AppTests.Start();
        var uc = new TestPresenter();
        // The views are set up before the presenter becomes the root visual, the same order that
        // LoadingPresenter uses.
        uc.InitializeViews();
        Application.Current.RootVisual = uc;
        // Lets 100 ms pass so the new root visual is laid out before tests look up its named
        // parts.
        Plugin.Advance(100);
        return uc;
    }

    static ItemProperties Props(TestPresenter uc)
    {
        // ItemProps is the panel that shows the picked command's name, its breadcrumb and its
        // sequence, which is set as the panel's DataContext.
        return (ItemProperties)uc.FindName("ItemProps");
    }

    [Fact]
    public void PickedViewShowsAndCommandsFillTheItemPanel()
    {
        TestPresenter uc = StartAdmin();
        var combo = (ComboBox)uc.FindName("ComboView");
        var ribbon = (FrameworkElement)uc.FindName("RibbonCtrl2010");
        // Picking RibbonCtrl2010 in the combo box switches views. After 1500 ms the ribbon's
        // opacity is 1 and the menu view's opacity is 0.
        combo.SelectedItem = uc.Views.First(v => v.ToString() == "RibbonCtrl2010");
        Plugin.Advance(1500);
        Assert.Equal(1, ribbon.Opacity);
        Assert.Equal(0, ((FrameworkElement)uc.FindName("MenuCtrl")).Opacity);

        // A click on a command in the shown view puts that command's name into the item panel.
        AppTests.Click("Bold");
        Assert.Equal("Bold", Props(uc).TextBoxItemName.Text);

        combo.SelectedItem = uc.Views.First(v => v.ToString() == "MenuCtrl");
        Plugin.Advance(500);
        // Back on the menu view, opening Format and clicking Font shows the panel with that
        // command's sequence and the breadcrumb built from the menu path.
        AppTests.Click("MenubarFormat");
        AppTests.Click("MenubarFormatFont");
        Assert.Equal(Visibility.Visible, Props(uc).Visibility);
        Assert.Same(uc.GetSequence("MenubarFormatFont"), Props(uc).DataContext);
        Assert.Equal("Format > Font...", Props(uc).ItemBreadCrumbText.Text);
    }

    [Fact]
    public void TestPlaysTheSequenceAndStopShowsTheDefaultView()
    {
        TestPresenter uc = StartAdmin();
        AppTests.Click("MenubarFormat");
        AppTests.Click("MenubarFormatFont");
        bool played = false;
        // Any PropertyChanged raised by the sequence counts as proof that the Test button played
        // it.
        uc.GetSequence("MenubarFormatFont").PropertyChanged += (s, e) => played = true;
        AppTests.Click("ButtonSequenceTest");
        Plugin.Advance(3000);
        Assert.True(played);

        // Stop returns to the default view, so the menu view is opaque and the ribbon is hidden.
        AppTests.Click("ButtonSequenceStop");
        Assert.Equal(1, ((FrameworkElement)uc.FindName("MenuCtrl")).Opacity);
        Assert.Equal(0, ((FrameworkElement)uc.FindName("RibbonCtrl2010")).Opacity);
    }

    [Fact]
    public void BreadcrumbAndCopyGiveXmlThatLoadsBack()
    {
        TestPresenter uc = StartAdmin();
        AppTests.Click("MenubarFormat");
        AppTests.Click("MenubarFormatFont");
        Props(uc).ItemBreadCrumbText.Text = "Format > Font";
        // The breadcrumb typed into the panel reaches the sequence's MenuItemText only through the
        // Add BC button.
        AppTests.Click("ButtonSequenceAddBC");
        Assert.Equal("Format > Font", uc.GetSequence("MenubarFormatFont").MenuItemText);

        AppTests.Click("ButtonCopy");
        var back = new TestPresenter();
        back.LoadXML(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(Plugin.Clipboard)));
        // Copy puts the sequences on the clipboard as XML. Loading that XML into a new presenter
        // and serializing both lists must give equal strings.
        Assert.Equal(Utility.SerializeToString(uc.Sequences), Utility.SerializeToString(back.Sequences));
        Assert.Equal("Format > Font", back.GetSequence("MenubarFormatFont").MenuItemText);
    }

    /// <summary>
    /// Each row gives a backstage page type, the name of an element on that page and the localized
    /// text the element must show.
    /// </summary>
    [Theory]
    [InlineData(typeof(Word2010BackstageOpen), "ButtonOpen", "Open")]
    [InlineData(typeof(Word2010BackstageSaveAs), "ButtonSaveAs", "Save")]
    [InlineData(typeof(Word2010BackstageSend), "SendUsingEmail", "Send Using E-mail")]
    public void BackstagePagesOf003AreLocalizedAndReportAClick(Type type, string item, string text)
    {
        StartAdmin();
        var page = (Office2010ControlBase)Activator.CreateInstance(type);
        page.Name = "Page";
        page.Localize("");
        page.Click += (name, path) => clicks.Add(name);
        Application.Current.RootVisual = page;
        Plugin.Advance(100);
        // Show writes the element's subtree as text, and the label must appear in it inside
        // quotes.
        Assert.Contains("\"" + text + "\"", Plugin.Show(Plugin.Find(item)));

        AppTests.Click(item);
        page.ClickMe();
        Assert.Equal(new[] { item, "Page" }, clicks);
    }
}

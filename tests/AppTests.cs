/*
 * Runs the whole app end to end through the plugin. Start loads the app assembly with the resource
 * zip as an init parameter and lets 3000 ms pass for the loading screen. StartAndRun then clicks
 * Start to reach the 2003 screen. Each test hovers or clicks named elements and lets time pass,
 * then checks opacities, visibilities, the selected ribbon tab and the texts of the command panel.
 * Click and RunCommand are also used by AdminTests, and Dispose resets the plugin after each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Interop;
using Mellelix.Silverlight.Controls.Ribbon;
using TransitionCommon;
using WordTransitionHelper;
using Xunit;

public class AppTests : IDisposable
{
    public void Dispose()
    {
        Plugin.Reset();
    }

    internal static void Start()
    {
        // Resets before starting, so a caller such as AdminTests gets a cleared plugin whatever
        // ran before it.
        Plugin.Reset();
        Plugin.Start(typeof(App).Assembly, new Dictionary<string, string> { { "ResourceZIP", "WordResources.zip" } }, false);
        // 3000 ms gives the loading screen time to read the zip and show its localized texts
        // before tests check them.
        Plugin.Advance(3000);
    }

    // start, click Start: the 2003 screen
    static void StartAndRun()
    {
        Start();
        Click("buttonRun");
        Plugin.Advance(2000);
    }

    static T Get<T>(string name) where T : class
    {
        // The as cast gives null both for a missing name and for an element of another type.
        return Plugin.Find(name) as T;
    }

    internal static void Click(string name)
    {
        // Presses and releases at the element's origin with no mouse enter. The host's click
        // command, by contrast, enters first and presses at the middle.
        UIElement e = Plugin.Find(name);
        Plugin.MouseDown(e, new Point());
        Plugin.MouseUp(e, new Point());
        // Lets 100 ms pass so handlers that run shortly after the click have finished.
        Plugin.Advance(100);
    }

    // opens the 2003 menu, clicks the command, lets the flip and the sequence play
    static void RunCommand(string menu, string command, int ms = 6000)
    {
        if (menu != null)
            Click(menu);
        // Hovers before clicking, as a real pointer would, so the command's mouse-enter handling
        // runs first.
        Plugin.MouseEnter(Plugin.Find(command));
        Click(command);
        // The default of 6000 ms covers the flip and a whole sequence. A smaller ms, as in the
        // midway test, stops while the sequence is still playing.
        Plugin.Advance(ms);
    }

    static string Text(string name)
    {
        TextBlock tb = Get<TextBlock>(name);
        // A TextBlock built from runs keeps its text in Inlines rather than Text, so the runs are
        // joined. Cast throws if any inline is not a Run.
        return tb.Inlines.Count > 0 ? string.Concat(tb.Inlines.Cast<Run>().Select(r => r.Text)) : tb.Text;
    }

    static int SelectedTab()
    {
        // Reads the 2010 ribbon's selected tab. A value of -1 means no tab is selected, as on a
        // backstage page.
        return Get<Ribbon>("RibbonCtrl").SelectedTabIndex;
    }

    static void AssertPanel(string text2003, string text2010)
    {
        // The panel counts as shown only at full opacity. Its texts must name the 2003 command and
        // the 2010 path, along with the localized TryAnother string.
        Assert.Equal(1, Get<UIElement>("vis_chooseanothercommand").Opacity);
        Assert.Equal(text2003, Text("tb2003Cmd"));
        Assert.Equal(text2010, Text("tb2010Cmd"));
        Assert.Equal(LibraryStringManager.GetStringByName("TryAnother"), Text("TryAnother"));
    }

    [Fact]
    public void StartShowsTheLoadingScreenThenThe2003Screen()
    {
        Start();
        Assert.Equal(LibraryStringManager.GetStringByName("WelcomeText"), Text("welcomeText"));
        Assert.Equal(LibraryStringManager.GetStringByName("InfoText"), Text("infoText"));
        Assert.Equal(LibraryStringManager.GetStringByName("tbCopyright"), Text("tbCopyright"));
        Assert.Equal(LibraryStringManager.GetStringByName("StartBtn"), Text("StartTB"));
        // The app title keeps the registered sign in a Run of its own.
        Assert.Contains(Get<TextBlock>("tbAppTitle").Inlines.Cast<Run>(), r => r.Text == "®");
        Assert.Equal(LibraryStringManager.GetStringByName("btnCloseTxt"), Get<Button>("btnClose").Content);

        Click("buttonRun");
        Plugin.Advance(2000);
        Assert.Equal(1, Get<UIElement>("MenuCtrl").Opacity);
        // Start leads to the 2003 screen, so the menu view is opaque and the 2010 ribbon is fully
        // transparent.
        Assert.Equal(0, Get<UIElement>("RibbonCtrl2010").Opacity);
        // Show(null) writes the whole page as text, and each menu name must appear in it as a
        // quoted TextBlock.
        string screen = Plugin.Show(null);
        foreach (string menu in new[] { "File", "Edit", "View", "Insert", "Format", "Tools", "Table", "Window", "Help" })
            Assert.Contains("TextBlock \"" + menu + "\"", screen);
        Assert.NotNull(Plugin.Find("StandardSave"));
        Assert.NotNull(Plugin.Find("FormattingBold"));
        Assert.NotNull(Plugin.Find("QuestionBox"));
    }

    [Fact]
    public void HoverOnAMenuCommandShowsIts2010PathWithBoldRuns()
    {
        StartAndRun();
        Click("MenubarFormat");
        Plugin.MouseEnter(Plugin.Find("MenubarFormatFont"));
        List<Run> runs = Get<TextBlock>("PathText").Inlines.Cast<Run>().ToList();
        Assert.Equal("Home tab, Font group, dialog box launcher", string.Concat(runs.Select(r => r.Text)));
        // Only the tab and group names are bold, and the rest of the path is in plain runs.
        Assert.Equal(new[] { "Home", "Font" }, runs.Where(r => r.FontWeight.Equals(FontWeights.Bold)).Select(r => r.Text));
        // Leaving the command clears every run from the path text.
        Plugin.MouseLeave(Plugin.Find("MenubarFormatFont"));
        Assert.Empty(Get<TextBlock>("PathText").Inlines);
    }

    [Fact]
    public void HoverOnAToolbarButtonShowsIts2010Path()
    {
        StartAndRun();
        Plugin.MouseEnter(Plugin.Find("FormattingBold"));
        List<Run> runs = Get<TextBlock>("PathText").Inlines.Cast<Run>().ToList();
        Assert.Equal("Home tab, Font group, Bold", string.Concat(runs.Select(r => r.Text)));
        // For a toolbar button the last bold run is the command itself.
        Assert.Equal("Bold", runs.Last(r => r.FontWeight.Equals(FontWeights.Bold)).Text);
    }

    [Fact]
    public void ARibbonCommandFlipsTo2010SelectsItsTabAndShowsBothCommands()
    {
        StartAndRun();
        RunCommand("MenubarTools", "MenubarToolsWordCount");
        Assert.Equal(1, Get<UIElement>("RibbonCtrl2010").Opacity);
        Assert.Equal(0, Get<UIElement>("MenuCtrl").Opacity);
        // Word Count sits on the Review tab, so its sequence must flip to the ribbon and select
        // Review's index.
        Assert.Equal(Get<Ribbon>("RibbonCtrl").Tabs.IndexOf(Get<RibbonTab>("Review")), SelectedTab());
        AssertPanel("Tools > Word Count...", "Review tab, Proofing group, Word Count");
    }

    [Fact]
    public void ADropDownMenuItemOpensItsButtonsMenu()
    {
        StartAndRun();
        RunCommand("MenubarEdit", "MenubarEditPasteSpecial");
        // Paste Special is a drop-down item. Its sequence opens the ribbon menu with ID PasteMenu,
        // which must hold the MenuPasteSpecial row.
        Mellelix.Silverlight.Controls.Menu.Menu menu = Get<Ribbon>("RibbonCtrl").Menus.First(m => m.ID == "PasteMenu");
        Assert.Equal(Visibility.Visible, menu.Visibility);
        Assert.Contains(menu.MenuItems.Cast<FrameworkElement>(), i => i.Name == "MenuPasteSpecial");
        AssertPanel("Edit > Paste Special...", "Home tab, Clipboard group, Paste, Paste Special");
    }

    [Fact]
    public void ADialogLauncherStepHighlightsItsGroup()
    {
        StartAndRun();
        Click("MenubarFormat");
        Plugin.MouseEnter(Plugin.Find("MenubarFormatFont"));
        Click("MenubarFormatFont");
        UIElement font = Get<UIElement>("Font");
        double least = 1;
        // Samples the Font group's opacity every 20 ms over 4 s to catch the highlight as a dip
        // below 1. By the end the opacity is back to 1 and the Home tab, index 0, is selected.
        for (int t = 0; t < 4000; t += 20)
        {
            Plugin.Advance(20);
            least = Math.Min(least, font.Opacity);
        }
        Assert.True(least < 1);
        Assert.Equal(1, font.Opacity);
        Assert.Equal(0, SelectedTab());
        // One more second lets the command panel appear after the sequence ends.
        Plugin.Advance(1000);
        AssertPanel("Format > Font...", "Home tab, Font group, dialog box launcher");
    }

    [Fact]
    public void AContextualTabShowsOnlyWhileItsSequenceHasReachedIt()
    {
        StartAndRun();
        RibbonTab layout = (RibbonTab)Plugin.Find("Layout");
        // Layout is a contextual tab, so it stays collapsed until a sequence step reaches it.
        Assert.Equal(Visibility.Collapsed, layout.Visibility);
        RunCommand("MenubarTable", "MenubarTableFormula");
        Assert.Equal(Visibility.Visible, layout.Visibility);
        Assert.Equal(Get<Ribbon>("RibbonCtrl").Tabs.IndexOf(layout), SelectedTab());
        // ClickRect covers the 2010 screen. Clicking it ends the sequence, and 1500 ms later the
        // contextual tab is collapsed again.
        Click("ClickRect");
        Plugin.Advance(1500);
        Assert.Equal(Visibility.Collapsed, layout.Visibility);
    }

    [Fact]
    public void AFileCommandOpensItsBackstagePageWithNoTabSelected()
    {
        StartAndRun();
        RunCommand("MenubarFile", "MenubarFilePrint");
        UIElement print = Get<UIElement>("Word2010BackstagePrintCtrl");
        Assert.Equal(Visibility.Visible, print.Visibility);
        Assert.Equal(1, print.Opacity);
        Assert.Equal(1, Get<UIElement>("Word2010BackstageCtrl").Opacity);
        Assert.Equal(Visibility.Collapsed, Get<UIElement>("Word2010BackstageInfoCtrl").Visibility);
        Assert.Equal(LibraryStringManager.GetStringByName("PrintTitle"), Text("PrintTitle"));
        // A File command shows the backstage with its Print page and the Info page collapsed. No
        // ribbon tab is selected there, so the index is -1.
        Assert.Equal(-1, SelectedTab());
        AssertPanel("File > Print...", "File tab, Print");
    }

    [Fact]
    public void ACommandWithoutASequencePlaysTheHomeStep()
    {
        StartAndRun();
        // Word Count first leaves Review selected, so the test can show that the home step moves
        // the selection back to tab 0.
        RunCommand("MenubarTools", "MenubarToolsWordCount");
        Click("ClickRect");
        Plugin.Advance(1500);
        RunCommand("MenubarHelp", "MenubarHelpAbout");
        Assert.Equal(0, SelectedTab());
        // About has no sequence of its own, so the 2003 text in the panel is empty.
        AssertPanel("", "File tab, Help");
    }

    [Fact]
    public void ASequenceStepNamingNoElementIsSkipped()
    {
        StartAndRun();
        // The presenter is the grandparent of the menu view.
        var presenter = (TransitionPresenterBase)((FrameworkElement)Get<FrameworkElement>("MenuCtrl").Parent).Parent;
        // The test relies on GetSequence giving back a fillable sequence for a name that no
        // command uses.
        TransitionSequence seq = presenter.GetSequence("NoSuchCommand");
        seq.Items.Add(new TransitionSequenceItem { Name = "NoSuchElement", CommandType = TransitionCommandType.Activate });
        // The first step names no element, and the second activates the Insert tab.
        seq.Items.Add(new TransitionSequenceItem { Name = "Insert", CommandType = TransitionCommandType.Activate });
        bool played = false;
        seq.PropertyChanged += (sender, e) => played = true;
        var page = new List<string>();
        Plugin.PageOutput += page.Add;
        presenter.RunSequence(seq);
        Plugin.Advance(3000);
        Assert.True(played);
        Assert.Empty(page);
        // The missing element is skipped without writing any page output, and the sequence still
        // plays on to select Insert, which is tab 1.
        Assert.Equal(1, SelectedTab());
    }

    [Fact]
    public void AClickOnThe2010ScreenStopsTheSequenceFlipsBackAndCleansUp()
    {
        StartAndRun();
        // clicked midway: the table menu is open, its item not yet highlighted
        RunCommand(null, "StandardInsertTable", 2500);
        // The menu is found by the row it holds rather than by its ID.
        Mellelix.Silverlight.Controls.Menu.Menu menu = Get<Ribbon>("RibbonCtrl").Menus.First(m => m.MenuItems.Cast<FrameworkElement>().Any(i => i.Name == "MenuTableInsert"));
        Assert.Equal(Visibility.Visible, menu.Visibility);
        // A click on the 2010 screen stops the sequence midway. After 6000 ms the screen has
        // flipped back, the open menu is collapsed, the panel is hidden and the breadcrumb title
        // shows its localized text again.
        Click("ClickRect");
        Plugin.Advance(6000);
        Assert.Equal(1, Get<UIElement>("MenuCtrl").Opacity);
        Assert.Equal(0, Get<UIElement>("RibbonCtrl2010").Opacity);
        Assert.Equal(Visibility.Collapsed, menu.Visibility);
        Assert.Equal(0, Get<UIElement>("vis_chooseanothercommand").Opacity);
        Assert.Equal(LibraryStringManager.GetStringByName("2010PathText"), Text("BreadCrumbTitle"));
    }

    [Fact]
    public void InfosButtonsOpenAndCloseTheirMenus()
    {
        StartAndRun();
        foreach (string name in new[] { "Permissions", "Versions", "CheckForIssues" })
        {
            // Each round reruns File > Properties to reach the Info page. It then checks that the
            // button opens its menu and that the menu is collapsed again 1500 ms later.
            RunCommand("MenubarFile", "MenubarFileProperties");
            UIElement menu = Plugin.Find("Menu" + name);
            Assert.Equal(Visibility.Collapsed, menu.Visibility);
            Click("Button" + name);
            Assert.Equal(Visibility.Visible, menu.Visibility);
            Plugin.Advance(1500);
            Assert.Equal(Visibility.Collapsed, menu.Visibility);
        }
    }
}

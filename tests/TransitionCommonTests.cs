using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Interop;
using System.Windows.Resources;
using Mellelix.Silverlight.Controls.Ribbon;
using TransitionCommon;
using Xunit;
using MenuItem = Mellelix.Silverlight.Controls.Menu.MenuItem;

public class TransitionCommonTests
{
    // a 1 x 1 PNG
    static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==");

    static readonly Dictionary<string, string> Files = new Dictionary<string, string>
    {
        ["XML/MetaData.xml"] = "<ConfigMetaData FontFamily=\"Portable User Interface\" />",
        ["XML/ApplicationStrings.xml"] = "<ArrayOfLibraryString><LibraryString Name=\"WelcomeText\" Text=\"Welcome\" /></ArrayOfLibraryString>",
        ["XML/RootMenuToolbar.xml"] = "<ArrayOfMenuItemMetaData>"
            + "<MenuItemMetaData Name=\"MenubarFormat\" Text=\"F&amp;ormat\" HasChildren=\"true\" />"
            + "<MenuItemMetaData Name=\"MenubarFormatFont\" Text=\"&amp;Font...\" Parent=\"MenubarFormat\" Shortcut=\"Ctrl+D\" ToolTip=\"Home tab, /bFont/b group\" />"
            + "<MenuItemMetaData Name=\"MenubarFormatMore\" Text=\"&amp;More\" Parent=\"MenubarFormat\" HasChildren=\"true\" HasSeperator=\"true\" />"
            + "<MenuItemMetaData Name=\"MenubarFormatMoreA\" Text=\"A\" Parent=\"MenubarFormatMore\" ToolTip=\"tip A\" />"
            + "</ArrayOfMenuItemMetaData>",
        ["XML/StandardToolbar.xml"] = "<ArrayOfMenuItemMetaData>"
            + "<MenuItemMetaData Name=\"StandardBold\" Text=\"Bold\" IconName=\"2003Images/Bold.png\" ToolTip=\"Home tab, /bBold/b\" HasSeperator=\"true\" />"
            + "<MenuItemMetaData Name=\"StandardPrint\" Text=\"&amp;Print\" IconName=\"2003Images/Missing.png\" ToolTip=\"File tab, /bPrint/b\" />"
            + "</ArrayOfMenuItemMetaData>",
        ["XML/2010View.xml"] = "<ArrayOfInteractiveItemMetaData>"
            + "<InteractiveItemMetaData Name=\"InfoTitle\" Text=\"Information\" IconName=\"\" ToolTip=\"\" ToolTipType=\"Normal\" />"
            + "<InteractiveItemMetaData Name=\"RibbonButtonMenuPrint\" Text=\"Print\" />"
            + "<InteractiveItemMetaData Name=\"NotInTheView\" Text=\"x\" />"
            + "</ArrayOfInteractiveItemMetaData>",
    };

    static MemoryStream Zip()
    {
        var ms = new MemoryStream();
        using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
        {
            foreach (var f in Files)
                using (var s = zip.CreateEntry(f.Key).Open())
                {
                    byte[] b = Encoding.UTF8.GetBytes(f.Value);
                    s.Write(b, 0, b.Length);
                }
            using (var s = zip.CreateEntry("2003Images/Bold.png").Open())
                s.Write(Png, 0, Png.Length);
        }
        ms.Position = 0;
        return ms;
    }

    static void Start()
    {
        Plugin.Reset();
        new Application();
        ConfigManager.ReadCompleted(Zip());
    }

    static Stream Entry(string key)
    {
        return Application.GetResourceStream(ConfigManager.ResourceZIP, new Uri(ConfigManager.GetXMLURI(key), UriKind.Relative)).Stream;
    }

    [Fact]
    public void ConfigManagerReadsTheResourceZip()
    {
        Start();
        Assert.True(ConfigManager.Loaded);
        Assert.Equal(100, ConfigManager.ProgressPercentage);
        Assert.Equal("Portable User Interface", ConfigManager.MetaData.FontFamily);
        Assert.Equal("Welcome", LibraryStringManager.GetStringByName("WelcomeText"));
        Assert.Equal("", LibraryStringManager.GetStringByName("NoSuchString"));
        Assert.NotNull(Entry("RootMenuToolbar"));
        Assert.NotNull(ConfigManager.GetIcon("2003Images/Bold.png"));
        Assert.Null(ConfigManager.GetIcon("2003Images/Missing.png"));
    }

    [Fact]
    public void ConfigManagerDownloadsTheZipWithProgress()
    {
        Plugin.Reset();
        new Application();
        string file = Path.Combine(Path.GetTempPath(), "h5-" + Guid.NewGuid() + ".zip");
        File.WriteAllBytes(file, Zip().ToArray());
        ConfigManager.LoadZIPResource(new Uri(file).AbsoluteUri);
        for (int i = 0; i < 500 && !ConfigManager.Loaded; i++)
        {
            Plugin.Advance(20);
            System.Threading.Thread.Sleep(10);
        }
        File.Delete(file);
        Assert.True(ConfigManager.Loaded);
        Assert.Equal(100, ConfigManager.ProgressPercentage);
        Assert.Equal("Welcome", LibraryStringManager.GetStringByName("WelcomeText"));
    }

    static List<string> Listen(Office2003ToolbarBase bar)
    {
        var said = new List<string>();
        bar.MouseOver += t => said.Add("over " + t);
        bar.MouseOff += t => said.Add("off " + t);
        bar.Click += (name, path) => said.Add("click " + name + "|" + path);
        return said;
    }

    static void Click(UIElement e)
    {
        Plugin.MouseDown(e, new Point(1, 1));
        Plugin.MouseUp(e, new Point(1, 1));
    }

    [Fact]
    public void RootMenuOpensItsMenusAndReportsHoverAndClick()
    {
        Start();
        var bar = new Office2003RootMenuToolBar();
        bar.Init("RootMenuToolbar", "");
        bar.Load();
        Application.Current.RootVisual = bar;
        Plugin.Layout();
        var said = Listen(bar);

        var format = (MenuItem)Plugin.Find("MenubarFormat");
        Assert.Equal(new[] { "F", "o", "rmat" }, RunTexts(format.Label));
        Assert.Same(TextDecorations.Underline, format.Label.Inlines.ElementAt(1).TextDecorations);
        Assert.False(Shown("MenubarFormatFont"));

        Click(format);
        Plugin.Layout();
        var font = (MenuItem)Plugin.Find("MenubarFormatFont");
        Assert.True(Shown("MenubarFormatFont"));
        Assert.Equal("Ctrl+D", font.Shortcut);
        Assert.False(Shown("MenubarFormatMoreA"));

        Plugin.MouseEnter(Plugin.Find("MenubarFormatMore"));
        Plugin.Layout();
        var a = Plugin.Find("MenubarFormatMoreA");
        Assert.True(Shown("MenubarFormatMoreA"));
        Plugin.MouseEnter(a);
        Plugin.MouseLeave(a);
        Plugin.MouseEnter(font);
        Plugin.Layout();
        Assert.True(Shown("MenubarFormatFont"));
        Click(font);
        Plugin.Layout();

        Assert.Equal(new[] { "over tip A", "off tip A", "over Home tab, /bFont/b group", "click MenubarFormatFont|" }, said);
        Assert.False(Shown("MenubarFormatFont"));
    }

    [Fact]
    public void RootMenuHeaderClosesItsOpenMenuOnASecondClick()
    {
        Start();
        var bar = new Office2003RootMenuToolBar();
        bar.Init("RootMenuToolbar", "");
        bar.Load();
        Application.Current.RootVisual = bar;
        Plugin.Layout();
        var format = Plugin.Find("MenubarFormat");
        Click(format);
        Plugin.Layout();
        Assert.True(Shown("MenubarFormatFont"));
        Click(format);
        Plugin.Layout();
        Assert.False(Shown("MenubarFormatFont"));
    }

    // shown on the page: the element and its ancestors are visible
    static bool Shown(string name)
    {
        return Plugin.Show(null).Split('\n').Any(l => l.Trim().Split(' ').ElementAtOrDefault(1) == name);
    }

    static string[] RunTexts(TextBlock tb)
    {
        var l = new List<string>();
        foreach (Inline i in tb.Inlines) l.Add(((Run)i).Text);
        return l.ToArray();
    }

    [Fact]
    public void ButtonToolbarReportsHoverAndClick()
    {
        Start();
        var bar = new Office2003ButtonMenuToolbar();
        bar.Init("StandardToolbar", "");
        bar.Load();
        Application.Current.RootVisual = bar;
        Plugin.Layout();
        var said = Listen(bar);

        var bold = (Button)Plugin.Find("StandardBold");
        var print = (Button)Plugin.Find("StandardPrint");
        Assert.IsType<Image>(bold.Content);
        Assert.Equal(new[] { "", "P", "rint" }, RunTexts((TextBlock)print.Content));

        Plugin.MouseEnter(bold);
        Click(bold);
        Plugin.MouseLeave(bold);
        Click(print);
        Assert.Equal(new[] { "over Home tab, /bBold/b", "click StandardBold|", "off Home tab, /bBold/b", "click StandardPrint|" }, said);

        bar.CleanupMenuItemEventHandlers();
        Click(bold);
        Assert.Equal(4, said.Count);
    }

    // a 2010 view: a ribbon with Home and Insert tabs and a title, or (a backstage) a backstage item
    class RibbonView : Office2010ControlBase
    {
        public Ribbon Ribbon = new Ribbon();
        public OfficeRibbonBase RibbonBase = new OfficeRibbonBase();
        public TextBlock InfoTitle = new TextBlock { Name = "InfoTitle" };
        public BackstageAreaItem Print = new BackstageAreaItem { Name = "RibbonButtonMenuPrint" };

        public RibbonView(string name, bool backstage)
        {
            Name = name;
            var panel = new StackPanel();
            if (backstage)
                panel.Children.Add(Print);
            else
            {
                Ribbon.Tabs.Add(new RibbonTab { Name = "Home" });
                Ribbon.Tabs.Add(new RibbonTab { Name = "Insert" });
                RibbonBase.RibbonControl = Ribbon;
                RibbonBase.Content = Ribbon;
                panel.Children.Add(InfoTitle);
                panel.Children.Add(RibbonBase);
            }
            Content = panel;
        }

        public override DependencyObject FindItem(string findName)
        {
            return base.FindItem(findName) ?? (RibbonBase.RibbonControl == null ? null : RibbonBase.FindObject(findName));
        }

        public override void Localize(string lang)
        {
            Localize(Entry("2010View"));
            ApplyRibbonMetaData();
        }
    }

    [Fact]
    public void Office2010ViewAppliesItemTextsAndReportsClicks()
    {
        Start();
        var view = new RibbonView("View2010", false);
        Application.Current.RootVisual = view;
        Plugin.Layout();
        view.Localize("");
        var said = new List<string>();
        view.Click += (name, path) => said.Add(name + "|" + path);

        Assert.Equal("Information", view.InfoTitle.Text);
        Click(view.InfoTitle);
        view.ClickMe();
        Assert.Equal(new[] { "InfoTitle|", "View2010|" }, said);
    }

    class Presenter : TransitionPresenterBase { }

    [Fact]
    public void SequenceRunsToItsEndAndCanBeStopped()
    {
        Start();
        var main = new RibbonView("Ribbon2010", false);
        var backstage = new RibbonView("Backstage2010", true);
        var presenter = new Presenter();
        var canvas = new Canvas();
        canvas.Children.Add(main);
        canvas.Children.Add(backstage);
        presenter.Content = canvas;
        presenter.Views.Add(new TransitionViewMetaData(true, false, false, main, new Point(0, 0), 0));
        presenter.Views.Add(new TransitionViewMetaData(false, true, false, backstage, new Point(10, 50), 0));
        Application.Current.RootVisual = presenter;
        presenter.LoadDefaultView();
        Plugin.Layout();
        main.Localize("");
        backstage.Localize("");
        Assert.Equal(Visibility.Collapsed, backstage.Visibility);

        var seq = presenter.GetSequence("MenubarFilePrint");
        Assert.Same(seq, presenter.GetSequence("MenubarFilePrint"));
        Assert.Empty(seq.Items);
        Assert.Same(backstage, presenter.GetElement("Backstage2010"));
        Assert.Same(main.Ribbon.Tabs[1], presenter.GetElement("Insert"));
        Assert.Null(presenter.GetElement("NoSuchElement"));

        foreach (var step in new[] { ("Insert", TransitionCommandType.ExecuteOnce), ("NoSuchElement", TransitionCommandType.Activate),
            ("Backstage2010", TransitionCommandType.Activate), ("RibbonButtonMenuPrint", TransitionCommandType.Activate), ("InfoTitle", TransitionCommandType.Animate) })
            seq.Items.Add(new TransitionSequenceItem { Name = step.Item1, CommandType = step.Item2 });
        int done = 0;
        seq.PropertyChanged += (s, e) => done++;

        presenter.RunSequence(seq);
        Plugin.Advance(800);
        Assert.Equal(1, main.Ribbon.SelectedTabIndex);
        Plugin.Advance(1600);
        Assert.Equal(Visibility.Visible, backstage.Visibility);
        Assert.Equal(0, done);
        Plugin.Advance(800);
        Assert.Equal(Visibility.Visible, SelectionOf(backstage.Print));
        Plugin.Advance(900);
        Assert.Equal(0, done);
        Plugin.Advance(800);
        Assert.Equal(1, done);
        Assert.Equal(1, backstage.Opacity);
        Plugin.Advance(5000);
        Assert.Equal(1, done);

        // stopped midway: nothing more is played, the run's activations are undone, and it does not report an end
        presenter.SequenceCleanup();
        presenter.HideAllChildWindows();
        Plugin.Advance(1000);
        Assert.Equal(Visibility.Collapsed, backstage.Visibility);
        Assert.Equal(Visibility.Collapsed, SelectionOf(backstage.Print));
        presenter.RunSequence(seq);
        Plugin.Advance(1600);
        presenter.ClearAnimations();
        presenter.SequenceCleanup();
        Plugin.Advance(5000);
        Assert.Equal(Visibility.Collapsed, backstage.Visibility);
        Assert.Equal(1, done);
    }

    static Visibility SelectionOf(BackstageAreaItem item)
    {
        return ((UIElement)((Grid)item.Content).Children[0]).Visibility;
    }

    [Fact]
    public void SequencesRoundTripThroughXml()
    {
        Start();
        var presenter = new Presenter();
        presenter.LoadXML(new MemoryStream(Encoding.UTF8.GetBytes("<ArrayOfTransitionSequence><TransitionSequence Name=\"MenubarFormatFont\" MenuItemText=\"Format &gt; Font...\">"
            + "<Items><TransitionSequenceItem Name=\"Home\" CommandType=\"Activate\" /><TransitionSequenceItem Name=\"GroupFont\" CommandType=\"Animate\" /></Items></TransitionSequence></ArrayOfTransitionSequence>")));
        var seq = presenter.GetSequence("MenubarFormatFont");
        Assert.Equal("Format > Font...", seq.MenuItemText);
        Assert.Equal(TransitionCommandType.Animate, seq.Items[1].CommandType);

        presenter.GetSequence("New");
        presenter.SaveXML(Utility.SerializeToString(presenter.Sequences));
        var again = (List<TransitionSequence>)Utility.DeserializeFromString(Plugin.Clipboard, typeof(List<TransitionSequence>));
        Assert.Equal(new[] { "MenubarFormatFont", "New" }, again.ConvertAll(s => s.Name));
        Assert.Equal("GroupFont", again[0].Items[1].Name);
    }
}

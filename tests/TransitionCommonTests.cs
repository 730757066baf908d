/*
 * Tests for the shared guide code: reading the resource zip and building menus and toolbars from
 * it. Zip builds an in-memory archive from the Files table of XML plus one icon, and Start resets
 * Plugin, creates an Application and hands the archive to ConfigManager.ReadCompleted, so each
 * test that calls it begins with the configuration loaded. Menu and toolbar tests then set a bar
 * as RootVisual, lay it out, and drive it with simulated mouse input, recording its MouseOver,
 * MouseOff and Click events as strings in order. Shown reads Plugin's dump of the visual tree to
 * tell which items are on screen.
 */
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
using TransitionCommon;
using Xunit;
using MenuItem = Mellelix.Silverlight.Controls.Menu.MenuItem;

public class TransitionCommonTests
{
    // a 1 x 1 PNG
    static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==");

    /// <summary>
    /// Entries of the resource zip keyed by path. "&amp;amp;" decodes to "&amp;", which marks the
    /// next letter as the access key: "F&amp;ormat" becomes the runs "F", "o", "rmat". Print's icon
    /// names an image absent from the zip, so Print falls back to text.
    /// </summary>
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
    };

    static MemoryStream Zip()
    {
        var ms = new MemoryStream();
        // leaveOpen is true, so disposing the archive, which writes its central directory, leaves
        // the stream open for the reader.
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
        // Rewound so the reader starts at the zip's first byte.
        ms.Position = 0;
        return ms;
    }

    static void Start()
    {
        Plugin.Reset();
        // Created before the read, so Application.Current exists for the rest of the test.
        new Application();
        ConfigManager.ReadCompleted(Zip());
    }

    [Fact]
    public void ConfigManagerReadsTheResourceZip()
    {
        Start();
        Assert.True(ConfigManager.Loaded);
        Assert.Equal(100, ConfigManager.ProgressPercentage);
        Assert.Equal("Portable User Interface", ConfigManager.MetaData.FontFamily);
        Assert.Equal("Welcome", LibraryStringManager.GetStringByName("WelcomeText"));
        // The XML path from GetXMLURI must resolve inside ConfigManager.ResourceZIP.
        Assert.NotNull(Application.GetResourceStream(ConfigManager.ResourceZIP, new Uri(ConfigManager.GetXMLURI("RootMenuToolbar"), UriKind.Relative)));
        Assert.NotNull(ConfigManager.GetIcon("2003Images/Bold.png"));
        // An icon missing from the zip gives null rather than an error.
        Assert.Null(ConfigManager.GetIcon("2003Images/Missing.png"));
    }

    /// <summary>
    /// Records each bar event as one string, such as "over tip A" or "click Name|path", in the
    /// order the events are raised.
    /// </summary>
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
        // Press and release at (1,1), inside the element, make one click.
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
        // The middle run, the access key, is the one underlined.
        Assert.Same(TextDecorations.Underline, format.Label.Inlines.ElementAt(1).TextDecorations);
        Assert.False(Shown("MenubarFormatFont"));

        Click(format);
        Plugin.Layout();
        var font = (MenuItem)Plugin.Find("MenubarFormatFont");
        Assert.True(Shown("MenubarFormatFont"));
        Assert.Equal("Ctrl+D", font.Shortcut);
        Assert.False(Shown("MenubarFormatMoreA"));

        // Hovering a submenu header opens its submenu without a click.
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

        // Entering and leaving A reports its tooltip twice; clicking Font reports its name with an
        // empty path and closes the menu.
        Assert.Equal(new[] { "over tip A", "off tip A", "over Home tab, /bFont/b group", "click MenubarFormatFont|" }, said);
        Assert.False(Shown("MenubarFormatFont"));

        // a second click on an open header closes its menu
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
        // Each dump line is trimmed and split on spaces, and its second token is compared with the
        // name; lines with fewer than two tokens give null and never match.
        return Plugin.Show(null).Split('\n').Any(l => l.Trim().Split(' ').ElementAtOrDefault(1) == name);
    }

    static string[] RunTexts(TextBlock tb)
    {
        var l = new List<string>();
        // Every inline is cast to Run, so any other inline type would throw InvalidCastException.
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
        // Bold's icon is in the zip, so its content is an Image; Print's is not, so it shows text,
        // with an empty run before the access key P.
        Assert.IsType<Image>(bold.Content);
        Assert.Equal(new[] { "", "P", "rint" }, RunTexts((TextBlock)print.Content));

        Plugin.MouseEnter(bold);
        Click(bold);
        Plugin.MouseLeave(bold);
        Click(print);
        // Bold's hover, click and leave come in that order, then Print's click; no hover was
        // simulated for Print.
        Assert.Equal(new[] { "over Home tab, /bBold/b", "click StandardBold|", "off Home tab, /bBold/b", "click StandardPrint|" }, said);

        // After cleanup the bar no longer raises events, so a further click leaves the count at
        // four.
        bar.CleanupMenuItemEventHandlers();
        Click(bold);
        Assert.Equal(4, said.Count);
    }

    // LoadDefaultView shows the 2003 view again by a plain Opacity after it has faded out
    [Fact]
    public void A2003ViewThatFadedOutTakesALaterOpacity()
    {
        Plugin.Reset();
        var view = new Office2003ControlBase();
        view.AnimateOut();
        // One simulated second lets the fade-out run down to 0.
        Plugin.Advance(1000);
        Assert.Equal(0, view.Opacity);
        // The assignment must stick: an animation still holding its end value would keep Opacity
        // at 0.
        view.Opacity = 1;
        Assert.Equal(1, view.Opacity);
    }
}

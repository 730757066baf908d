/*
 * Localizes a Word 2010 backstage options panel and connects its click area to the inherited click
 * action. Localize sets eight buttons' content to new TextBlocks. Each block is styled by
 * FontManager and gets its text from LibraryStringManager. Localize then passes the XML resource
 * stream for "2010RibbonBackstageOptions", read from ConfigManager.ResourceZIP, to
 * Office2010ControlBase.Localize, and finally calls ApplyRibbonMetaData. ClickRect's left-button
 * release reaches ClickMe only after SetClickEvent has been called.
 */
using System.Windows.Controls;
using System.Windows.Browser;
using TransitionCommon;
using System.Windows.Input;
using Mellelix.Silverlight.Controls;
using System.Windows.Resources;
using System;
using Mellelix.Silverlight.Controls.Ribbon;
using Mellelix.Silverlight.Controls.Menu;
using System.Windows;

namespace WordTransitionHelper
{
    public partial class Word2010BackstageOptions : Office2010ControlBase
    {
        public Word2010BackstageOptions()
        {
            InitializeComponent();
        }

        public override void Localize(String lang)
        {
            // The key selects this panel's XML entry, and the relative URI it yields is looked up
            // inside ConfigManager.ResourceZIP just below.
            String uri = ConfigManager.GetXMLURI("2010RibbonBackstageOptions");

            // Application.GetResourceStream returns null when the entry is absent, so reading
            // sri.Stream at the base.Localize call would then throw, after all eight labels are
            // already set.
            StreamResourceInfo sri = Application.GetResourceStream
                (ConfigManager.ResourceZIP, new Uri(uri, UriKind.Relative));


            // Each label is a fresh TextBlock so that SetTextBlockFonts, which takes a TextBlock,
            // can style it. Calling Localize again replaces every button's Content with new
            // blocks. In all eight pairs the string key equals the control's name.
            TextBlock tb1 = new TextBlock();
            FontManager.SetTextBlockFonts(tb1);
            tb1.Text = LibraryStringManager.GetStringByName("ButtonCustomize");
            ButtonCustomize.Content = tb1;

            TextBlock tb2 = new TextBlock();
            FontManager.SetTextBlockFonts(tb2);
            tb2.Text = LibraryStringManager.GetStringByName("AddButton");
            AddButton.Content = tb2;

            TextBlock tb3 = new TextBlock();
            FontManager.SetTextBlockFonts(tb3);
            tb3.Text = LibraryStringManager.GetStringByName("RemoveButton");
            RemoveButton.Content = tb3;

            TextBlock tb4 = new TextBlock();
            FontManager.SetTextBlockFonts(tb4);
            tb4.Text = LibraryStringManager.GetStringByName("ButtonNewTab");
            ButtonNewTab.Content = tb4;

            TextBlock tb5 = new TextBlock();
            FontManager.SetTextBlockFonts(tb5);
            tb5.Text = LibraryStringManager.GetStringByName("ButtonNewGroup");
            ButtonNewGroup.Content = tb5;

            TextBlock tb6 = new TextBlock();
            FontManager.SetTextBlockFonts(tb6);
            tb6.Text = LibraryStringManager.GetStringByName("ButtonRename");
            ButtonRename.Content = tb6;

            TextBlock tb7 = new TextBlock();
            FontManager.SetTextBlockFonts(tb7);
            tb7.Text = LibraryStringManager.GetStringByName("ButtonReset");
            ButtonReset.Content = tb7;

            TextBlock tb8 = new TextBlock();
            FontManager.SetTextBlockFonts(tb8);
            tb8.Text = LibraryStringManager.GetStringByName("ImportExport");
            ImportExport.Content = tb8;

            // The stream is handed over only after the button labels are in place, and
            // ApplyRibbonMetaData runs after that.
            base.Localize(sri.Stream);

            this.ApplyRibbonMetaData();

        }

        private void ClickRect_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ClickMe();
        }

        public void SetClickEvent()
        {
            // Each call adds one more subscription, so calling this twice makes a single click run
            // ClickMe twice.
            ClickRect.MouseLeftButtonUp += new MouseButtonEventHandler(ClickRect_MouseLeftButtonUp);
        }
    }
}

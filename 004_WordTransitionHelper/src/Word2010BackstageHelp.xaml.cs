/*
 * Fills the help backstage page: it applies fonts and looked-up strings to both titles, then loads
 * the page's XML from the resource zip through a configured key and applies the ribbon metadata.
 * The ClickRect handler that forwards to ClickMe is attached only when SetClickEvent is called.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Resources;
using TransitionCommon;
using Mellelix.Silverlight.Controls;

namespace WordTransitionHelper
{
    public partial class Word2010BackstageHelp : Office2010ControlBase
    {
        public Word2010BackstageHelp()
        {
            InitializeComponent();
        }

        public override void Localize(string lang)
        {
            // Fonts are set before the text so both titles render with the managed font source.
            FontManager.SetTextBlockFonts(HelpTitle);
            FontManager.SetTextBlockFonts(ToolsTitle);
            HelpTitle.Text = LibraryStringManager.GetStringByName("HelpTitle");
            ToolsTitle.Text = LibraryStringManager.GetStringByName("ToolsTitle");

            string uri = ConfigManager.GetXMLURI("2010RibbonBackstageHelp");
            StreamResourceInfo xml = Application.GetResourceStream(ConfigManager.ResourceZIP, new Uri(uri, UriKind.Relative));
            // Calls the base class's stream overload, not this method, so there is no recursion;
            // the metadata is applied only after the XML has loaded.
            Localize(xml.Stream);
            ApplyRibbonMetaData();
        }

        private void ClickRect_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ClickMe();
        }

        /// <summary>
        /// Each call adds another handler, so two calls make a single click run ClickMe twice.
        /// </summary>
        public void SetClickEvent()
        {
            ClickRect.MouseLeftButtonUp += new MouseButtonEventHandler(ClickRect_MouseLeftButtonUp);
        }
    }
}

/*
 * A Backstage "Recent" pane that localizes its two titles and then loads its layout XML from the
 * shared resource archive. Clicks on its ClickRect are forwarded to the base class's ClickMe.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Resources;
using Mellelix.Silverlight.Controls;
using Mellelix.Silverlight.Controls.Menu;
using System.IO.IsolatedStorage;
using TransitionCommon;
namespace WordTransitionHelper
{
    public partial class Word2010BackstageRecent : Office2010ControlBase
    {
        public Word2010BackstageRecent()
        {
            InitializeComponent();
        }
        public override void Localize(String lang)
        {
            FontManager.SetTextBlockFonts(RecentTitle);
            RecentTitle.Text = LibraryStringManager.GetStringByName("RecentTitle");

            FontManager.SetTextBlockFonts(RecentPlacesTitle);
            RecentPlacesTitle.Text = LibraryStringManager.GetStringByName("RecentPlacesTitle");

            // The key is mapped to an entry path inside ConfigManager.ResourceZIP, and that
            // entry's stream feeds the base class's Localize before ribbon metadata is applied.
            String resource = ConfigManager.GetXMLURI("2010RibbonBackstageRecent");
            StreamResourceInfo resourceStream;
            resourceStream = Application.GetResourceStream(ConfigManager.ResourceZIP, new Uri(resource, UriKind.Relative));
            base.Localize(resourceStream.Stream);
            base.ApplyRibbonMetaData();
        }

        private void ClickRect_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            base.ClickMe();
        }

        /// <summary>
        /// Clicks reach ClickMe only after this is called. Each call adds another handler, so
        /// calling it twice makes ClickMe run twice per click.
        /// </summary>
        public void SetClickEvent()
        {
            ClickRect.MouseLeftButtonUp += new MouseButtonEventHandler(ClickRect_MouseLeftButtonUp);
        }
    }
}

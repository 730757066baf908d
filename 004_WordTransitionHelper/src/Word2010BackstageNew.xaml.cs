/*
 * Fills the new-document backstage page: it sets the template title's font and text, then loads
 * its XML from the resource zip through a configured key and applies the ribbon metadata.
 * ClickRect forwards clicks to ClickMe only after SetClickEvent has been called.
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
    public partial class Word2010BackstageNew : Office2010ControlBase
    {
        public Word2010BackstageNew()
        {
            InitializeComponent();
        }

        private void Word2010BackstageNew_Loaded(object sender, RoutedEventArgs e)
        {
            Visibility = Visibility.Visible;
        }

        public override void Localize(string lang)
        {
            FontManager.SetTextBlockFonts(TemplateTitle);      
            TemplateTitle.Text = LibraryStringManager.GetStringByName("TemplateTitle");

            // The key is resolved to a relative URI inside the resource zip, and the stream is
            // handed to the base class's Localize overload.
            string uri = ConfigManager.GetXMLURI("2010RibbonBackstageNew");
            StreamResourceInfo xml = Application.GetResourceStream(ConfigManager.ResourceZIP, new Uri(uri, UriKind.Relative));
            Localize(xml.Stream);
            // Runs after the XML load so the metadata applies to the elements it created.
            ApplyRibbonMetaData();
        }

        private void ClickRect_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ClickMe();
        }

        public void SetClickEvent()
        {
            // Attaches the handler once per call; a repeated call makes one click invoke ClickMe
            // repeatedly.
            ClickRect.MouseLeftButtonUp += new MouseButtonEventHandler(ClickRect_MouseLeftButtonUp);
        }
    }
}

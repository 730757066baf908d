/*
 * Builds a Word 2010 backstage share-by-e-mail panel. At construction, its five send-as buttons
 * get a hard border and a right-arrow menu style. Localize fills thirteen existing text blocks
 * from LibraryStringManager, each keyed by the block's own name. It then passes the XML stream for
 * "2010RibbonBackstageShareEMail" from ConfigManager.ResourceZIP to the base Localize and calls
 * ApplyRibbonMetaData. SetClickEvent wires ClickRect's left-button release to the inherited
 * ClickMe, and the Loaded handler only makes the control visible.
 */
using System.Windows.Controls;
using System.Windows.Browser;
using TransitionCommon;
using System.Windows.Input;
using Mellelix.Silverlight.Controls;
using System.Windows.Resources;
using System;
using Mellelix.Silverlight.Controls.Ribbon;
using System.Windows;

namespace WordTransitionHelper
{
    public partial class Word2010BackstageShareEMail : Office2010ControlBase
    {
        public Word2010BackstageShareEMail()
        {
            // The button styling must come after InitializeComponent, which creates and assigns
            // the named XAML elements; before it those fields are null.
            InitializeComponent();
            ButtonSendAsAttachment.HasHardBorder = true;
            ButtonSendAsAttachment.ButtonMenuStyle = ButtonMenuStyle.RightArrow;
            ButtonSendAsLink.HasHardBorder = true;
            ButtonSendAsLink.ButtonMenuStyle = ButtonMenuStyle.RightArrow;
            ButtonSendAsPDF.HasHardBorder = true;
            ButtonSendAsPDF.ButtonMenuStyle = ButtonMenuStyle.RightArrow;
            ButtonSendAsXPS.HasHardBorder = true;
            ButtonSendAsXPS.ButtonMenuStyle = ButtonMenuStyle.RightArrow;
            ButtonSendAsFax.HasHardBorder = true;
            ButtonSendAsFax.ButtonMenuStyle = ButtonMenuStyle.RightArrow;
        }

        private void Word2010BackstageShareEMail_Loaded(object sender, RoutedEventArgs e)
        {
            // Changes only this control's own Visibility; the buttons and text blocks keep
            // whatever visibility they already have.
            Visibility = Visibility.Visible;
        }

        public override void Localize(String lang)
        {
            // Only the URI is computed here, and the stream is opened after the texts are filled.
            // A missing zip entry therefore makes sri.Stream throw only once all thirteen texts
            // are set.
            String uri = ConfigManager.GetXMLURI("2010RibbonBackstageShareEMail");

            // Unlike the options panel, these blocks are named XAML elements restyled and retexted
            // in place, so repeated Localize calls reuse the same blocks instead of creating new
            // ones.
            FontManager.SetTextBlockFonts(AsAttachmentText1);
            AsAttachmentText1.Text = LibraryStringManager.GetStringByName("AsAttachmentText1");

            FontManager.SetTextBlockFonts(AsAttachmentText2);
            AsAttachmentText2.Text = LibraryStringManager.GetStringByName("AsAttachmentText2");

            FontManager.SetTextBlockFonts(AsLinkText1);
            AsLinkText1.Text = LibraryStringManager.GetStringByName("AsLinkText1");

            FontManager.SetTextBlockFonts(AsLinkText2);
            AsLinkText2.Text = LibraryStringManager.GetStringByName("AsLinkText2");

            FontManager.SetTextBlockFonts(AsLinkText3);
            AsLinkText3.Text = LibraryStringManager.GetStringByName("AsLinkText3");

            FontManager.SetTextBlockFonts(AsPDFText1);
            AsPDFText1.Text = LibraryStringManager.GetStringByName("AsPDFText1");

            FontManager.SetTextBlockFonts(AsPDFText2);
            AsPDFText2.Text = LibraryStringManager.GetStringByName("AsPDFText2");

            FontManager.SetTextBlockFonts(AsPDFText3);
            AsPDFText3.Text = LibraryStringManager.GetStringByName("AsPDFText3");

            FontManager.SetTextBlockFonts(AsXPSText1);
            AsXPSText1.Text = LibraryStringManager.GetStringByName("AsXPSText1");

            FontManager.SetTextBlockFonts(AsXPSText2);
            AsXPSText2.Text = LibraryStringManager.GetStringByName("AsXPSText2");

            FontManager.SetTextBlockFonts(AsXPSText3);
            AsXPSText3.Text = LibraryStringManager.GetStringByName("AsXPSText3");

            FontManager.SetTextBlockFonts(AsFaxText1);
            AsFaxText1.Text = LibraryStringManager.GetStringByName("AsFaxText1");

            FontManager.SetTextBlockFonts(AsFaxText2);
            AsFaxText2.Text = LibraryStringManager.GetStringByName("AsFaxText2");

            StreamResourceInfo sri = Application.GetResourceStream
                (ConfigManager.ResourceZIP, new Uri(uri, UriKind.Relative));
            base.Localize(sri.Stream);

            // Runs last, after base.Localize has received the resource stream.
            this.ApplyRibbonMetaData();
        }

        private void ClickRect_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ClickMe();
        }

        public void SetClickEvent()
        {
            // Every call adds another handler, so one click triggers ClickMe once for each time
            // this was called.
            ClickRect.MouseLeftButtonUp += new MouseButtonEventHandler(ClickRect_MouseLeftButtonUp);
        }
    }
}

/*
 * Hosts the 2010 ribbon view, which starts fully transparent. Its item lookup first tries the base
 * class and falls back to searching the ribbon. Localize loads the ribbon XML from the resource
 * zip, then copies the hit-test flag onto the ribbon and applies the metadata.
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
using Mellelix.Silverlight.Controls.Ribbon;

namespace WordTransitionHelper
{
    public partial class Word2010Control : Office2010ControlBase
    {
        /// <summary>
        /// Read only inside Localize, so a change after Localize has no effect until Localize runs
        /// again.
        /// </summary>
        public bool IsRibbonHitTestVisible = false;

        public Word2010Control()
        {
            InitializeComponent();
            // Opacity starts at 0, and nothing in this class raises it.
            Opacity = 0d;
        }

        private void ClickRect_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ClickMe();
        }

        public override DependencyObject FindItem(string findName)
        {
            // A non-null base result wins; the ribbon is searched only when the base lookup
            // returns null, and its result, null included, is returned as is.
            DependencyObject item = base.FindItem(findName);
            if (item != null)
                return item;
            else
                return RibbonCtrl2010.FindObject(findName);
        }

        public override void Localize(string lang)
        {
            string uri = ConfigManager.GetXMLURI("2010Ribbon");
            StreamResourceInfo xml = Application.GetResourceStream(ConfigManager.ResourceZIP, new Uri(uri, UriKind.Relative));
            Localize(xml.Stream);
            // Applied after the XML load so the ribbon's hit-testing follows the public flag
            // rather than whatever the load leaves.
            RibbonCtrl2010.IsHitTestVisible = IsRibbonHitTestVisible;
            ApplyRibbonMetaData();
        }
    }
}

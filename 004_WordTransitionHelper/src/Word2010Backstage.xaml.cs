/*
 * Word2010Backstage loads its layout in the constructor and its localized ribbon metadata in
 * Localize. Once SetClickEvent has been called, releasing the left mouse button over ClickRect
 * runs the base ClickMe and then deselects all six area items, from Info to Help.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Resources;

namespace WordTransitionHelper
{
    /// <summary>
    /// Backstage Class
    /// </summary>
    public partial class Word2010Backstage : TransitionCommon.Office2010ControlBase
    {
        #region Constructor

        /// <summary>
        /// Backstage Class Constructor
        /// </summary>
        public Word2010Backstage()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods




        /// <summary>
        /// Localize Method
        /// </summary>
        public override void Localize(string lang)
        {
            // Resolves the relative path of the 2010RibbonBackstage entry and opens it as a stream
            // from ConfigManager.ResourceZIP.
            string path = TransitionCommon.ConfigManager.GetXMLURI("2010RibbonBackstage");
            StreamResourceInfo sri = Application.GetResourceStream(TransitionCommon.ConfigManager.ResourceZIP, new Uri(path, UriKind.Relative));
            base.Localize(sri.Stream);
            base.ApplyRibbonMetaData();
        }




        private void ClickRect_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            base.ClickMe();

            // After ClickMe, selection is cleared on every BackstageAreaItem field; the MenuItem
            // fields are left as they are.
            this.RibbonButtonMenuInfo.DeSelect();
            this.RibbonButtonMenuRecent.DeSelect();
            this.RibbonButtonMenuNew.DeSelect();
            this.RibbonButtonMenuPrint.DeSelect();
            this.RibbonButtonMenuSaveSend.DeSelect();
            this.RibbonButtonMenuHelp.DeSelect();

        }


        /// <summary>
        /// Call after construction, because ClickRect is only assigned by InitializeComponent; each
        /// call adds one more subscription.
        /// </summary>
        public void SetClickEvent()
        {
            this.ClickRect.MouseLeftButtonUp += new MouseButtonEventHandler(ClickRect_MouseLeftButtonUp);
        }

        #endregion
    }
}

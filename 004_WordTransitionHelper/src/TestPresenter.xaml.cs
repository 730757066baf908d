/*
 * Serves as a test harness for transition sequences. InitializeViews must run first: it loads the
 * sequence XML, registers every view with its position and attaches all event handlers. A click on
 * an interactive view selects a sequence and shows the ItemProps panel bound to it. From that
 * panel the sequence can be run, stopped, or given new breadcrumb text. The panel can be dragged
 * by pressing on it and moving over the presenter. ButtonCopy serializes all sequences, including
 * edits made through the panel, and passes the text to SaveXML.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Resources;
using TransitionCommon;

namespace WordTransitionHelper
{
    public partial class TestPresenter : TransitionPresenterBase
    {
        /// <summary>
        /// Set only by an interactive view click and null until then; the Test button does nothing
        /// while it is null.
        /// </summary>
        TransitionSequence curSequence = null;
        /// <summary>
        /// True from a left press on ItemProps until the left button is released anywhere on the
        /// presenter; MouseMove repositions the panel only while this is set.
        /// </summary>
        bool movingItemProp = false;
        /// <summary>
        /// Where the pointer sat inside ItemProps when the press began. Subtracting it keeps the
        /// same point of the panel under the pointer for the whole drag.
        /// </summary>
        Point dragOffset = new Point();

        public TestPresenter()
        {
            InitializeComponent();
        }

        public override void InitializeViews()
        {
            // The sequence XML is read from the resource zip and loaded before any handler is
            // attached, so no click can query sequences before they exist.
            StreamResourceInfo xml = Application.GetResourceStream(ConfigManager.ResourceZIP, new Uri("XML/Sequences.xml", UriKind.Relative));
            LoadXML(xml.Stream);

            ItemProps.ButtonSequenceTest.Click += new RoutedEventHandler(ButtonSequenceTest_Click);
            ItemProps.ButtonSequenceStop.Click += new RoutedEventHandler(ButtonSequenceStop_Click);
            ItemProps.ButtonSequenceAddBC.Click += new RoutedEventHandler(ButtonSequenceAddBC_Click);
            ItemProps.MouseLeftButtonDown += new MouseButtonEventHandler(ItemProps_MouseLeftButtonDown);
            // Up and move are hooked on the presenter, not on ItemProps, so the drag keeps
            // updating when the pointer moves faster than the panel and leaves it.
            MouseLeftButtonUp += new MouseButtonEventHandler(TransitionPresenter_MouseLeftButtonUp);
            MouseMove += new MouseEventHandler(TransitionPresenter_MouseMove);
            ButtonLoad.Click += new RoutedEventHandler(ButtonLoad_Click);
            ComboView.SelectionChanged += new SelectionChangedEventHandler(ComboView_SelectionChanged);
            ButtonCopy.Click += new RoutedEventHandler(ButtonCopy_Click);

            // IsRibbonHitTestVisible only reaches the inner ribbon when that control's Localize
            // runs, which happens in the loop at the end of this method, so it has to be set
            // before that loop.
            RibbonCtrl2010.IsRibbonHitTestVisible = true;
            RibbonCtrl2010.ClickRect.IsHitTestVisible = false;
            RibbonCtrl2010.IsAdminMode = true;

            // The order of Views is also the item order of ComboView, which uses this list as its
            // ItemsSource.
            Views.Add(new TransitionViewMetaData(false, false, false, RibbonCtrl2010, new Point(100d, 60d), 0));

            //2003
            Views.Add(new TransitionViewMetaData(true, false, false, MenuCtrl, new Point(100d, 60d), 0));

            // Office 2010 Backstage
            Views.Add(new TransitionViewMetaData(false, true, false, Word2010BackstageCtrl, new Point(0d, 50d), 0));
            Word2010BackstageCtrl.ClickRect.IsHitTestVisible = false;
            Views.Add(new TransitionViewMetaData(false, true, false, Word2010BackstageInfoCtrl, new Point(120d, 60d), 0));
            Word2010BackstageInfoCtrl.ClickRect.IsHitTestVisible = false;
            Views.Add(new TransitionViewMetaData(false, true, false, Word2010BackstageShareCtrl, new Point(120d, 60d), 0));
            Word2010BackstageShareCtrl.ClickRect.IsHitTestVisible = false;
            Views.Add(new TransitionViewMetaData(false, true, false, Word2010BackstageOptionsCtrl, new Point(130d, 60d), 0));
            Word2010BackstageOptionsCtrl.ClickRect.IsHitTestVisible = false;
            Views.Add(new TransitionViewMetaData(false, true, false, Word2010BackstageShareEMailCtrl, new Point(425d, 80d), 0));
            Word2010BackstageShareEMailCtrl.ClickRect.IsHitTestVisible = false;
            Views.Add(new TransitionViewMetaData(false, true, false, Word2010BackstageHelpCtrl, new Point(120d, 60d), 0));
            Word2010BackstageHelpCtrl.ClickRect.IsHitTestVisible = false;
            Views.Add(new TransitionViewMetaData(false, true, false, Word2010BackstagePrintCtrl, new Point(145d, 80d), 0));
            Word2010BackstagePrintCtrl.ClickRect.IsHitTestVisible = false;
            Views.Add(new TransitionViewMetaData(false, true, false, Word2010BackstageNewCtrl, new Point(120d, 60d), 0));
            Word2010BackstageNewCtrl.ClickRect.IsHitTestVisible = false;
            Views.Add(new TransitionViewMetaData(false, true, false, Word2010BackstageRecentCtrl, new Point(120d, 60d), 0));
            Word2010BackstageRecentCtrl.ClickRect.IsHitTestVisible = false;

            // A control implementing both interfaces gets both handlers, and a control
            // implementing neither gets no click handling here.
            foreach (TransitionViewMetaData tvmd in Views)
            {
                if (tvmd.GetControl() is ITransitionViewInteractive)
                {
                    ITransitionViewInteractive itvi = tvmd.GetControl() as ITransitionViewInteractive;
                    itvi.Click += new ClickEventHandler(ViewInteractiveItem_Click);
                }

                if (tvmd.GetControl() is ITransitionViewPassive)
                {
                    ITransitionViewPassive itvi = tvmd.GetControl() as ITransitionViewPassive;
                    itvi.Click += new ClickEventHandler(ViewPassiveItem_Click);
                }
            }

            ComboView.ItemsSource = Views;
            foreach (TransitionViewMetaData tvmd in Views)
            {
                // Every control in Views must implement ITransitionView; otherwise the as-cast
                // yields null and the Localize call throws.
                ITransitionView itv = tvmd.GetControl() as ITransitionView;
                itv.Localize("");
            }
        }

        private void ButtonLoad_Click(object sender, RoutedEventArgs e)
        {
            // Re-runs the same localize pass as InitializeViews, so view content is rebuilt on
            // demand; Word2003Control, for example, replaces its toolbars each time.
            foreach (TransitionViewMetaData tvmd in Views)
            {

                ITransitionView itv = tvmd.GetControl() as ITransitionView;
                itv.Localize("");
            }
        }

        private void ComboView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The selected metadata's ToString result is used as the element name to look up and
            // activate.
            FrameworkElement fe = GetElement((ComboView.SelectedItem as TransitionViewMetaData).ToString());
            ActivateView(fe);
        }

        private void TransitionPresenter_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            movingItemProp = false;
        }

        private void TransitionPresenter_MouseMove(object sender, MouseEventArgs e)
        {
            if (movingItemProp)
            {
                // Example: a press at (10,5) inside the panel followed by the pointer at (200,100)
                // on the presenter puts the panel's left edge at 190 and its top edge at 95.
                Canvas.SetLeft(ItemProps, e.GetPosition(this).X - dragOffset.X);
                Canvas.SetTop(ItemProps, e.GetPosition(this).Y - dragOffset.Y);
            }
        }

        private void ItemProps_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            movingItemProp = true;
            // Measured relative to ItemProps, not the presenter, so it is the grab point within
            // the panel.
            dragOffset = e.GetPosition(ItemProps);
        }

        private void ButtonCopy_Click(object sender, RoutedEventArgs e)
        {
            SaveXML(Utility.SerializeToString(Sequences));
        }

        private void ViewPassiveItem_Click(string senderName, string pathText)
        {
            // A passive click only copies the sender's name into the panel and leaves curSequence
            // unchanged.
            ItemProps.TextBoxItemName.Text = senderName;
        }

        private void ViewInteractiveItem_Click(string senderName, string pathText)
        {
            // The sequence is looked up by the clicked element's name, and the panel binds to it
            // through DataContext.
            curSequence = GetSequence(senderName);
            ItemProps.Visibility = Visibility.Visible;
            ItemProps.DataContext = curSequence;
        }

        private void ButtonSequenceAddBC_Click(object sender, RoutedEventArgs e)
        {
            // Writes the panel's breadcrumb text straight into the current sequence's
            // MenuItemText.
            curSequence.MenuItemText = ItemProps.ItemBreadCrumbText.Text;
        }

        private void ButtonSequenceTest_Click(object sender, RoutedEventArgs e)
        {
            if (curSequence != null)
                RunSequence(curSequence);
        }

        private void ButtonSequenceStop_Click(object sender, RoutedEventArgs e)
        {
            // Stopping clears running animations first, then runs the sequence cleanup, then
            // restores the default view.
            ClearAnimations();
            SequenceCleanup();
            LoadDefaultView();
        }
    }
}

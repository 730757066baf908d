/*
 * Drives a two-sided demo that flips between a 2010 ribbon view (RibbonCtrl2010) and a menu view
 * (MenuCtrl) and replays transition sequences on them. The constructor registers both views and
 * the backstage panels in Views and wires their click and hover events, and InitializeViews loads
 * the sequences from XML and localizes all visible text. Interactive clicks build the command text
 * and either run a sequence at once or flip first. Passive clicks, and clicks on the background
 * while the ribbon shows, flip through image snapshots. FlipIt sets runName, runSequenceOnFinish
 * and the front/back element fields, and FrontSideFlipDone reads them when the flip ends.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Resources;
using System.Windows.Browser;
using System.IO.IsolatedStorage;
using Mellelix.Silverlight.Controls;
using TransitionCommon;

namespace WordTransitionHelper
{
    public partial class FlipPresenter : TransitionPresenterBase
    {
        /// <summary>
        /// String-table keys for the breadcrumb title; FlipIt picks the 2003 key when the ribbon
        /// becomes the front and the 2010 key when the menu does.
        /// </summary>
        private const string PathText2003 = "2003PathText";
        private const string PathText2010 = "2010PathText";
        private const string BackText = "Back";
        /// <summary>
        /// Sequence name from the last interactive click; FrontSideFlipDone fetches it again when a
        /// flip ends with runSequenceOnFinish set.
        /// </summary>
        private string runName = "";
        /// <summary>
        /// Set by FlipIt: true when the ribbon is the incoming side, so the stored sequence runs
        /// once the flip completes.
        /// </summary>
        private bool runSequenceOnFinish = false;
        /// <summary>
        /// Snapshot images shown in place of the live views during a flip, collapsed otherwise.
        /// </summary>
        private Image frontSide = new Image();
        private Image backSide = new Image();

        /// <summary>
        /// The live elements of the current flip: frontSideEle is the one coming into view,
        /// backSideEle the one leaving; MouseOff also reads backSideEle.
        /// </summary>
        private FrameworkElement backSideEle = null;
        private FrameworkElement frontSideEle = null;

        public FlipPresenter()
        {
            // The snapshots are added after InitializeComponent and after every XAML child, so
            // they draw above the views they stand in for.
            InitializeComponent();

            //insert Image control for flip effect
            frontSide.Visibility = Visibility.Collapsed;
            backSide.Visibility = Visibility.Collapsed;
            LayoutRoot.Children.Add(frontSide);
            LayoutRoot.Children.Add(backSide);

            RibbonCtrl2010.RibbonCtrl2010.SetMode(true);
            // Ribbon and menu share the position (14,134), so the flip swaps two views in the same
            // spot.
            Views.Add(new TransitionViewMetaData(false, false, false, RibbonCtrl2010, new Point(14, 134), 0));
            Views.Add(new TransitionViewMetaData(true, false, false, MenuCtrl, new Point(14, 134), 0));

            // Every backstage panel gets the same in/out handler pair, so the ribbon tab selection
            // follows whichever panel is animating.
            Views.Add(new TransitionViewMetaData(false, true, false, Word2010BackstageCtrl, new Point(0, 50), 0));
            Word2010BackstageCtrl.OnAnimatedIn += new EventHandler(BackstageCtrl_OnAnimatedIn);
            Word2010BackstageCtrl.OnAnimatedOut += new EventHandler(BackstageCtrl_OnAnimatedOut);

            Views.Add(new TransitionViewMetaData(false, true, false, Word2010BackstageInfoCtrl, new Point(150, 60), 0));
            Word2010BackstageInfoCtrl.OnAnimatedIn += new EventHandler(BackstageCtrl_OnAnimatedIn);
            Word2010BackstageInfoCtrl.OnAnimatedOut += new EventHandler(BackstageCtrl_OnAnimatedOut);

            Views.Add(new TransitionViewMetaData(false, true, false, Word2010BackstageShareCtrl, new Point(150, 60), 0));
            Word2010BackstageShareCtrl.OnAnimatedIn += new EventHandler(BackstageCtrl_OnAnimatedIn);
            Word2010BackstageShareCtrl.OnAnimatedOut += new EventHandler(BackstageCtrl_OnAnimatedOut);

            Views.Add(new TransitionViewMetaData(false, true, false, Word2010BackstageOptionsCtrl, new Point(160, 60), 0));
            Word2010BackstageOptionsCtrl.OnAnimatedIn += new EventHandler(BackstageCtrl_OnAnimatedIn);
            Word2010BackstageOptionsCtrl.OnAnimatedOut += new EventHandler(BackstageCtrl_OnAnimatedOut);

            Views.Add(new TransitionViewMetaData(false, true, false, Word2010BackstageShareEMailCtrl, new Point(455, 55), 0));
            Word2010BackstageShareEMailCtrl.OnAnimatedIn += new EventHandler(BackstageCtrl_OnAnimatedIn);
            Word2010BackstageShareEMailCtrl.OnAnimatedOut += new EventHandler(BackstageCtrl_OnAnimatedOut);

            Views.Add(new TransitionViewMetaData(false, true, false, Word2010BackstageHelpCtrl, new Point(140, 60), 0));
            Word2010BackstageHelpCtrl.OnAnimatedIn += new EventHandler(BackstageCtrl_OnAnimatedIn);
            Word2010BackstageHelpCtrl.OnAnimatedOut += new EventHandler(BackstageCtrl_OnAnimatedOut);

            Views.Add(new TransitionViewMetaData(false, true, false, Word2010BackstagePrintCtrl, new Point(145, 80), 0));
            Word2010BackstagePrintCtrl.OnAnimatedIn += new EventHandler(BackstageCtrl_OnAnimatedIn);
            Word2010BackstagePrintCtrl.OnAnimatedOut += new EventHandler(BackstageCtrl_OnAnimatedOut);

            Views.Add(new TransitionViewMetaData(false, true, false, Word2010BackstageNewCtrl, new Point(150, 60), 0));
            Word2010BackstageNewCtrl.OnAnimatedIn += new EventHandler(BackstageCtrl_OnAnimatedIn);
            Word2010BackstageNewCtrl.OnAnimatedOut += new EventHandler(BackstageCtrl_OnAnimatedOut);

            Views.Add(new TransitionViewMetaData(false, true, false, Word2010BackstageRecentCtrl, new Point(150, 60), 0));
            Word2010BackstageRecentCtrl.OnAnimatedIn += new EventHandler(BackstageCtrl_OnAnimatedIn);
            Word2010BackstageRecentCtrl.OnAnimatedOut += new EventHandler(BackstageCtrl_OnAnimatedOut);

            //attach event handler, such as click, mouse over
            foreach (TransitionViewMetaData vMeta in Views)
            {
                // A control can implement both interfaces and then receives both the interactive
                // and the passive click handlers.
                if (vMeta.GetControl() is ITransitionViewInteractive)
                {
                    ITransitionViewInteractive view = vMeta.GetControl() as ITransitionViewInteractive;
                    view.Click += new ClickEventHandler(ViewInteractiveItem_Click);
                    view.MouseOver += new ToolTipHandler(ViewInteractiveItem_MouseOver);
                    view.MouseOff += new ToolTipHandler(ViewInteractiveItem_MouseOff);
                }

                if (vMeta.GetControl() is ITransitionViewPassive)
                {
                    ITransitionViewPassive view = vMeta.GetControl() as ITransitionViewPassive;
                    view.Click += new ClickEventHandler(ViewPassive_Click);
                }
            }
            // Any left click that bubbles up to the presenter can trigger a flip through the
            // handler below.
            this.MouseLeftButtonUp += new MouseButtonEventHandler(FlipPresenter_MouseLeftButtonUp);
        }

        void BackstageCtrl_OnAnimatedIn(object sender, EventArgs e)
        {
            // -1 leaves no ribbon tab selected while a backstage panel is in view.
            RibbonCtrl2010.RibbonCtrl2010.RibbonCtrl.SelectedTabIndex = -1;
        }

        void BackstageCtrl_OnAnimatedOut(object sender, EventArgs e)
        {
            // Restores the first tab once a panel has animated out.
            RibbonCtrl2010.RibbonCtrl2010.RibbonCtrl.SelectedTabIndex = 0;
        }

        private void FlipPresenter_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Opacity is exactly 1 only when the ribbon is fully shown; FlipIt sets both live
            // views to 0 and only FrontSideFlipDone brings the incoming one back to 1, so
            // background clicks while the menu shows or mid-flip do nothing. The arguments are
            // ignored by ViewPassive_Click.
            if (RibbonCtrl2010.Opacity == 1) ViewPassive_Click("",string.Empty);
        }

        public override void InitializeViews()
        {
            // Sequences come from XML/Sequences.xml inside the resource zip and must be loaded
            // before GetSequence is used by any click.
            StreamResourceInfo streamInfo = Application.GetResourceStream(ConfigManager.ResourceZIP, new Uri("XML/Sequences.xml", UriKind.Relative));
            LoadXML(streamInfo.Stream);

            //localization
            foreach (TransitionViewMetaData vMeta in Views)
            {
                // Every registered control is expected to implement ITransitionView; otherwise
                // 'as' yields null and Localize throws.
                ITransitionView view = vMeta.GetControl() as ITransitionView;
                view.Localize("");
            }
            BreadCrumbTitle.Text = LibraryStringManager.GetStringByName(PathText2010);

            //Use font manager to set fonts
            btnClose.FontSource = Mellelix.Silverlight.Controls.FontManager.FontSource;
            btnClose.Content = LibraryStringManager.GetStringByName("btnCloseTxt");
            TextBlock close = new TextBlock();
            close.FontSource = Mellelix.Silverlight.Controls.FontManager.FontSource;
            close.FontFamily = Mellelix.Silverlight.Controls.FontManager.FontFamily;
            close.Text = LibraryStringManager.GetStringByName("btnCloseToolTip");
            btnCloseToolTip.Content = close;

            btnReference.Content = LibraryStringManager.GetStringByName("btnReferneceTxt");
            TextBlock reff = new TextBlock();
            reff.FontSource = Mellelix.Silverlight.Controls.FontManager.FontSource;
            reff.FontFamily = Mellelix.Silverlight.Controls.FontManager.FontFamily;
            reff.Text = LibraryStringManager.GetStringByName("btnReferneceToolTip");
            btnReferneceToolTip.Content = reff;
            // The ReffLink string must be an absolute URI or the Uri constructor throws.
            btnReference.NavigateUri = new Uri(LibraryStringManager.GetStringByName("ReffLink"), UriKind.Absolute);

            TryAnother.Text = LibraryStringManager.GetStringByName("TryAnother");
            TryAnother.FontSource = Mellelix.Silverlight.Controls.FontManager.FontSource;
            tb2010CmdTitle.Text = LibraryStringManager.GetStringByName("tb2010CmdTitle");
            tb2010CmdTitle.FontSource = Mellelix.Silverlight.Controls.FontManager.FontSource;
            tb2003CmdTitle.Text = LibraryStringManager.GetStringByName("tb2003CmdTitle");
            tb2003CmdTitle.FontSource = Mellelix.Silverlight.Controls.FontManager.FontSource;

            tb2003Cmd.FontSource = Mellelix.Silverlight.Controls.FontManager.FontSource;
            tb2010Cmd.FontSource = Mellelix.Silverlight.Controls.FontManager.FontSource;

            tbAppTitle.FontSource = Mellelix.Silverlight.Controls.FontManager.FontSource;
            BreadCrumbTitle.FontSource = Mellelix.Silverlight.Controls.FontManager.FontSource;
            PathText.FontSource = Mellelix.Silverlight.Controls.FontManager.FontSource;

            //show [circle R] behind application title
            string appTitle = LibraryStringManager.GetStringByName("AppTitleTxt");
            // Example: "Name®Suite" splits into "Name" and "Suite" and renders as "Name", a
            // 9-point "®", then "Suite". A title with no ® gives one part and falls to the plain
            // Text branch.
            string[] splitAppTitle = appTitle.Split('®');
            if (splitAppTitle.Count()>1)
            {
                tbAppTitle.Inlines.Clear();
                for (int i = 0; i < splitAppTitle.Count(); i++)
                {
                    Run r1 = new Run();
                    r1.Text = splitAppTitle[i];
                    tbAppTitle.Inlines.Add(r1);
                    // The small ® goes only between parts, restoring each separator removed by
                    // Split; "Name®" yields "Name", "®" and an empty run.
                    if (i < splitAppTitle.Count() -1 )
                    {
                        Run r2 = new Run();
                        r2.Text = "®";
                        r2.FontSize = 9;
                        tbAppTitle.Inlines.Add(r2);
                    }
                }
            }
            else
                tbAppTitle.Text = LibraryStringManager.GetStringByName("AppTitleTxt");

            TextBlock installTooltxt = new TextBlock();
            installTooltxt.FontSource = Mellelix.Silverlight.Controls.FontManager.FontSource;
            installTooltxt.FontFamily = Mellelix.Silverlight.Controls.FontManager.FontFamily;
            // Installed apps offer uninstall, and out of browser the close button is also hidden.
            if (Application.Current.InstallState == InstallState.Installed)
            {
                installTooltxt.Text = LibraryStringManager.GetStringByName("UninstallTxt");
                btnInstall.Content = LibraryStringManager.GetStringByName("UninstallBtnTxt");

                //close button need to be hidden in addition if the app is running in OOB
                if (Application.Current.IsRunningOutOfBrowser)
                {                    
                    btnClose.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                btnInstall.Content = LibraryStringManager.GetStringByName("btnInstallTxt");
                installTooltxt.Text = LibraryStringManager.GetStringByName("btnInstallToolTip");
            }
            btnInstallToolTip.Content = installTooltxt;

            //set Ribbon as default page
            RibbonCtrl2010.RibbonCtrl2010.RibbonCtrl.SelectedTabIndex = 0;
        }

        /// <summary>
        /// Clears the path text, stops and disables the choose-another visual, and clears
        /// animations and sequence state before the flip, so nothing from the previous sequence
        /// keeps running on the snapshot views.
        /// </summary>
        void ViewPassive_Click(string senderName, string pathText)
        {
            PathText.Text = string.Empty;
            vis_chooseanothercommand.IsHitTestVisible = false;
            stb_showVis.Stop();
            ClearAnimations();
            SequenceCleanup();
            HideAllChildWindows();
            FlipIt(PlaneProjection.RotationYProperty);
        }

        void ViewInteractiveItem_Click(string senderName, string pathText)
        {
            // tb2010Cmd takes the explicit pathText, or copies of the runs currently in PathText
            // (filled by mouse-over); new Run objects are made because each original already
            // belongs to PathText.Inlines.
            tb2010Cmd.Inlines.Clear();
            tb2003Cmd.Inlines.Clear();

            if (string.IsNullOrEmpty(pathText))
            {
                foreach (Run run in PathText.Inlines)
                {
                    Run tempRun = new Run();
                    tempRun.Text = run.Text;
                    tb2010Cmd.Inlines.Add(tempRun);
                }
            }
            else
            {
                Run newRun = new Run();
                newRun.Text = pathText;
                tb2010Cmd.Inlines.Add(newRun);
            }
            runName = senderName;
            TransitionSequence seq = GetSequence(runName);
            //subscribe property change event, when all animations are done, fade in/out happen
            seq.PropertyChanged -= seq_PropertyChanged;
            seq.PropertyChanged += seq_PropertyChanged;
            
            // Setting Text replaces the hover runs in PathText with the sequence's menu item text.
            PathText.Text = seq.MenuItemText;

            Run r1 = new Run();
            r1.Text = seq.MenuItemText;
            tb2003Cmd.Inlines.Add(r1);
            // A sequence with no items gets a single ExecuteOnce item named "Home", so Items[0]
            // below always exists.
            if (seq.Items.Count == 0)
            {
                TransitionSequenceItem item = new TransitionSequenceItem();
                item.CommandType = TransitionCommandType.ExecuteOnce;
                item.Name = "Home";
                seq.Items.Add(item);
            }
            // If the first step targets an interactive view it runs in place; otherwise the view
            // is flipped first, and FrontSideFlipDone decides from runSequenceOnFinish whether to
            // run it.
            if (GetElement(seq.Items[0].Name) is ITransitionViewInteractive)
                RunSequence(seq);
            else
            {
                HideAllChildWindows();
                FlipIt(PlaneProjection.RotationYProperty);
            }
        }

        /// <summary>
        /// Parses "/b" markers: text between a pair is bold, the rest plain. Example "Open /bFile/b
        /// menu": first marker at 5 adds "Open ", the closing marker at 11 adds bold "File", the
        /// loop ends with beginIndex 13, and " menu" is appended after it. Runs are appended to
        /// PathText without clearing it here.
        /// </summary>
        void ViewInteractiveItem_MouseOver(string toolTip)
        {
            tb2010Cmd.Inlines.Clear();

            int beginIndex = 0;
            int tempPtr = 0;

            // The loop runs while another opening marker exists after beginIndex.
            while (toolTip.IndexOf("/b", beginIndex) != -1)
            {
                if (toolTip.IndexOf("/b", beginIndex) != -1)
                {
                    beginIndex = toolTip.IndexOf("/b", beginIndex);
                    if (tempPtr != beginIndex)
                    {
                        Run run1 = new Run();
                        run1.Text = toolTip.Substring(tempPtr, beginIndex - tempPtr);
                        PathText.Inlines.Add(run1);
                    }
                    tempPtr = beginIndex + 2;
                    beginIndex = toolTip.IndexOf("/b", tempPtr);
                    if (beginIndex != -1)
                    {
                        Run run2 = new Run();
                        run2.Text = toolTip.Substring(tempPtr, beginIndex - tempPtr);
                        run2.FontWeight = FontWeights.Bold;
                        PathText.Inlines.Add(run2);
                        beginIndex = beginIndex + 2;
                        tempPtr = beginIndex;
                    }
                    else
                    {
                        // Unmatched opening marker: beginIndex moves past it, the next check finds
                        // none, and the rest is added as plain text; for "A/bB" the runs are "A"
                        // and plain "B".
                        beginIndex = tempPtr;
                        continue;
                    }
                }
            }
            if (beginIndex != toolTip.Length)
            {
                Run run = new Run();
                run.Text = toolTip.Substring(beginIndex);
                PathText.Inlines.Add(run);
            }
        }

        void ViewInteractiveItem_MouseOff(string toolTip)
        {
            // Hover text is kept when the menu was the leaving side of the last flip; before any
            // flip backSideEle is null, so it is cleared.
            if (backSideEle != MenuCtrl)
                PathText.Inlines.Clear();
        }

        private void seq_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on the subscribed sequence enables the choose-another-command
            // visual and starts its storyboard.
            vis_chooseanothercommand.IsHitTestVisible = true;
            stb_showVis.Begin();

        }

        private void FlipIt(object prop)
        {
            double frontTo = 0;
            double frontFrom = 0;
            double backTo = 0;
            double backFrom = 0;
            bool capture2010 = false;
            bool capture2003 = false;

            // Ribbon opacity 0 means the menu is showing, so the ribbon becomes the incoming side;
            // otherwise the menu comes in.
            if (RibbonCtrl2010.Opacity == 0)
            {
                frontSideEle = RibbonCtrl2010;
                backSideEle = MenuCtrl;
                backFrom = -180;
                frontTo = 180;
                runSequenceOnFinish = true;
                capture2010 = true;

                BreadCrumbTitle.Text = LibraryStringManager.GetStringByName(PathText2003);
            }
            else
            {
                frontSideEle = MenuCtrl;
                backSideEle = RibbonCtrl2010;
                frontFrom = 0;
                backFrom = 180;
                frontTo = -180;
                backTo = 0;
                runSequenceOnFinish = false;
                capture2003 = true;

                BreadCrumbTitle.Text = LibraryStringManager.GetStringByName(PathText2010);
            }

            // Each snapshot is placed at its live element's Canvas position so the swap is not
            // visible.
            Canvas.SetLeft(frontSide, Canvas.GetLeft(frontSideEle));
            Canvas.SetTop(frontSide, Canvas.GetTop(frontSideEle));
            Canvas.SetLeft(backSide, Canvas.GetLeft(backSideEle));
            Canvas.SetTop(backSide, Canvas.GetTop(backSideEle));

            backSide.Visibility = Visibility.Visible;
            frontSide.Visibility = Visibility.Visible;

            // The capture flag is true exactly for the ribbon's snapshot in both branches:
            // capture2010 when it is the front, capture2003 when it is the back.
            RenderElement(frontSideEle, frontSide, capture2010);
            RenderElement(backSideEle, backSide, capture2003);

            // Both live views are hidden and non-hit-testable for the duration, so only the
            // snapshots are seen and clicks cannot start another flip.
            backSideEle.IsHitTestVisible = false;
            frontSideEle.IsHitTestVisible = false;
            frontSide.Opacity = 0;
            backSide.Opacity = 1;
            frontSideEle.Opacity = 0;
            backSideEle.Opacity = 0;
            // The incoming snapshot gets opacity arguments 0 and 1, the outgoing 1 and 0. Menu to
            // ribbon passes angles -180,0 and 0,180; ribbon to menu passes 180,0 and 0,-180.
            AnimationUtil.FlipElement(frontSide, prop, backFrom, frontFrom, 0, 1, new EventHandler(FrontSideFlipDone));
            AnimationUtil.FlipElement(backSide, prop, backTo, frontTo, 1, 0, new EventHandler(BackSideFlipDone));
        }

        private void FrontSideFlipDone(object sender, EventArgs e)
        {           
            // Completion of the incoming side shows and activates the real element in place of its
            // snapshot, then either replays the stored sequence (ribbon returned) or clicks the
            // menu.
            frontSideEle.Opacity = 1;
            ActivateView(frontSideEle);
            frontSide.Visibility = Visibility.Collapsed;
            if (runSequenceOnFinish)
            {
               TransitionSequence seq = GetSequence(runName);
               RunSequence(seq);
            }
            else
                MenuCtrl.ClickMe();


        }

        private void BackSideFlipDone(object sender, EventArgs e)
        {
            // The outgoing element stays transparent and its snapshot is removed from view.
            backSideEle.Opacity = 0;
            backSide.Visibility = Visibility.Collapsed;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // Calls a CloseWindow script function on the hosting page.
            HtmlPage.Window.Invoke("CloseWindow");
        }

        private void btnInstall_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // InvalidOperationException is reported with the IsInstalled message; any other
                // failure shows DetachError.
                IncreaseStorage();
            }
            catch (InvalidOperationException ioe)
            {
                System.Diagnostics.Debug.WriteLine(ioe);
                MessageBox.Show(LibraryStringManager.GetStringByName("IsInstalled"));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
                MessageBox.Show(LibraryStringManager.GetStringByName("DetachError"));
            }
        }

        private void IncreaseStorage()
        {
            using (IsolatedStorageFile isolatedStorage = IsolatedStorageFile.GetUserStoreForApplication())
            {
                long newQuotaSize = isolatedStorage.Quota;
                // Example: a quota of 1 MB leads to a quota increase request and, if granted, a
                // message and a page reload; a quota of exactly 44040192 or more goes straight to
                // Install. Install therefore happens only on a click after the quota is large
                // enough.
                if (isolatedStorage.Quota < 44040192)
                {
                    // Create a 42 MB size quota
                    newQuotaSize = 44040192;
                    try
                    {
                        if (isolatedStorage.IncreaseQuotaTo(newQuotaSize))
                        {
                            MessageBox.Show(LibraryStringManager.GetStringByName("InstallRestart"));
                            HtmlPage.Window.Invoke("ReloadWindow");
                        }
                        else
                        {
                            MessageBox.Show(LibraryStringManager.GetStringByName("LocalStorageIncreaseNeeded"));
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure while raising the quota is only written to debug output; the
                        // user sees no message.
                        System.Diagnostics.Debug.WriteLine(e);
                    }
                }
                else
                {
                    Application.Current.Install();
                }
            }
        }

        private void buttonBack_Click(object sender, RoutedEventArgs e)
        {
            // Back delegates to the ribbon's ClickMe, the counterpart of the MenuCtrl.ClickMe call
            // after a flip.
            RibbonCtrl2010.ClickMe();
        }
    }
}

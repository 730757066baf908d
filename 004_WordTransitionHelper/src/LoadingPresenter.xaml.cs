/*
 * Shows the progress screen while the resource archive loads, then builds and reveals the
 * transition presenter. Control passes through a chain of timers and storyboard Completed events.
 * The progress fade-in starts a 20 ms poll of ConfigManager, and when loading finishes LoadUI
 * localizes the chrome and adds the hidden presenter. The presenter's first layout starts a short
 * display timer that fades out the progress bar and fades in the welcome panel. Clicking Run fades
 * that panel, and a blurred snapshot of the presenter fades in before the live presenter is made
 * visible. The Install button either raises the isolated-storage quota or installs the application
 * out of browser.
 */
using System;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using Mellelix.Silverlight.Controls;
using System.Windows.Threading;
using TransitionCommon;
namespace WordTransitionHelper
{
    public partial class LoadingPresenter : UserControl
    {

        /// <summary>
        /// The field starts false and is read only in the constructor, so FlipPresenter is the
        /// presenter that gets created.
        /// </summary>
        private bool IsAdminMode = false;
        private DispatcherTimer loadTimer = new DispatcherTimer();
        /// <summary>
        /// The presenter hosted under LayoutRoot. It is created in the constructor, filled in
        /// LoadUI and revealed in LoadingFadeDone.
        /// </summary>
        TransitionPresenterBase uc;
        DispatcherTimer displayTimer = new DispatcherTimer();
        /// <summary>
        /// Makes sure only the presenter's first LayoutUpdated starts the display timer.
        /// LayoutUpdated fires repeatedly.
        /// </summary>
        bool firstTime = true;
        int displayCounter = 0;
        public LoadingPresenter()
        {
            this.InitializeComponent();
            loadTimer.Interval = new TimeSpan(0, 0, 0, 0, 20);
            loadTimer.Tick += new EventHandler(LoadTimer_Tick);
            // Re-centers the progress canvas on every layout pass, so it stays centered when the
            // control is resized.
            this.LayoutUpdated += new EventHandler(LoadingPresenter_LayoutUpdated);

            this.buttonRun.Click += new RoutedEventHandler(Run_Click);
            this.stb_progressFadeOut.Completed += new EventHandler(stb_progressFadeOut_Completed);
            this.stb_progressFadeIn.Completed += new EventHandler(stb_progressFadeIn_Completed);
            this.stb_fadeLoadingPanel.Completed += new EventHandler(LoadingFadeDone);
            // Starts the chain. The fade-in's Completed handler starts loadTimer, so polling only
            // begins once the progress bar is visible.
            this.stb_progressFadeIn.Begin();

            if (IsAdminMode)// for test purposes
                uc = new TestPresenter();
            else
                uc = new FlipPresenter();// the default Presenter
        }

        void LoadingPresenter_LayoutUpdated(object sender, EventArgs e)
        {
            // Example: a control 800 wide with a 200-wide canvas gives Left = 400 - 100 = 300.
            Canvas.SetLeft(this.progressCanvas, this.ActualWidth / 2 - this.progressCanvas.ActualWidth / 2);
            Canvas.SetTop(this.progressCanvas, this.ActualHeight / 2 - this.progressCanvas.ActualHeight / 2);
        }

        private void LoadTimer_Tick(object sender, EventArgs e)
        {
            //Report progress in % to Progress Bar, and percentage text block
            progress.Value = ConfigManager.ProgressPercentage;
            // "F0" rounds to a whole number, so 42.6 displays as "43%".
            percentageText.Text = ConfigManager.ProgressPercentage.ToString("F0") + "%";

            //The following line is how we know when Zip file is done
            //downloading and loading it in memory.
            if (ConfigManager.Loaded)
            {

                // we load some texts here anyway, if that page fails to load,
                // then it won't load into the transition package
                welcomeText.Text = LibraryStringManager.GetStringByName("WelcomeText");
                infoText.Text = LibraryStringManager.GetStringByName("InfoText");
                // The timer is stopped before LoadUI so the presenter is built and added only
                // once.
                loadTimer.Stop();
                LoadUI();
            }
        }

        /// <summary>
        /// Sets up the presenter while it is invisible and not hit-testable, so it can lay out
        /// behind the loading screen. It then localizes every button, tooltip and title from the
        /// loaded string table, and prepares, without starting, the display timer.
        /// </summary>
        void LoadUI()
        {
            uc.LayoutUpdated += new EventHandler(uc_LayoutUpdated);
            uc.Opacity = 0;
            // setup default font family for targeted language
            this.FontFamily = new FontFamily(ConfigManager.MetaData.FontFamily);
            uc.FontFamily = new FontFamily(ConfigManager.MetaData.FontFamily);

            uc.InitializeViews();
            uc.IsHitTestVisible = false;//will change it to true after the loading UI fade away
            this.LayoutRoot.Children.Add(uc);

            btnClose.Content = LibraryStringManager.GetStringByName("btnCloseTxt");
            TextBlock btnCloseToolTipTB = new TextBlock();
            btnCloseToolTipTB.FontSource = FontManager.FontSource;
            btnCloseToolTipTB.FontFamily = FontManager.FontFamily;
            btnCloseToolTipTB.Text = LibraryStringManager.GetStringByName("btnCloseToolTip");
            btnCloseToolTip.Content = btnCloseToolTipTB;

            btnReference.Content = LibraryStringManager.GetStringByName("btnReferneceTxt");
            btnReference.NavigateUri = new Uri(LibraryStringManager.GetStringByName("ReffLink"), UriKind.Absolute);
            TextBlock btnReferneceToolTipTB = new TextBlock();
            btnReferneceToolTipTB.FontSource = FontManager.FontSource;
            btnReferneceToolTipTB.FontFamily = FontManager.FontFamily;
            btnReferneceToolTipTB.Text = LibraryStringManager.GetStringByName("btnReferneceToolTip");
            btnReferneceToolTip.Content = btnReferneceToolTipTB;
            tbCopyright.Text = LibraryStringManager.GetStringByName("tbCopyright");
            tbCopyright.FontSource = FontManager.FontSource;

            percentageText.FontSource = FontManager.FontSource;
            welcomeText.FontSource = FontManager.FontSource;
            infoText.FontSource = FontManager.FontSource;
            StartTB.FontSource = FontManager.FontSource;

            TextBlock btnInstallToolTipTB = new TextBlock();
            btnInstallToolTipTB.FontSource = FontManager.FontSource;
            btnInstallToolTipTB.FontFamily = FontManager.FontFamily;
            // The Install button doubles as Uninstall once installed. Close is hidden only when
            // installed and also running out of browser.
            if (Application.Current.InstallState == InstallState.Installed)
            {
                if (Application.Current.IsRunningOutOfBrowser)
                {
                    btnClose.Visibility = System.Windows.Visibility.Collapsed;
                }
                btnInstallToolTipTB.Text = LibraryStringManager.GetStringByName("UninstallTxt");
                btnInstall.Content = LibraryStringManager.GetStringByName("UninstallBtnTxt");
            }
            else
            {
                btnInstall.Content = LibraryStringManager.GetStringByName("btnInstallTxt");
                btnInstallToolTipTB.Text = LibraryStringManager.GetStringByName("btnInstallToolTip");
            }
            btnInstallToolTip.Content = btnInstallToolTipTB;

            topNavButtons.Visibility = Visibility.Visible;
            tbAppTitle.FontSource = FontManager.FontSource;
            String title = LibraryStringManager.GetStringByName("AppTitleTxt");
            // Example: "Word® Helper" splits into "Word" and " Helper", giving runs "Word", "®" at
            // size 12, and " Helper". A title ending in ® yields a trailing empty run, which is
            // harmless.
            string[] titleSplit = title.Split('®');
            // show the registered trademark symbol in a smaller font
            if (titleSplit.Length > 1)
            {
                tbAppTitle.Inlines.Clear();
                for (int i = 0; i < titleSplit.Length; i++)
                {
                    Run tmpRun = new Run();
                    tmpRun.Text = titleSplit[i];
                    tbAppTitle.Inlines.Add(tmpRun);
                    if (i < titleSplit.Length - 1)
                    {
                        Run runForRsymbol = new Run();
                        runForRsymbol.Text = "®";
                        runForRsymbol.FontSize = 12;
                        tbAppTitle.Inlines.Add(runForRsymbol);
                    }
                }
            }
            else
                tbAppTitle.Text = LibraryStringManager.GetStringByName("AppTitleTxt");

            StartRun.Text = LibraryStringManager.GetStringByName("StartBtn");

            // The timer is only configured here. uc_LayoutUpdated starts it after the presenter's
            // first layout pass.
            this.displayTimer.Interval = new TimeSpan(0, 0, 0, 0, 222);
            displayTimer.Tick += new EventHandler(DisplayTimer_Tick);
        }

        void uc_LayoutUpdated(object sender, EventArgs e)
        {
            if (firstTime)
            {
                this.firstTime = false;
                this.displayTimer.Start();
            }
        }

        void DisplayTimer_Tick(object sender, EventArgs e)
        {
            this.displayCounter++;
            // Four ticks at 222 ms each give about 0.9 s after the presenter first lays out before
            // the progress bar fades out.
            if (displayCounter == 4)
            {
                this.displayTimer.Stop();
                this.stb_progressFadeOut.Begin();
            }

        }
        private void ProgressFadeDone(object sender, EventArgs e)
        {
            this.stb_progressFadeOut.Begin();
        }
        void Run_Click(object sender, RoutedEventArgs e)
        {
            this.stb_fadeLoadingPanel.Begin();
        }

        /// <summary>
        /// Runs after the welcome panel fades. It enables input on the presenter, loads its default
        /// view, renders it into transitionImage, and blur-fades that snapshot in over 750 ms,
        /// while the presenter itself still has opacity 0.
        /// </summary>
        void LoadingFadeDone(object sender, EventArgs e)
        {
            uc.IsHitTestVisible = true;
            tbAppTitle.Visibility = System.Windows.Visibility.Collapsed;
            loadingPanel.Visibility = Visibility.Collapsed;
            uc.LoadDefaultView();
            uc.RenderElement(uc, transitionImage, true);
            AnimationUtil.BlurFadeElement(transitionImage, false, 750, FadeInDone);
        }

        /// <summary>
        /// Swaps the snapshot for the live presenter and clears the image source so the rendered
        /// bitmap is no longer referenced.
        /// </summary>
        void FadeInDone(object sender, EventArgs e)
        {
            uc.Opacity = 1;
            transitionImage.Visibility = Visibility.Collapsed;
            transitionImage.Source = null;
        }
        /// <summary>
        /// Replaces the progress canvas with the welcome panel. Opacity is set to 0 before the 700
        /// ms blur-fade so the panel does not flash at full opacity.
        /// </summary>
        void stb_progressFadeOut_Completed(object sender, EventArgs e)
        {
            progressCanvas.Visibility = Visibility.Collapsed;
            loadingPanel.Visibility = Visibility.Visible;
            loadingPanel.Opacity = 0.0;
            AnimationUtil.BlurFadeElement(loadingPanel, false, 700, null);
        }

        void stb_progressFadeIn_Completed(object sender, EventArgs e)
        {
            loadTimer.Start();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // Calls a JavaScript function named CloseWindow, which the host page is expected to
            // define.
            HtmlPage.Window.Invoke("CloseWindow");
        }

        /// <summary>
        /// An InvalidOperationException from Install is shown as the "IsInstalled" message, and any
        /// other failure as "DetachError". Errors from the quota request are caught inside
        /// IncreaseStorage and never reach these handlers.
        /// </summary>
        private void btnInstall_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                IncreaseStorage();
            }
            catch (InvalidOperationException ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
                MessageBox.Show(LibraryStringManager.GetStringByName("IsInstalled"));
            }

            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
                MessageBox.Show(LibraryStringManager.GetStringByName("DetachError"));
            }
        }
        /// <summary>
        /// Installing takes two clicks when the quota is small. The first click raises the quota to
        /// 42 MB and reloads the page, and a later click, with the quota large enough, calls
        /// Install.
        /// </summary>
        private void IncreaseStorage()
        {
            using (IsolatedStorageFile isoFile = IsolatedStorageFile.GetUserStoreForApplication())
            {
                long storageSize = isoFile.Quota;

                // 42 * 1024 * 1024 = 44,040,192 bytes. Any quota already at or above that goes
                // straight to Install.
                if (isoFile.Quota < (42 * (1024 * 1024)))//compare with 42mb
                {
                    storageSize = 42 * (1024 * 1024);

                    try
                    {
                        // A false return means the user declined the increase. The page is
                        // reloaded only when the increase is granted.
                        if (isoFile.IncreaseQuotaTo(storageSize))
                        {
                            MessageBox.Show(LibraryStringManager.GetStringByName("InstallRestart"));
                            HtmlPage.Window.Invoke("ReloadWindow");
                        }
                        else
                        {
                            MessageBox.Show(LibraryStringManager.GetStringByName("LocalStorageIncreaseNeeded"));
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine(ex);
                    }
                }
                else
                {
                    Application.Current.Install();
                }
            }
        }
    
    }
}

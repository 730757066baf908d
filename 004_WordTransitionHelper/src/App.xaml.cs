/*
 * Picks where the Word resource archive comes from at startup and hands it to ConfigManager, then
 * shows LoadingPresenter. The archive can come from three places: a resource named in the host
 * page's init params, a copy saved in isolated storage when running out of browser with no
 * network, or a URI that ConfigManager downloads, which is remembered in application settings.
 * Install-state changes keep that isolated-storage copy in step: it is written while installing
 * and deleted on uninstall or a failed install. Unhandled exceptions are marked handled and passed
 * to the browser as a script error.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Resources;
using System.Net.NetworkInformation;
using TransitionCommon;
namespace WordTransitionHelper
{
    public partial class App : Application
    {
        public const string oobFolder = "OfficeTranition";
        /// <summary>
        /// File name of the archive copy in isolated storage. addLocFile writes it, LoadFile reads
        /// it, and removeLocFile deletes it. Startup also uses it as the URI when no ResourceURI
        /// setting exists.
        /// </summary>
        public const string oobFile = "WordResources.zip";

        public App()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;
            this.InitializeComponent();

            // The update check starts on every launch, but the completed handler below is empty,
            // so nothing here reacts to its result.
            App.Current.CheckAndDownloadUpdateCompleted += new CheckAndDownloadUpdateCompletedEventHandler(Current_CheckAndDownloadUpdateCompleted);
            App.Current.CheckAndDownloadUpdateAsync();

            this.InstallStateChanged += new EventHandler(App_InstallStateChanged);
        }

        /// <summary>
        /// Only Installing, NotInstalled and InstallFailed are handled, so reaching Installed
        /// leaves the saved copy in place for offline launches.
        /// </summary>
        void App_InstallStateChanged(object sender, EventArgs e)
        {
            switch (Application.Current.InstallState)
            {
                case InstallState.Installing:
                    this.addLocFile();
                    break;

                case InstallState.NotInstalled:
                case InstallState.InstallFailed:
                    this.removeLocFile();
                    break;
            }
        }

        /// <summary>
        /// Copies the archive already loaded by ConfigManager into isolated storage so a later
        /// offline, out-of-browser launch can read it through LoadFile.
        /// </summary>
        private void addLocFile()
        {
            using (var isoFile = IsolatedStorageFile.GetUserStoreForApplication())
            {
                int bufferSize = 10000;
                int bytesRead = 0;
                byte[] bytes = new byte[bufferSize];
                using (IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(App.oobFile, FileMode.Create, isoFile))
                {

                    // Reads until Read returns 0. For a 25,000-byte archive the reads return
                    // 10000, 10000, 5000 and then 0, and the last pass writes zero bytes.
                    do
                    {
                        bytesRead = ConfigManager.ResourceZIP.Stream.Read(bytes, 0, bufferSize);
                        isoStream.Write(bytes, 0, bytesRead);
                    }
                    while (bytesRead > 0);
                    isoStream.Close();
                }
            }
        }
        private void addUri(String uri)
        {
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            settings.Add("ResourceURI", uri);
        }
        /// <summary>
        /// The returned stream is left open for the caller. At startup it goes straight to
        /// ConfigManager.ReadCompleted.
        /// </summary>
        private Stream LoadFile()
        {
            using (IsolatedStorageFile isoFile = IsolatedStorageFile.GetUserStoreForApplication())
            {
                IsolatedStorageFileStream isoStream =
                   new IsolatedStorageFileStream(App.oobFile,
                   FileMode.Open, FileAccess.Read, isoFile);
                return isoStream;
            }
        }

        private void removeLocFile()
        {
            using (var isoFile = IsolatedStorageFile.GetUserStoreForApplication())
            {
                isoFile.DeleteFile(App.oobFile);
            }
        }

        void Current_CheckAndDownloadUpdateCompleted(object sender, CheckAndDownloadUpdateCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The first branch below is chosen only when the init-param name resolves to a resource
        /// inside the application package. Otherwise the archive is loaded from disk or by URI.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            bool isDirectFromBrowser = false;
            if (e.InitParams.ContainsKey("ResourceZIP"))
            {
                StreamResourceInfo sri = Application.GetResourceStream(new Uri(e.InitParams["ResourceZIP"], UriKind.Relative));
                if (sri != null)
                {
                    ConfigManager.ReadCompleted(sri.Stream);
                    isDirectFromBrowser = true;
                }
            }

            if (!isDirectFromBrowser)// not from browser
            {
                // Offline out-of-browser launches cannot download, so they read the copy saved by
                // addLocFile during install.
                if (Application.Current.IsRunningOutOfBrowser && !NetworkInterface.GetIsNetworkAvailable())
                {
                    Stream res = LoadFile();
                    ConfigManager.ReadCompleted(res);
                }
                else
                {
                    // The URI is stored before loading so that later launches without init params,
                    // for example out of browser, reuse the same address.
                    if (e.InitParams.ContainsKey("ResourceZIP"))
                    {
                        IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                        if (settings.Contains("ResourceURI"))
                            settings["ResourceURI"] = e.InitParams["ResourceZIP"];
                        else
                            settings.Add("ResourceURI", e.InitParams["ResourceZIP"]);
                        String resourceUri = settings["ResourceURI"].ToString();
                        ConfigManager.LoadZIPResource(resourceUri);
                    }
                    else
                    {
                        IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                        // With no stored setting this falls back to the oobFile name itself, so
                        // ConfigManager is asked to load "WordResources.zip".
                        String resourceUri = settings.Contains("ResourceURI") ? settings["ResourceURI"].ToString() : App.oobFile;
                        ConfigManager.LoadZIPResource(resourceUri);
                    }
                }
            }
            // This is set on every path. Loading may still be running, and LoadingPresenter polls
            // ConfigManager until it reports Loaded.
            this.RootVisual = new LoadingPresenter();
        }

        private void Application_Exit(object sender, EventArgs e)
        {
        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // If the app is running outside of the debugger then report the exception using the browser's exception mechanism.
            if (!System.Diagnostics.Debugger.IsAttached)
            {
                // NOTE: This will allow the application to continue running after an exception has been thrown but not handled.
                e.Handled = true;
                Deployment.Current.Dispatcher.BeginInvoke(delegate
                {
                    ReportErrorToDOM(e);
                });
            }
        }

        /// <summary>
        /// Builds a JavaScript throw statement and evaluates it in the host page, so the error
        /// appears through the browser's own error reporting.
        /// </summary>
        private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
        {
            try
            {
                string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                // Backslashes are doubled first so the later escapes are not doubled again. Double
                // quotes become single quotes so the string literal is not closed early. CRLF is
                // replaced before lone LF or CR, so "a\r\nb" becomes one \n and not two.
                errorMsg = errorMsg.Replace("\\", "\\\\").Replace('"', '\'').Replace("\r\n", @"\n").Replace("\n", @"\n").Replace("\r", @"\n");

                // Any failure while reporting, such as when no HTML page is available, is
                // swallowed so reporting can't raise a second unhandled exception.
                System.Windows.Browser.HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight Application " + errorMsg + "\");");
            }
            catch (Exception)
            {
            }
        }
    }
}

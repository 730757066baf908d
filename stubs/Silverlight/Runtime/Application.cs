// Silverlight stand-in: the application object, its package and install state, and message boxes; a plain replacement for the Silverlight runtime, not the real one.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Resources;

namespace System.Windows
{
    public enum InstallState { NotInstalled, Installing, Installed, InstallFailed }

    public enum MessageBoxResult { None, OK }

    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public delegate void CheckAndDownloadUpdateCompletedEventHandler(object sender, CheckAndDownloadUpdateCompletedEventArgs e);

    public sealed class StartupEventArgs : EventArgs
    {
        public IDictionary<string, string> InitParams { get; internal set; }
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex, bool handled) { ExceptionObject = ex; Handled = handled; }
        public Exception ExceptionObject { get; set; }
        public bool Handled { get; set; }
    }

    public class CheckAndDownloadUpdateCompletedEventArgs : EventArgs
    {
    }

    public class Application
    {
        ResourceDictionary resources;

        public Application()
        {
            Current = this;
            IsRunningOutOfBrowser = Plugin.OutOfBrowser;
            InstallState = Plugin.OutOfBrowser || Plugin.Installed ? InstallState.Installed : InstallState.NotInstalled;
            Host = new SilverlightHost { Source = Plugin.Source };
        }

        public static Application Current { get; internal set; }
        public ResourceDictionary Resources { get { return resources ?? (resources = new ResourceDictionary()); } set { resources = value; } }
        public UIElement RootVisual { get; set; }
        public SilverlightHost Host { get; private set; }
        public bool IsRunningOutOfBrowser { get; private set; }
        public InstallState InstallState { get; private set; }

        public event StartupEventHandler Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;
        public event EventHandler InstallStateChanged;
        public event CheckAndDownloadUpdateCompletedEventHandler CheckAndDownloadUpdateCompleted;

        internal void OnStartup(StartupEventArgs e) { if (Startup != null) Startup(this, e); }
        internal void OnExit() { if (Exit != null) Exit(this, EventArgs.Empty); }
        internal void OnUnhandledException(ApplicationUnhandledExceptionEventArgs e) { if (UnhandledException != null) UnhandledException(this, e); }

        public bool Install()
        {
            if (IsRunningOutOfBrowser || InstallState == InstallState.Installed)
                throw new InvalidOperationException("The application is already installed.");
            // No consent prompt or user-initiated check happens in this stub. The state moves
            // synchronously to Installing and then Installed, raising InstallStateChanged twice,
            // and true is returned. In Silverlight the user is asked first, and only then does the
            // state change.
            SetInstallState(InstallState.Installing);
            Plugin.Installed = true;
            SetInstallState(InstallState.Installed);
            return true;
        }

        internal void SetInstallState(InstallState state)
        {
            InstallState = state;
            if (InstallStateChanged != null) InstallStateChanged(this, EventArgs.Empty);
        }

        public void CheckAndDownloadUpdateAsync()
        {
            // The completion args here carry no UpdateAvailable or Error, unlike Silverlight's, so
            // handlers cannot tell whether an update was found.
            Plugin.Dispatch(() => { if (CheckAndDownloadUpdateCompleted != null) CheckAndDownloadUpdateCompleted(this, new CheckAndDownloadUpdateCompletedEventArgs()); });
        }

        public static void LoadComponent(object component, Uri resourceLocator) { XamlLoader.LoadComponent(component, resourceLocator); }

        // "/Assembly;component/path" is an embedded resource of that assembly, any other relative URI one of the app package (the app assembly)
        public static StreamResourceInfo GetResourceStream(Uri uriResource)
        {
            string s = uriResource.OriginalString;
            int c = s.IndexOf(";component/", StringComparison.Ordinal);
            Stream stream = null;
            if (c >= 0)
            {
                stream = XamlLoader.FindAssembly(s.Substring(0, c).TrimStart('/')).GetManifestResourceStream(s.Substring(c + 11));
            }
            else if (!uriResource.IsAbsoluteUri && Current != null)
                stream = Current.GetType().Assembly.GetManifestResourceStream(s.TrimStart('/'));
            return stream == null ? null : new StreamResourceInfo(stream, null);
        }

        public static StreamResourceInfo GetResourceStream(StreamResourceInfo zipPackageStreamResourceInfo, Uri uriResource)
        {
            Stream zip = zipPackageStreamResourceInfo.Stream;
            if (zip.CanSeek) zip.Position = 0;
            string name = uriResource.OriginalString.TrimStart('/').Replace('\\', '/');
            MemoryStream result = null;
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Read, true))
            {
                ZipArchiveEntry entry = archive.Entries.FirstOrDefault(e => string.Equals(e.FullName.Replace('\\', '/'), name, StringComparison.OrdinalIgnoreCase));
                if (entry != null)
                {
                    result = new MemoryStream();
                    using (Stream s = entry.Open()) s.CopyTo(result);
                    result.Position = 0;
                }
            }
            if (zip.CanSeek) zip.Position = 0;
            return result == null ? null : new StreamResourceInfo(result, null);
        }
    }

    public sealed class Deployment : DependencyObject
    {
        public static Deployment Current { get; } = new Deployment();
    }

    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageText)
        {
            // No dialog is shown; the text goes to the plug-in's output, and OK comes back at
            // once, unlike Silverlight, which blocks on a modal message box.
            Plugin.Output("MessageBox: " + messageText);
            return MessageBoxResult.OK;
        }
    }
}

namespace System.Windows.Interop
{
    public sealed class SilverlightHost
    {
        public Uri Source { get; internal set; }
    }
}

namespace System.Windows.Resources
{
    public class StreamResourceInfo
    {
        /// <summary>
        /// The content type is dropped and no ContentType property exists, unlike Silverlight's
        /// StreamResourceInfo, which exposes it.
        /// </summary>
        public StreamResourceInfo(Stream stream, string contentType) { Stream = stream; }
        public Stream Stream { get; private set; }
    }
}

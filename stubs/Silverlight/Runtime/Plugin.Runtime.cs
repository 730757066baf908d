// Silverlight stand-in: the plug-in's runtime side (virtual clock, frames, app start, page); a plain replacement for the Silverlight runtime, not the real one.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace System.Windows.Interop
{
    public static partial class Plugin
    {
        const int FrameMs = 20;
        static readonly SyncContext sync = new SyncContext();
        static Assembly app;
        internal static TimeSpan Now;
        internal static bool OutOfBrowser;
        internal static readonly List<DispatcherTimer> Timers = new List<DispatcherTimer>();
        internal static readonly List<Storyboard> Storyboards = new List<Storyboard>();

        // MessageBox texts, page function calls, navigation and errors reported to the page
        public static event Action<string> PageOutput;
        // the page's clipboard text
        public static string Clipboard { get; set; }

        internal static string AppFolder { get { return app == null || app.Location == "" ? AppContext.BaseDirectory : Path.GetDirectoryName(app.Location); } }
        internal static Uri Source { get { return new Uri(Path.Combine(AppFolder, (app == null ? "App" : app.GetName().Name) + ".xap")); } }

        // whether the app is installed on the machine (kept in the isolated storage; Reset clears it)
        public static bool Installed
        {
            get { using (var s = IsolatedStorageFile.GetUserStoreForApplication()) return s.FileExists(InstallFile); }
            set
            {
                using (var s = IsolatedStorageFile.GetUserStoreForApplication())
                    if (!value) { if (s.FileExists(InstallFile)) s.DeleteFile(InstallFile); }
                    else s.CreateFile(InstallFile).Dispose();
            }
        }
        const string InstallFile = "__Installed";

        // the user removes the installed app: InstallStateChanged with NotInstalled
        public static void Uninstall()
        {
            Installed = false;
            if (Application.Current != null) Guard(() => Application.Current.SetInstallState(InstallState.NotInstalled));
        }

        // creates the app's Application class and raises Startup; a running app ends first
        public static void Start(Assembly appAssembly, IDictionary<string, string> initParams, bool outOfBrowser)
        {
            End();
            app = appAssembly;
            OutOfBrowser = outOfBrowser;
            Type type = app.GetTypes().First(t => typeof(Application).IsAssignableFrom(t) && !t.IsAbstract);
            Application a = null;
            Guard(() => a = (Application)Activator.CreateInstance(type));
            var e = new StartupEventArgs { InitParams = new Dictionary<string, string>(outOfBrowser || initParams == null ? new Dictionary<string, string>() : initParams) };
            if (a != null) Guard(() => a.OnStartup(e));
            Advance(0);
        }

        // advances the virtual clock in frames of 20 ms: due timers, animations, queued work, layout
        public static void Advance(int milliseconds)
        {
            // The clock moves only inside this call, in frames of at most 20 ms, and a zero
            // argument still runs one frame. The real plug-in's clock and dispatcher run on their
            // own, so app code here sees timer ticks, animation steps and queued work only when a
            // test advances time.
            do
            {
                int step = Math.Min(milliseconds, FrameMs);
                milliseconds -= step;
                Now += TimeSpan.FromMilliseconds(step);
                foreach (DispatcherTimer t in Timers.ToArray())
                    if (t.IsEnabled && t.Due <= Now) Guard(t.OnTick);
                foreach (Storyboard s in Storyboards.ToArray())
                    if (Storyboards.Contains(s)) Guard(() => s.Tick(true));
                Queue<Action> work = Dispatcher.Instance.Work;
                Action[] due;
                lock (work)
                {
                    // While an async operation started under Guard's context is still pending and
                    // nothing is queued, the frame blocks for up to 10 s at a time before draining
                    // the queue. The real UI thread does not wait for such work this way.
                    while (sync.Pending > 0 && work.Count == 0 && Monitor.Wait(work, 10000)) { }
                    due = work.ToArray();
                    work.Clear();
                }
                foreach (Action a in due) Guard(a);
                Guard(Layout);
            }
            while (milliseconds > 0);
        }

        // fresh clock, page, app and install state (for tests)
        public static void Reset()
        {
            End();
            Installed = false;
            app = null;
            OutOfBrowser = false;
            Now = TimeSpan.Zero;
            PageOutput = null;
            Clipboard = null;
        }

        internal static void End()
        {
            Application a = Application.Current;
            if (a != null) Guard(a.OnExit);
            Application.Current = null;
            Timers.Clear();
            Storyboards.Clear();
            lock (Dispatcher.Instance.Work) Dispatcher.Instance.Work.Clear();
            sync.Pending = 0;
            IsolatedStorageSettings.Unload();
            ResetCore();
        }

        internal static void Dispatch(Action a) { Dispatcher.Instance.BeginInvoke(a); }

        internal static void Output(string line) { if (PageOutput != null) PageOutput(line); }

        // runs app code: async completions it starts come back through the dispatcher, exceptions go to
        // Application.UnhandledException and, unhandled, to the page
        internal static void Guard(Action a)
        {
            SynchronizationContext old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(sync);
            try { a(); }
            catch (Exception ex)
            {
                while (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                var e = new ApplicationUnhandledExceptionEventArgs(ex, false);
                try { if (Application.Current != null) Application.Current.OnUnhandledException(e); }
                catch (Exception again) { ex = again; }
                if (!e.Handled) Output("error: " + ex.Message);
            }
            finally { SynchronizationContext.SetSynchronizationContext(old); }
        }

        sealed class SyncContext : SynchronizationContext
        {
            internal int Pending;
            public override void Post(SendOrPostCallback d, object state) { Dispatch(() => d(state)); }
            public override void Send(SendOrPostCallback d, object state) { d(state); }
            public override SynchronizationContext CreateCopy() { return this; }
            public override void OperationStarted() { Interlocked.Increment(ref Pending); }
            public override void OperationCompleted()
            {
                lock (Dispatcher.Instance.Work) { Pending--; Monitor.PulseAll(Dispatcher.Instance.Work); }
            }
        }
    }
}

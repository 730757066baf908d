// Silverlight stand-in: the dispatcher and its timers on the plug-in's virtual clock; a plain replacement for the Silverlight runtime, not the real one.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Interop;

namespace System.Windows.Threading
{
    public sealed class Dispatcher
    {
        internal static readonly Dispatcher Instance = new Dispatcher();
        internal readonly Queue<Action> Work = new Queue<Action>();
        Dispatcher() { }

        /// <summary>
        /// Returns nothing here, where the real method returns a DispatcherOperation. The action
        /// runs only when Plugin.Advance drains the queue.
        /// </summary>
        public void BeginInvoke(Action a)
        {
            lock (Work) { Work.Enqueue(a); Monitor.PulseAll(Work); }
        }

        public void BeginInvoke(Delegate d, params object[] args) { BeginInvoke(() => d.DynamicInvoke(args)); }
    }

    public class DispatcherTimer
    {
        internal TimeSpan Due;
        public TimeSpan Interval { get; set; }
        public event EventHandler Tick;
        public bool IsEnabled { get { return Plugin.Timers.Contains(this); } }

        public void Start()
        {
            Due = Plugin.Now + Interval;
            if (!IsEnabled) Plugin.Timers.Add(this);
        }

        public void Stop() { Plugin.Timers.Remove(this); }

        internal void OnTick()
        {
            Due = Plugin.Now + Interval;
            if (Tick != null) Tick(this, EventArgs.Empty);
        }
    }
}

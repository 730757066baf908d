// Silverlight stand-in: storyboards and double animations run by the plug-in's virtual clock; a plain replacement for the Silverlight runtime, not the real one.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Interop;
using System.Windows.Markup;

namespace System.Windows
{
    public struct Duration
    {
        readonly TimeSpan? span;
        public Duration(TimeSpan timeSpan) { span = timeSpan; }
        public bool HasTimeSpan { get { return span.HasValue; } }
        public TimeSpan TimeSpan { get { return span.Value; } }
        public static implicit operator Duration(TimeSpan timeSpan) { return new Duration(timeSpan); }
        public override string ToString() { return span.HasValue ? span.ToString() : "Automatic"; }
    }

    public sealed class PropertyPath
    {
        public PropertyPath(string path) { Path = path; }
        public PropertyPath(object parameter) { Path = "(0)"; Property = parameter as DependencyProperty; }
        public string Path { get; private set; }
        internal DependencyProperty Property;
    }
}

namespace System.Windows.Media.Animation
{
    public struct KeyTime
    {
        public TimeSpan TimeSpan { get; private set; }
        public static KeyTime FromTimeSpan(TimeSpan timeSpan) { return new KeyTime { TimeSpan = timeSpan }; }
    }

    public abstract class Timeline : DependencyObject
    {
        internal FrameworkElement Owner;
        internal DependencyObject Target, Obj;
        internal DependencyProperty Prop;
        internal double Start;
        public TimeSpan? BeginTime { get; set; } = TimeSpan.Zero;
        public Duration Duration { get; set; }
        public event EventHandler Completed;

        internal virtual TimeSpan Natural { get { return TimeSpan.FromSeconds(1); } }
        internal TimeSpan Length { get { return Duration.HasTimeSpan ? Duration.TimeSpan : Natural; } }
        internal TimeSpan End { get { return (BeginTime ?? TimeSpan.Zero) + Length; } }
        internal virtual double ValueAt(TimeSpan t) { return Start; }
        internal void OnCompleted() { if (Completed != null) Completed(this, EventArgs.Empty); }
    }

    public sealed class TimelineCollection : PresentationFrameworkCollection<Timeline> { }

    [ContentProperty("Children")]
    public sealed class Storyboard : Timeline
    {
        public static readonly DependencyProperty TargetNameProperty = DependencyProperty.Register<Storyboard>("TargetName", typeof(string), null);
        public static readonly DependencyProperty TargetPropertyProperty = DependencyProperty.Register<Storyboard>("TargetProperty", typeof(PropertyPath), null);
        TimeSpan begun;

        public TimelineCollection Children { get; } = new TimelineCollection();

        public static void SetTarget(Timeline timeline, DependencyObject target) { timeline.Target = target; }
        public static string GetTargetName(Timeline element) { return (string)element.GetValue(TargetNameProperty); }
        public static void SetTargetProperty(Timeline element, PropertyPath path) { element.SetValue(TargetPropertyProperty, path); }
        public static PropertyPath GetTargetProperty(Timeline element) { return (PropertyPath)element.GetValue(TargetPropertyProperty); }

        internal override TimeSpan Natural { get { return Children.Select(c => c.End).DefaultIfEmpty().Max(); } }

        public void Begin()
        {
            foreach (Timeline c in Children)
            {
                c.Obj = c.Target ?? Target;
                string name = GetTargetName(c) ?? GetTargetName(this);
                FrameworkElement scope = Owner ?? c.Owner ?? Application.Current?.RootVisual as FrameworkElement;
                if (c.Obj == null && name != null && scope != null) c.Obj = scope.FindName(name) as DependencyObject;
                if (c.Obj == null) throw new InvalidOperationException("Cannot resolve TargetName " + name + ".");
                c.Prop = Resolve(GetTargetProperty(c) ?? GetTargetProperty(this), ref c.Obj);
                c.Start = Convert.ToDouble(c.Obj.GetValue(c.Prop));
            }
            begun = Plugin.Now;
            if (!Plugin.Storyboards.Contains(this)) Plugin.Storyboards.Add(this);
            Tick(false);
        }

        public void Stop()
        {
            Plugin.Storyboards.Remove(this);
            foreach (Timeline c in Children)
                if (c.Obj != null) c.Obj.ClearAnimatedValue(c.Prop);
        }

        internal void Tick(bool complete)
        {
            TimeSpan t = Plugin.Now - begun - (BeginTime ?? TimeSpan.Zero);
            if (t < TimeSpan.Zero) return;
            foreach (Timeline c in Children)
            {
                TimeSpan local = t - (c.BeginTime ?? TimeSpan.Zero);
                if (local >= TimeSpan.Zero) c.Obj.SetAnimatedValue(c.Prop, c.ValueAt(local < c.Length ? local : c.Length));
            }
            if (!complete || t < Length) return;
            Plugin.Storyboards.Remove(this);
            foreach (Timeline c in Children) c.OnCompleted();
            OnCompleted();
        }

        // "Opacity", "(UIElement.Opacity)", "(Canvas.Left)", "(UIElement.Projection).(PlaneProjection.RotationY)" or a DependencyProperty
        static DependencyProperty Resolve(PropertyPath path, ref DependencyObject target)
        {
            if (path == null) throw new InvalidOperationException("Storyboard.TargetProperty is not set.");
            if (path.Property != null) return path.Property;
            DependencyProperty dp = null;
            foreach (Match m in Regex.Matches(path.Path, @"[^.()]+(\.[^.()]+)?"))
            {
                if (dp != null && (target = target.GetValue(dp) as DependencyObject) == null) break;
                string[] parts = m.Value.Split('.');
                string typeName = parts.Length > 1 ? parts[0].Substring(parts[0].IndexOf(':') + 1) : null;
                Type owner = typeName == null ? null : target.GetType().Assembly.GetTypes().Concat(typeof(Storyboard).Assembly.GetTypes()).FirstOrDefault(t => t.Name == typeName);
                dp = DependencyProperty.Find(owner ?? target.GetType(), parts[parts.Length - 1]) ?? DependencyProperty.Find(target.GetType(), parts[parts.Length - 1]);
                if (dp == null) break;
            }
            if (dp == null || target == null) throw new InvalidOperationException("Cannot resolve TargetProperty " + path.Path + ".");
            return dp;
        }
    }

    public sealed class DoubleAnimation : Timeline
    {
        public double? From { get; set; }
        public double? To { get; set; }

        internal override double ValueAt(TimeSpan t)
        {
            double from = From ?? Start, to = To ?? Start;
            return Length <= TimeSpan.Zero ? to : from + (to - from) * (t.TotalMilliseconds / Length.TotalMilliseconds);
        }
    }

    public sealed class DoubleKeyFrameCollection : PresentationFrameworkCollection<DoubleKeyFrame> { }

    [ContentProperty("KeyFrames")]
    public sealed class DoubleAnimationUsingKeyFrames : Timeline
    {
        public DoubleKeyFrameCollection KeyFrames { get; } = new DoubleKeyFrameCollection();

        internal override TimeSpan Natural { get { return KeyFrames.Select(k => k.KeyTime.TimeSpan).DefaultIfEmpty().Max(); } }

        internal override double ValueAt(TimeSpan t)
        {
            double v = Start;
            TimeSpan at = TimeSpan.Zero;
            foreach (DoubleKeyFrame k in KeyFrames.OrderBy(k => k.KeyTime.TimeSpan))
            {
                if (t < k.KeyTime.TimeSpan)
                    return v + (k.Value - v) * (t - at).TotalMilliseconds / (k.KeyTime.TimeSpan - at).TotalMilliseconds;
                v = k.Value;
                at = k.KeyTime.TimeSpan;
            }
            return v;
        }
    }

    public abstract class DoubleKeyFrame : DependencyObject
    {
        /// <summary>
        /// KeyTime and Value are plain properties in this stub, so they cannot be bound or
        /// animated, unlike Silverlight, where both are dependency properties.
        /// </summary>
        public KeyTime KeyTime { get; set; }
        public double Value { get; set; }
    }

    public sealed class EasingDoubleKeyFrame : DoubleKeyFrame { }
}

// Silverlight stand-in: UIElement and FrameworkElement (tree, names, styles, bindings, layout sizes); a plain replacement for the Silverlight runtime, not the real one.
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;

namespace System.Windows
{
    public class UIElement : DependencyObject
    {
        public static readonly DependencyProperty OpacityProperty = DependencyProperty.Register<UIElement>("Opacity", typeof(double), 1.0);
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register<UIElement>("Visibility", typeof(Visibility), Visibility.Visible);
        public static readonly DependencyProperty IsHitTestVisibleProperty = DependencyProperty.Register<UIElement>("IsHitTestVisible", typeof(bool), true);
        public static readonly DependencyProperty ProjectionProperty = DependencyProperty.Register<UIElement>("Projection", typeof(Projection), null);
        public static readonly DependencyProperty ClipProperty = DependencyProperty.Register<UIElement>("Clip", typeof(Geometry), null);

        public double Opacity { get { return (double)GetValue(OpacityProperty); } set { SetValue(OpacityProperty, value); } }
        public Visibility Visibility { get { return (Visibility)GetValue(VisibilityProperty); } set { SetValue(VisibilityProperty, value); } }
        public bool IsHitTestVisible { get { return (bool)GetValue(IsHitTestVisibleProperty); } set { SetValue(IsHitTestVisibleProperty, value); } }
        public Projection Projection { get { return (Projection)GetValue(ProjectionProperty); } set { SetValue(ProjectionProperty, value); } }
        public Geometry Clip { get { return (Geometry)GetValue(ClipProperty); } set { SetValue(ClipProperty, value); } }

        public event MouseButtonEventHandler MouseLeftButtonDown;
        public event MouseButtonEventHandler MouseLeftButtonUp;
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseEnter;
        public event MouseEventHandler MouseLeave;
        public event RoutedEventHandler GotFocus;

        // one raise point for the input routing in Plugin
        internal void Raise(string name, RoutedEventArgs e)
        {
            // Only MouseLeftButtonDown, MouseLeftButtonUp, MouseEnter, MouseLeave and GotFocus
            // reach handlers; any other name, MouseMove among them, runs nothing, so MouseMove
            // handlers never fire in this stub, unlike Silverlight, which raises MouseMove as the
            // pointer moves over the element.
            MouseButtonEventHandler b = name == "MouseLeftButtonDown" ? MouseLeftButtonDown : name == "MouseLeftButtonUp" ? MouseLeftButtonUp : null;
            MouseEventHandler m = name == "MouseEnter" ? MouseEnter : name == "MouseLeave" ? MouseLeave : null;
            if (b != null) b(this, (MouseButtonEventArgs)e);
            if (m != null) m(this, (MouseEventArgs)e);
            if (name == "GotFocus" && GotFocus != null) GotFocus(this, e);
        }

        // a child property's change: the old child leaves d, the new one joins it
        internal static void Adopt(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is UIElement) ((UIElement)e.OldValue).SetParent(null);
            if (e.NewValue is UIElement) ((UIElement)e.NewValue).SetParent(d);
        }

        internal virtual void OnMouseDown(MouseButtonEventArgs e) { }
        internal virtual void OnMouseUp(MouseButtonEventArgs e) { }

        public void UpdateLayout() { Plugin.LayoutOf(this); }

        public GeneralTransform TransformToVisual(UIElement visual)
        {
            // The result is always a pure translation between the two layout origins, so a
            // rotation, scale or projection between the elements is not carried, unlike
            // Silverlight, whose transform includes render transforms.
            Point a = Plugin.Origin(this), b = visual == null ? new Point() : Plugin.Origin(visual);
            return new TranslateTransform { X = a.X - b.X, Y = a.Y - b.Y };
        }

        internal virtual IEnumerable<UIElement> VisualChildren { get { yield break; } }
        internal override IEnumerable<DependencyObject> InheritanceChildren { get { return VisualChildren; } }

        internal override void OnValueChanged(DependencyProperty dp, object old, object now)
        {
            base.OnValueChanged(dp, old, now);
            Plugin.Invalidate();
        }
    }

    public class FrameworkElement : UIElement
    {
        public static readonly DependencyProperty NameProperty = DependencyProperty.Register<FrameworkElement>("Name", typeof(string), "");
        public static readonly DependencyProperty WidthProperty = DependencyProperty.Register<FrameworkElement>("Width", typeof(double), double.NaN);
        public static readonly DependencyProperty HeightProperty = DependencyProperty.Register<FrameworkElement>("Height", typeof(double), double.NaN);
        public static readonly DependencyProperty MarginProperty = DependencyProperty.Register<FrameworkElement>("Margin", typeof(Thickness), null);
        public static readonly DependencyProperty HorizontalAlignmentProperty = DependencyProperty.Register<FrameworkElement>("HorizontalAlignment", typeof(HorizontalAlignment), HorizontalAlignment.Stretch);
        public static readonly DependencyProperty VerticalAlignmentProperty = DependencyProperty.Register<FrameworkElement>("VerticalAlignment", typeof(VerticalAlignment), VerticalAlignment.Stretch);
        public static readonly DependencyProperty DataContextProperty = DependencyProperty.Register<FrameworkElement>("DataContext", typeof(object), null, null, true);
        public static readonly DependencyProperty TagProperty = DependencyProperty.Register<FrameworkElement>("Tag", typeof(object), null);
        public static readonly DependencyProperty StyleProperty = DependencyProperty.Register<FrameworkElement>("Style", typeof(Style), null,
            (d, e) => ((FrameworkElement)d).ApplyStyle((Style)e.NewValue));

        public string Name { get { return (string)GetValue(NameProperty); } set { SetValue(NameProperty, value); } }
        public double Width { get { return (double)GetValue(WidthProperty); } set { SetValue(WidthProperty, value); } }
        public double Height { get { return (double)GetValue(HeightProperty); } set { SetValue(HeightProperty, value); } }
        public Thickness Margin { get { return (Thickness)GetValue(MarginProperty); } set { SetValue(MarginProperty, value); } }
        public HorizontalAlignment HorizontalAlignment { get { return (HorizontalAlignment)GetValue(HorizontalAlignmentProperty); } set { SetValue(HorizontalAlignmentProperty, value); } }
        public VerticalAlignment VerticalAlignment { get { return (VerticalAlignment)GetValue(VerticalAlignmentProperty); } set { SetValue(VerticalAlignmentProperty, value); } }
        public object DataContext { get { return GetValue(DataContextProperty); } set { SetValue(DataContextProperty, value); } }
        public object Tag { get { return GetValue(TagProperty); } set { SetValue(TagProperty, value); } }
        public Style Style { get { return (Style)GetValue(StyleProperty); } set { SetValue(StyleProperty, value); } }

        public double ActualWidth { get; internal set; }
        public double ActualHeight { get; internal set; }
        public DependencyObject Parent { get { return TreeParent; } }

        internal Dictionary<string, object> NameScopeTable;
        internal DependencyObject TemplatedParent;
        internal bool IsLoaded;
        internal Point Offset;
        internal double DesiredWidth, DesiredHeight;

        ResourceDictionary resources;
        public ResourceDictionary Resources
        {
            get { return resources ?? (Resources = new ResourceDictionary()); }
            set { resources = value; if (value != null) value.Owner = this; }
        }

        public event RoutedEventHandler Loaded;
        EventHandler layoutUpdated;
        public event EventHandler LayoutUpdated
        {
            add { layoutUpdated += value; Plugin.Invalidate(); }
            remove { layoutUpdated -= value; }
        }

        internal void RaiseLoaded() { IsLoaded = true; if (Loaded != null) Loaded(this, new RoutedEventArgs { OriginalSource = this }); }
        internal void RaiseLayoutUpdated() { if (layoutUpdated != null) layoutUpdated(this, EventArgs.Empty); }

        public object FindName(string name)
        {
            for (DependencyObject d = this; d != null; d = d.TreeParent)
            {
                var fe = d as FrameworkElement;
                object o;
                if (fe != null && fe.NameScopeTable != null) return fe.NameScopeTable.TryGetValue(name, out o) ? o : null;
            }
            return null;
        }

        public BindingExpression SetBinding(DependencyProperty dp, Binding binding)
        {
            BindingExpression old;
            if (Bindings != null && Bindings.TryGetValue(dp, out old)) old.Detach();
            var b = new BindingExpression(this, dp, binding);
            (Bindings ?? (Bindings = new Dictionary<DependencyProperty, BindingExpression>()))[dp] = b;
            b.Update();
            return b;
        }

        internal void ApplyStyle(Style s)
        {
            if (s == null) return;
            foreach (object o in s.Setters)
            {
                var setter = o as Setter;
                if (setter != null && setter.Property != null) SetStyleValue(setter.Property, setter.Value);
            }
        }

        // layout: desired size bottom-up, then slots top-down
        internal void Measure()
        {
            // Measuring takes no available size here, so content is sized unconstrained, unlike
            // Silverlight's Measure(Size), which passes the parent's space down.
            DesiredWidth = DesiredHeight = 0;
            if (Visibility == Visibility.Collapsed) return;
            foreach (UIElement c in VisualChildren) if (c is FrameworkElement) ((FrameworkElement)c).Measure();
            Size s = MeasureContent();
            Thickness m = Margin;
            DesiredWidth = (double.IsNaN(Width) ? s.Width : Width) + m.Left + m.Right;
            DesiredHeight = (double.IsNaN(Height) ? s.Height : Height) + m.Top + m.Bottom;
        }

        internal virtual Size MeasureContent()
        {
            double w = 0, h = 0;
            foreach (UIElement c in VisualChildren)
            {
                var f = c as FrameworkElement;
                if (f != null) { w = Math.Max(w, f.DesiredWidth); h = Math.Max(h, f.DesiredHeight); }
            }
            return new Size(w, h);
        }

        internal void Arrange(double x, double y, double w, double h)
        {
            Thickness m = Margin;
            if (Visibility == Visibility.Collapsed) { ActualWidth = ActualHeight = 0; Offset = new Point(x, y); return; }
            double aw = Pick(Width, HorizontalAlignment == HorizontalAlignment.Stretch, w - m.Left - m.Right, DesiredWidth - m.Left - m.Right);
            double ah = Pick(Height, VerticalAlignment == VerticalAlignment.Stretch, h - m.Top - m.Bottom, DesiredHeight - m.Top - m.Bottom);
            double fx = double.IsNaN(w) ? 0 : w - m.Left - m.Right - aw, fy = double.IsNaN(h) ? 0 : h - m.Top - m.Bottom - ah;
            HorizontalAlignment ha = HorizontalAlignment;
            VerticalAlignment va = VerticalAlignment;
            // With Stretch alignment and an explicit Width narrower than the slot, nothing is
            // added. Width 100 in a 200-wide slot starts at x, while Silverlight centres it at x +
            // 50. The same holds vertically for a set Height.
            Offset = new Point(x + m.Left + (ha == HorizontalAlignment.Center ? fx / 2 : ha == HorizontalAlignment.Right ? fx : 0),
                y + m.Top + (va == VerticalAlignment.Center ? fy / 2 : va == VerticalAlignment.Bottom ? fy : 0));
            ActualWidth = aw; ActualHeight = ah;
            ArrangeContent(aw, ah);
        }

        static double Pick(double set, bool stretch, double slot, double desired)
        {
            if (!double.IsNaN(set)) return set;
            return Math.Max(0, stretch && !double.IsNaN(slot) ? slot : desired);
        }

        internal virtual void ArrangeContent(double w, double h)
        {
            foreach (UIElement c in VisualChildren) if (c is FrameworkElement) ((FrameworkElement)c).Arrange(0, 0, w, h);
        }
    }
}

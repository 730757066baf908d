// Silverlight stand-in: the layout pass, mouse and focus input, and element lookup for the host; a plain replacement for the Silverlight runtime, not the real one.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace System.Windows.Interop
{
    public static partial class Plugin
    {
        /// <summary>
        /// The live root is always arranged into this fixed 1024 by 768 area, whereas Silverlight
        /// sizes the root visual to the plug-in's actual content area.
        /// </summary>
        static readonly Size PluginSize = new Size(1024, 768);
        static readonly List<UIElement> over = new List<UIElement>();
        static Control focused;
        static bool dirty = true, inPass;
        static FrameworkElement lastRoot;

        static FrameworkElement Root { get { return Application.Current == null ? null : Application.Current.RootVisual as FrameworkElement; } }

        internal static void Invalidate() { dirty = true; }

        internal static void ResetCore() { over.Clear(); focused = null; lastRoot = null; dirty = true; inPass = false; }

        // applies templates, sizes the tree, raises Loaded (once an element) and LayoutUpdated
        public static void Layout()
        {
            FrameworkElement root = Root;
            if (root != null && (dirty || root != lastRoot)) Pass(lastRoot = root, true);
        }

        internal static void LayoutOf(UIElement e)
        {
            DependencyObject top = e;
            while (top.TreeParent != null) top = top.TreeParent;
            if (top is FrameworkElement) Pass((FrameworkElement)top, top == Root);
        }

        static void Pass(FrameworkElement top, bool live)
        {
            var all = new List<FrameworkElement>();
            Collect(top, all);
            top.Measure();
            if (live) top.Arrange(0, 0, PluginSize.Width, PluginSize.Height);
            else top.Arrange(top.Offset.X - top.Margin.Left, top.Offset.Y - top.Margin.Top, double.NaN, double.NaN);
            if (!live || inPass) return;
            dirty = false;
            inPass = true;
            try
            {
                foreach (FrameworkElement f in all) if (!f.IsLoaded) f.RaiseLoaded();
                foreach (FrameworkElement f in all) f.RaiseLayoutUpdated();
            }
            finally { inPass = false; }
        }

        static void Collect(UIElement e, List<FrameworkElement> all)
        {
            if (e is Control) ((Control)e).ApplyTemplate();
            if (e is FrameworkElement) all.Add((FrameworkElement)e);
            foreach (UIElement c in e.VisualChildren.ToList()) Collect(c, all);
        }

        // the visual parent: content shown by a template's ContentPresenter has that presenter as its parent
        internal static UIElement VisualParent(DependencyObject e)
        {
            var cc = e.TreeParent as ContentControl;
            if (cc != null && cc.TemplateRoot != null && cc.Content == e)
            {
                ContentPresenter p = Descendants(cc.TemplateRoot).OfType<ContentPresenter>().FirstOrDefault(x => x.Content == e);
                if (p != null) return p;
            }
            return e.TreeParent as UIElement;
        }

        internal static Point Origin(UIElement e)
        {
            double x = 0, y = 0;
            for (UIElement u = e; u != null; u = VisualParent(u))
                if (u is FrameworkElement) { x += ((FrameworkElement)u).Offset.X; y += ((FrameworkElement)u).Offset.Y; }
            return new Point(x, y);
        }

        static IEnumerable<UIElement> Descendants(UIElement e)
        {
            yield return e;
            foreach (UIElement c in e.VisualChildren)
                foreach (UIElement d in Descendants(c)) yield return d;
        }

        static IEnumerable<UIElement> Route(UIElement e)
        {
            for (UIElement u = e; u != null; u = VisualParent(u)) yield return u;
        }

        static bool Hittable(UIElement e) { return Route(e).All(u => u.IsHitTestVisible && u.Visibility == Visibility.Visible); }

        static bool Shown(UIElement e) { return Route(e).All(u => u.Visibility == Visibility.Visible && u.Opacity > 0); }

        static MouseButtonEventArgs Button(UIElement e, Point p)
        {
            Point o = Origin(e);
            return new MouseButtonEventArgs { OriginalSource = e, Page = new Point(o.X + p.X, o.Y + p.Y) };
        }

        static void Bubble(UIElement e, string name, MouseButtonEventArgs a, bool down)
        {
            foreach (UIElement u in Route(e).ToList())
            {
                if (down) u.OnMouseDown(a); else u.OnMouseUp(a);
                if (!a.Handled) u.Raise(name, a);
                if (a.Handled) break;
            }
        }

        public static void MouseDown(UIElement element, Point position)
        {
            if (Hittable(element)) Bubble(element, "MouseLeftButtonDown", Button(element, position), true);
        }

        public static void MouseUp(UIElement element, Point position)
        {
            if (Hittable(element)) Bubble(element, "MouseLeftButtonUp", Button(element, position), false);
        }

        // enters the element and its ancestors, leaving what the pointer was over before
        public static void MouseEnter(UIElement element)
        {
            if (!Hittable(element)) return;
            List<UIElement> route = Route(element).ToList();
            foreach (UIElement u in over.Where(u => !route.Contains(u)).ToList()) { over.Remove(u); u.Raise("MouseLeave", Button(u, new Point())); }
            route.Reverse();
            foreach (UIElement u in route.Where(u => !over.Contains(u)).ToList()) { over.Add(u); u.Raise("MouseEnter", Button(u, new Point())); }
        }

        public static void MouseLeave(UIElement element)
        {
            foreach (UIElement u in over.Where(u => Route(u).Contains(element)).Reverse().ToList())
            {
                over.Remove(u);
                u.Raise("MouseLeave", Button(u, new Point()));
            }
        }

        // the user picks item N of a list: SelectedItem changes and SelectionChanged is raised; false when it has no item N
        public static bool Select(UIElement element, int index)
        {
            var s = element as Selector;
            object item = s == null || s.ItemsSource == null ? null : s.ItemsSource.Cast<object>().ElementAtOrDefault(index);
            if (item == null) return false;
            if (Hittable(element)) s.SelectedItem = item;
            return true;
        }

        // the user types TEXT into a text box, which takes the focus
        public static void Type(UIElement element, string text)
        {
            var t = element as TextBox;
            if (t == null || !Hittable(element)) return;
            SetFocus(t);
            t.Text = text;
        }

        /// <summary>
        /// Focus moves without any LostFocus event on the control that held it before. Silverlight
        /// raises LostFocus on the old control as well as GotFocus on the new one.
        /// </summary>
        internal static void SetFocus(Control c)
        {
            if (focused == c) return;
            focused = c;
            foreach (UIElement u in Route(c).ToList()) u.Raise("GotFocus", new RoutedEventArgs { OriginalSource = c });
        }

        // x:Name or Outer/Inner; the first visible match in tree order (else the first match)
        public static UIElement Find(string path)
        {
            if (Root == null) return null;
            List<UIElement> found = new List<UIElement> { Root };
            bool first = true;
            foreach (string name in path.Split('/'))
            {
                found = found.SelectMany(f => first ? Descendants(f) : Descendants(f).Skip(1))
                    .Where(u => u is FrameworkElement && ((FrameworkElement)u).Name == name).Distinct().ToList();
                first = false;
            }
            return found.FirstOrDefault(Shown) ?? found.FirstOrDefault();
        }

        public static string Show(UIElement root)
        {
            var sb = new StringBuilder();
            if ((root = root ?? Root) != null) Show(root, 0, sb);
            return sb.ToString();
        }

        static void Show(UIElement e, int depth, StringBuilder sb)
        {
            if (e.Visibility != Visibility.Visible || e.Opacity <= 0) return;
            sb.Append(' ', depth * 2).Append(e.GetType().Name);
            var f = e as FrameworkElement;
            if (f != null && !string.IsNullOrEmpty(f.Name)) sb.Append(' ').Append(f.Name);
            string text = e is TextBlock ? ((TextBlock)e).Text : e is TextBox ? ((TextBox)e).Text
                : e is Selector ? Convert.ToString(((Selector)e).SelectedItem) : e is ContentControl ? ((ContentControl)e).Content as string : null;
            if (!string.IsNullOrEmpty(text)) sb.Append(" \"").Append(text.Replace("\n", "\\n")).Append('"');
            sb.AppendLine();
            foreach (UIElement c in e.VisualChildren) Show(c, depth + 1, sb);
        }
    }
}

// Silverlight stand-in: panels, Border and their layout; a plain replacement for the Silverlight runtime, not the real one.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Markup;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public enum Orientation { Vertical, Horizontal }

    public sealed class UIElementCollection : PresentationFrameworkCollection<UIElement>
    {
        internal UIElementCollection(DependencyObject owner) { Owner = owner; }
    }

    [ContentProperty("Children")]
    public abstract class Panel : FrameworkElement
    {
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register<Panel>("Background", typeof(Brush), null);
        public Brush Background { get { return (Brush)GetValue(BackgroundProperty); } set { SetValue(BackgroundProperty, value); } }

        UIElementCollection children;
        public UIElementCollection Children { get { return children ?? (children = new UIElementCollection(this)); } }

        internal override IEnumerable<UIElement> VisualChildren
        {
            get { return children == null ? Enumerable.Empty<UIElement>() : children.ToList(); }
        }
    }

    public class Canvas : Panel
    {
        public static readonly DependencyProperty LeftProperty = DependencyProperty.Register<Canvas>("Left", typeof(double), null);
        public static readonly DependencyProperty TopProperty = DependencyProperty.Register<Canvas>("Top", typeof(double), null);
        public static readonly DependencyProperty ZIndexProperty = DependencyProperty.Register<Canvas>("ZIndex", typeof(int), null);

        public static double GetLeft(UIElement element) { return (double)element.GetValue(LeftProperty); }
        public static void SetLeft(UIElement element, double length) { element.SetValue(LeftProperty, length); }
        public static double GetTop(UIElement element) { return (double)element.GetValue(TopProperty); }
        public static void SetTop(UIElement element, double length) { element.SetValue(TopProperty, length); }
        /// <summary>
        /// Canvas here can set ZIndex but has no GetZIndex, unlike Silverlight's Canvas, which
        /// offers both.
        /// </summary>
        public static void SetZIndex(UIElement element, int value) { element.SetValue(ZIndexProperty, value); }

        internal override Size MeasureContent() { return new Size(); }

        internal override void ArrangeContent(double w, double h)
        {
            foreach (FrameworkElement c in VisualChildren.OfType<FrameworkElement>()) c.Arrange(GetLeft(c), GetTop(c), double.NaN, double.NaN);
        }
    }

    public class StackPanel : Panel
    {
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register<StackPanel>("Orientation", typeof(Orientation), Orientation.Vertical);
        public Orientation Orientation { get { return (Orientation)GetValue(OrientationProperty); } set { SetValue(OrientationProperty, value); } }

        internal override Size MeasureContent()
        {
            var cs = VisualChildren.OfType<FrameworkElement>().ToList();
            double sw = cs.Sum(c => c.DesiredWidth), sh = cs.Sum(c => c.DesiredHeight);
            double mw = cs.Count == 0 ? 0 : cs.Max(c => c.DesiredWidth), mh = cs.Count == 0 ? 0 : cs.Max(c => c.DesiredHeight);
            return Orientation == Orientation.Horizontal ? new Size(sw, mh) : new Size(mw, sh);
        }

        internal override void ArrangeContent(double w, double h)
        {
            double pos = 0;
            foreach (FrameworkElement c in VisualChildren.OfType<FrameworkElement>())
            {
                if (Orientation == Orientation.Horizontal) { c.Arrange(pos, 0, c.DesiredWidth, h); pos += c.DesiredWidth; }
                else { c.Arrange(0, pos, w, c.DesiredHeight); pos += c.DesiredHeight; }
            }
        }
    }

    /// <summary>
    /// A row keeps only Height. Silverlight's RowDefinition also reports ActualHeight after layout,
    /// which this stub never sets, while columns do get ActualWidth from Grid.ArrangeContent.
    /// </summary>
    public class RowDefinition : DependencyObject
    {
        public static readonly DependencyProperty HeightProperty = DependencyProperty.Register<RowDefinition>("Height", typeof(GridLength), new GridLength(1, GridUnitType.Star));
        public GridLength Height { get { return (GridLength)GetValue(HeightProperty); } set { SetValue(HeightProperty, value); } }
    }

    public class ColumnDefinition : DependencyObject
    {
        public static readonly DependencyProperty WidthProperty = DependencyProperty.Register<ColumnDefinition>("Width", typeof(GridLength), new GridLength(1, GridUnitType.Star));
        public GridLength Width { get { return (GridLength)GetValue(WidthProperty); } set { SetValue(WidthProperty, value); } }
        public double ActualWidth { get; internal set; }
    }

    public sealed class RowDefinitionCollection : PresentationFrameworkCollection<RowDefinition> { }
    public sealed class ColumnDefinitionCollection : PresentationFrameworkCollection<ColumnDefinition> { }

    /// <summary>
    /// This Grid has no RowSpan or ColumnSpan, so each child is placed in exactly one cell.
    /// Silverlight's Grid lets a child span several rows and columns.
    /// </summary>
    public class Grid : Panel
    {
        public static readonly DependencyProperty RowProperty = DependencyProperty.Register<Grid>("Row", typeof(int), null);
        public static readonly DependencyProperty ColumnProperty = DependencyProperty.Register<Grid>("Column", typeof(int), null);

        public static int GetRow(FrameworkElement element) { return (int)element.GetValue(RowProperty); }
        public static int GetColumn(FrameworkElement element) { return (int)element.GetValue(ColumnProperty); }

        readonly RowDefinitionCollection rows = new RowDefinitionCollection();
        readonly ColumnDefinitionCollection columns = new ColumnDefinitionCollection();
        public RowDefinitionCollection RowDefinitions { get { return rows; } }
        public ColumnDefinitionCollection ColumnDefinitions { get { return columns; } }

        // track sizes: pixel as given, auto and star as the widest child (stars share what is left when sized)
        double[] Tracks(IList<GridLength> defs, bool col, double total)
        {
            int n = Math.Max(1, defs.Count);
            var size = new double[n];
            foreach (FrameworkElement c in VisualChildren.OfType<FrameworkElement>())
            {
                int i = Math.Min(n - 1, col ? GetColumn(c) : GetRow(c));
                size[i] = Math.Max(size[i], col ? c.DesiredWidth : c.DesiredHeight);
            }
            if (defs.Count == 0) { if (!double.IsNaN(total)) size[0] = total; return size; }
            double fixedSum = 0, stars = 0;
            for (int i = 0; i < n; i++)
            {
                if (defs[i].IsAbsolute) size[i] = defs[i].Value;
                if (defs[i].IsStar) stars += defs[i].Value; else fixedSum += size[i];
            }
            if (!double.IsNaN(total) && stars > 0)
                for (int i = 0; i < n; i++) if (defs[i].IsStar) size[i] = Math.Max(0, total - fixedSum) * defs[i].Value / stars;
            return size;
        }

        internal override Size MeasureContent()
        {
            return new Size(Tracks(columns.Select(c => c.Width).ToList(), true, double.NaN).Sum(),
                Tracks(rows.Select(r => r.Height).ToList(), false, double.NaN).Sum());
        }

        internal override void ArrangeContent(double w, double h)
        {
            double[] cw = Tracks(columns.Select(c => c.Width).ToList(), true, w), rh = Tracks(rows.Select(r => r.Height).ToList(), false, h);
            for (int i = 0; i < columns.Count; i++) columns[i].ActualWidth = cw[i];
            foreach (FrameworkElement c in VisualChildren.OfType<FrameworkElement>())
            {
                int col = Math.Min(cw.Length - 1, GetColumn(c)), row = Math.Min(rh.Length - 1, GetRow(c));
                c.Arrange(cw.Take(col).Sum(), rh.Take(row).Sum(), cw[col], rh[row]);
            }
        }
    }

    /// <summary>
    /// Border here has no CornerRadius, unlike Silverlight's Border, which can round its corners.
    /// </summary>
    [ContentProperty("Child")]
    public class Border : FrameworkElement
    {
        public static readonly DependencyProperty ChildProperty = DependencyProperty.Register<Border>("Child", typeof(UIElement), null, UIElement.Adopt);
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register<Border>("Background", typeof(Brush), null);
        public static readonly DependencyProperty BorderBrushProperty = DependencyProperty.Register<Border>("BorderBrush", typeof(Brush), null);
        public static readonly DependencyProperty BorderThicknessProperty = DependencyProperty.Register<Border>("BorderThickness", typeof(Thickness), null);
        public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register<Border>("Padding", typeof(Thickness), null);

        public UIElement Child { get { return (UIElement)GetValue(ChildProperty); } set { SetValue(ChildProperty, value); } }
        public Brush Background { get { return (Brush)GetValue(BackgroundProperty); } set { SetValue(BackgroundProperty, value); } }
        public Brush BorderBrush { get { return (Brush)GetValue(BorderBrushProperty); } set { SetValue(BorderBrushProperty, value); } }
        public Thickness BorderThickness { get { return (Thickness)GetValue(BorderThicknessProperty); } set { SetValue(BorderThicknessProperty, value); } }
        public Thickness Padding { get { return (Thickness)GetValue(PaddingProperty); } set { SetValue(PaddingProperty, value); } }

        internal override IEnumerable<UIElement> VisualChildren { get { if (Child != null) yield return Child; } }

        Thickness Inset
        {
            get
            {
                Thickness b = BorderThickness, p = Padding;
                return new Thickness(b.Left + p.Left, b.Top + p.Top, b.Right + p.Right, b.Bottom + p.Bottom);
            }
        }

        internal override Size MeasureContent()
        {
            Size s = base.MeasureContent();
            Thickness i = Inset;
            return new Size(s.Width + i.Left + i.Right, s.Height + i.Top + i.Bottom);
        }

        internal override void ArrangeContent(double w, double h)
        {
            Thickness i = Inset;
            var c = Child as FrameworkElement;
            if (c != null) c.Arrange(i.Left, i.Top, Math.Max(0, w - i.Left - i.Right), Math.Max(0, h - i.Top - i.Bottom));
        }
    }
}

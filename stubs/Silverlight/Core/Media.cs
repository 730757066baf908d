// Silverlight stand-in: colours, brushes, fonts, transforms, projections, geometry and the visual tree walk; a plain replacement for the Silverlight runtime, not the real one.
using System;
using System.Linq;

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
        public static Color FromArgb(byte a, byte r, byte g, byte b) { return new Color { A = a, R = r, G = g, B = b }; }
        public override string ToString() { return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", A, R, G, B); }
    }

    public sealed class Colors
    {
        static Color C(uint argb) { return Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb); }
        public static Color Black { get { return C(0xFF000000); } }
        public static Color White { get { return C(0xFFFFFFFF); } }
        public static Color Transparent { get { return C(0x00FFFFFF); } }
    }

    public abstract class Brush : DependencyObject
    {
    }

    public sealed class SolidColorBrush : Brush
    {
        public SolidColorBrush() { }
        public SolidColorBrush(Color color) { Color = color; }
        public Color Color { get; set; }
        public override string ToString() { return Color.ToString(); }
    }

    public sealed class GradientStop : DependencyObject
    {
        public Color Color { get; set; }
        public double Offset { get; set; }
    }

    public sealed class GradientStopCollection : PresentationFrameworkCollection<GradientStop> { }

    public abstract class GradientBrush : Brush
    {
        public GradientStopCollection GradientStops { get; set; } = new GradientStopCollection();
    }

    public sealed class LinearGradientBrush : GradientBrush
    {
        public Point StartPoint { get; set; }
        public Point EndPoint { get; set; } = new Point(1, 1);
    }

    public sealed class RadialGradientBrush : GradientBrush
    {
        public Point GradientOrigin { get; set; } = new Point(0.5, 0.5);
        public Point Center { get; set; } = new Point(0.5, 0.5);
        public double RadiusX { get; set; } = 0.5;
        public double RadiusY { get; set; } = 0.5;
    }


    public class FontFamily
    {
        public FontFamily(string familyName) { Source = familyName; }
        public string Source { get; private set; }
        public override bool Equals(object o) { return o is FontFamily && ((FontFamily)o).Source == Source; }
        public override int GetHashCode() { return (Source ?? "").GetHashCode(); }
        public override string ToString() { return Source; }
    }

    public abstract class GeneralTransform : DependencyObject
    {
        public abstract Point Transform(Point point);
    }

    public abstract class Transform : GeneralTransform
    {
    }

    public sealed class TranslateTransform : Transform
    {
        public double X { get; set; }
        public double Y { get; set; }
        public override Point Transform(Point point) { return new Point(point.X + X, point.Y + Y); }
    }

    public abstract class Projection : DependencyObject
    {
    }

    public sealed class PlaneProjection : Projection
    {
        /// <summary>
        /// Only the RotationY dependency property is registered, and it has no CLR accessor.
        /// Silverlight's PlaneProjection exposes RotationX, RotationY, RotationZ, centres and
        /// offsets as properties.
        /// </summary>
        public static readonly DependencyProperty RotationYProperty = DependencyProperty.Register<PlaneProjection>("RotationY", typeof(double), 0.0);
    }

    public abstract class Geometry : DependencyObject
    {
    }

    public sealed class RectangleGeometry : Geometry
    {
        public Rect Rect { get; set; }
    }

    public enum SweepDirection { Counterclockwise, Clockwise }

    public abstract class PathSegment : DependencyObject
    {
    }

    public sealed class LineSegment : PathSegment
    {
        public Point Point { get; set; }
    }

    public sealed class ArcSegment : PathSegment
    {
        public Point Point { get; set; }
        public Size Size { get; set; }
        public SweepDirection SweepDirection { get; set; }
        public bool IsLargeArc { get; set; }
    }

    public static class VisualTreeHelper
    {
        public static int GetChildrenCount(DependencyObject reference)
        {
            var e = reference as UIElement;
            return e == null ? 0 : e.VisualChildren.Count();
        }

        public static DependencyObject GetChild(DependencyObject reference, int childIndex)
        {
            return ((UIElement)reference).VisualChildren.ElementAt(childIndex);
        }

        /// <summary>
        /// Returns the tree parent, so content shown through a template's ContentPresenter reports
        /// its ContentControl. Silverlight's VisualTreeHelper returns the visual parent, which for
        /// such content is the presenter, the element Plugin.VisualParent finds.
        /// </summary>
        public static DependencyObject GetParent(DependencyObject reference) { return reference.TreeParent; }
    }
}

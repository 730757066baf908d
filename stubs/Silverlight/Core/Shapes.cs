// Silverlight stand-in: shapes; a plain replacement for the Silverlight runtime, not the real one.
using System;
using System.Windows.Media;

namespace System.Windows.Shapes
{
    /// <summary>
    /// There is no StrokeThickness or Stretch here. Silverlight's Shape has both, with
    /// StrokeThickness defaulting to 1.
    /// </summary>
    public abstract class Shape : FrameworkElement
    {
        public static readonly DependencyProperty FillProperty = DependencyProperty.Register<Shape>("Fill", typeof(Brush), null);
        public static readonly DependencyProperty StrokeProperty = DependencyProperty.Register<Shape>("Stroke", typeof(Brush), null);

        public Brush Fill { get { return (Brush)GetValue(FillProperty); } set { SetValue(FillProperty, value); } }
        public Brush Stroke { get { return (Brush)GetValue(StrokeProperty); } set { SetValue(StrokeProperty, value); } }
    }

    public sealed class Rectangle : Shape
    {
    }

    public sealed class Line : Shape
    {
        public static readonly DependencyProperty X1Property = DependencyProperty.Register<Line>("X1", typeof(double), 0.0);
        public static readonly DependencyProperty Y1Property = DependencyProperty.Register<Line>("Y1", typeof(double), 0.0);
        public static readonly DependencyProperty X2Property = DependencyProperty.Register<Line>("X2", typeof(double), 0.0);
        public static readonly DependencyProperty Y2Property = DependencyProperty.Register<Line>("Y2", typeof(double), 0.0);
        public double X1 { get { return (double)GetValue(X1Property); } set { SetValue(X1Property, value); } }
        public double Y1 { get { return (double)GetValue(Y1Property); } set { SetValue(Y1Property, value); } }
        public double X2 { get { return (double)GetValue(X2Property); } set { SetValue(X2Property, value); } }
        public double Y2 { get { return (double)GetValue(Y2Property); } set { SetValue(Y2Property, value); } }

        internal override Size MeasureContent() { return new Size(Math.Max(X1, X2), Math.Max(Y1, Y2)); }
    }
}

// Silverlight stand-in: small value types, enums and attributes of System.Windows; a plain replacement for the Silverlight runtime, not the real one.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace System.Windows
{
    public enum Visibility { Visible, Collapsed }
    public enum HorizontalAlignment { Left, Center, Right, Stretch }
    public enum VerticalAlignment { Top, Center, Bottom, Stretch }
    public enum GridUnitType { Auto, Pixel, Star }

    public struct Point
    {
        public Point(double x, double y) : this() { X = x; Y = y; }
        public double X { get; set; }
        public double Y { get; set; }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "{0},{1}", X, Y); }
    }

    public struct Size
    {
        /// <summary>
        /// A negative width or height is stored as given in this stub, unlike Silverlight, whose
        /// Size constructor throws ArgumentException for either.
        /// </summary>
        public Size(double width, double height) : this() { Width = width; Height = height; }
        public double Width { get; set; }
        public double Height { get; set; }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "{0},{1}", Width, Height); }
    }

    public struct Rect
    {
        /// <summary>
        /// A negative width or height is accepted and kept in this stub, unlike Silverlight, whose
        /// Rect constructor throws ArgumentException for them.
        /// </summary>
        public Rect(double x, double y, double width, double height) : this() { X = x; Y = y; Width = width; Height = height; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", X, Y, Width, Height); }
    }

    public struct Thickness
    {
        public Thickness(double uniformLength) : this(uniformLength, uniformLength, uniformLength, uniformLength) { }
        public Thickness(double left, double top, double right, double bottom) : this() { Left = left; Top = top; Right = right; Bottom = bottom; }
        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", Left, Top, Right, Bottom); }
    }

    public struct GridLength
    {
        public GridLength(double pixels) : this(pixels, GridUnitType.Pixel) { }
        public GridLength(double value, GridUnitType type) : this() { Value = value; GridUnitType = type; }
        public static GridLength Auto { get { return new GridLength(1, GridUnitType.Auto); } }
        public double Value { get; private set; }
        public GridUnitType GridUnitType { get; private set; }
        public bool IsAbsolute { get { return GridUnitType == GridUnitType.Pixel; } }
        public bool IsStar { get { return GridUnitType == GridUnitType.Star; } }
    }

    public struct FontWeight
    {
        internal int Weight;
        public override string ToString() { return Weight == 700 ? "Bold" : Weight == 400 ? "Normal" : Weight.ToString(CultureInfo.InvariantCulture); }
    }

    public static class FontWeights
    {
        static FontWeight W(int w) { return new FontWeight { Weight = w }; }
        public static FontWeight Normal { get { return W(400); } }
        public static FontWeight Bold { get { return W(700); } }
    }

    public class RoutedEventArgs : EventArgs
    {
        public object OriginalSource { get; internal set; }
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class PresentationFrameworkCollection<T> : Collection<T>
    {
        // set for an element's children: items join and leave the owner, and Changed is told of each change
        internal DependencyObject Owner;
        internal Action Changed;

        void Parent(T item, DependencyObject p) { if (Owner != null) ((DependencyObject)(object)item).SetParent(p); }
        void Done() { if (Changed != null) Changed(); }

        protected override void InsertItem(int index, T item) { Parent(item, Owner); base.InsertItem(index, item); Done(); }
        protected override void SetItem(int index, T item) { Parent(this[index], null); Parent(item, Owner); base.SetItem(index, item); Done(); }
        protected override void RemoveItem(int index) { T e = this[index]; base.RemoveItem(index); Parent(e, null); Done(); }
        protected override void ClearItems() { var all = new List<T>(this); base.ClearItems(); foreach (T e in all) Parent(e, null); Done(); }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class TemplatePartAttribute : Attribute
    {
        public string Name { get; set; }
        public Type Type { get; set; }
    }
}

namespace System.Windows.Markup
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ContentPropertyAttribute : Attribute
    {
        public ContentPropertyAttribute(string name) { Name = name; }
        public string Name { get; private set; }
    }
}

// namespaces the project names in usings only
namespace System.Windows.Ink { internal static class InkNamespace { } }
namespace System.Windows.Automation { internal static class AutomationNamespace { } }
namespace System.Windows.Automation.Peers { internal static class PeersNamespace { } }

/*
 * Static helpers for building grid definitions, path segments and gradient stops, turning hex
 * strings into colors, and finding descendants by name. GetBrush scans the Resources.Brushes XML
 * fragment for the brush element whose Name matches the enum value, then builds it from that
 * element's attributes. Colors go through HexToColor and points through ParsePoint. Gradient stops
 * go through ProcessGradientStops, which keeps reading the same reader up to the brush's end tag.
 * The other members are independent one-step factories and a timestamped debug writer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml;
using System.Globalization;

namespace Mellelix.Silverlight.Controls
{
    public class Helper
    {
        public static ColumnDefinition CreateGridColumnDefinition(double width)
        {
            return CreateGridColumnDefinition(width, GridUnitType.Pixel);
        }

        public static ColumnDefinition CreateGridColumnDefinition(double width, GridUnitType gridUnitType)
        {
            return new ColumnDefinition { Width = new GridLength(width, gridUnitType) };
        }

        public static RowDefinition CreateGridRowDefinition(double height)
        {
            return CreateGridRowDefinition(height, GridUnitType.Pixel);
        }

        public static RowDefinition CreateGridRowDefinition(double height, GridUnitType gridUnitType)
        {
            return new RowDefinition { Height = new GridLength(height, gridUnitType) };
        }

        /// <summary>
        /// Depth-first search below reference that returns the first descendant whose Name equals
        /// name, or null. Each child is tested before its own subtree, and the loop stops as soon
        /// as a subtree returns a match. The reference itself is never tested.
        /// </summary>
        public static DependencyObject GetChildByName(DependencyObject reference, string name)
        {
            DependencyObject retVal = null;
            int numChildren = VisualTreeHelper.GetChildrenCount(reference);
            for (int i = 0; i < numChildren && retVal == null; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(reference, i);
                string childDepObjName = child.GetValue(FrameworkElement.NameProperty).ToString();
                if (childDepObjName == name)
                {
                    return child;
                }
                else
                {
                    // A miss leaves retVal null, so the loop moves on to the next sibling.
                    retVal = GetChildByName(child, name);
                }
            }
            return retVal;
        }

        public static LineSegment GenerateLineSegment(double x, double y)
        {
            return new LineSegment()
            {
                Point = new Point(x, y)
            };
        }

        /// <summary>
        /// IsLargeArc is fixed to false, so the shorter of the two possible arcs to the end point
        /// is drawn.
        /// </summary>
        public static ArcSegment GenerateArcSegment(SweepDirection sweepDirection, double x, double y, double width, double height)
        {
            return new ArcSegment()
            {
                SweepDirection = sweepDirection,
                Point = new Point(x, y),
                Size = new Size(width, height),
                IsLargeArc = false
            };
        }

        /// <summary>
        /// Accepts RRGGBB or AARRGGBB, with an optional leading '#'; six digits get full opacity.
        /// Example: "#FF8000" gives hexVal 0xFF8000, so r = 0xFF, g = 0x80, b = 0x00 and a = 255.
        /// </summary>
        public static Color HexToColor(string hex)
        {
            //return Product of hexadecimel collor as Color.
            // Remove the hash if there was any.
            if (hex.StartsWith("#"))
                hex = hex.Substring(1);

            long a, r, g, b;
            // Parsing happens before the length check, so non-hex text fails here with a parse
            // exception instead of the range exception below.
            long hexVal = long.Parse(hex, NumberStyles.HexNumber);
            if (hex.Length == 6)
            {
                a = 255;
                r = (hexVal & 0xFF0000) >> 16;
                g = (hexVal & 0x00FF00) >> 8;
                b = hexVal & 0x0000FF;
            }
            else if (hex.Length == 8)
            {
                a = (hexVal & 0xFF000000) >> 24;
                r = (hexVal & 0x00FF0000) >> 16;
                g = (hexVal & 0x0000FF00) >> 8;
                b = hexVal & 0x000000FF;
            }
            else
                throw new ArgumentOutOfRangeException("Hexidecimal color must be 6 or 8 characters long.");

            return Color.FromArgb((byte)a, (byte)r, (byte)g, (byte)b);
        }

        /// <summary>
        /// Names are compared with brush.ToString(), which is the enum member's name. Only the
        /// first matching element is built. Returns null if none matches.
        /// </summary>
        public static Brush GetBrush(Enum brush)
        {
            Brush target = null;
            // Fragment conformance lets the resource hold several top-level brush elements with no
            // single root.
            using (XmlReader reader = XmlReader.Create(new StringReader(Resources.Brushes), new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Fragment }))
            {
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element &&
                        (reader.Name == "SolidColorBrush" ||
                        reader.Name == "LinearGradientBrush" ||
                        reader.Name == "RadialGradientBrush"))
                    {
                        string brushType = reader.Name;
                        string brushName;
                        // Every brush element read before the match must have a Name too; a
                        // nameless one aborts the whole lookup.
                        if (reader.MoveToAttribute("Name"))
                            brushName = reader.Value;
                        else
                            throw new Exception(string.Format("Brushes.xml includes a {0} without a name.", brushType));

                        if (brushName == brush.ToString())
                        {
                            switch (brushType)
                            {
                                case "SolidColorBrush":
                                    string color;
                                    if (reader.MoveToAttribute("Color"))
                                        color = reader.Value;
                                    else
                                        throw new Exception(string.Format("SolidColorBrush '{0}' is missing its Color attribute.", brushName));

                                    target = new SolidColorBrush(HexToColor(color));
                                    break;

                                case "LinearGradientBrush":
                                    target = new LinearGradientBrush();
                                    // Attributes that are absent leave the brush's default values
                                    // in place.
                                    if (reader.MoveToAttribute("StartPoint")) ((LinearGradientBrush)target).StartPoint = ParsePoint(reader.Value);
                                    if (reader.MoveToAttribute("EndPoint")) ((LinearGradientBrush)target).EndPoint = ParsePoint(reader.Value);
                                    ((LinearGradientBrush)target).GradientStops = ProcessGradientStops(brushType, reader);
                                    break;

                                case "RadialGradientBrush":
                                    target = new RadialGradientBrush();
                                    if (reader.MoveToAttribute("GradientOrigin")) ((RadialGradientBrush)target).GradientOrigin = ParsePoint(reader.Value);
                                    if (reader.MoveToAttribute("Center")) ((RadialGradientBrush)target).Center = ParsePoint(reader.Value);
                                    if (reader.MoveToAttribute("RadiusX")) ((RadialGradientBrush)target).RadiusX = Convert.ToDouble(reader.Value, CultureInfo.InvariantCulture);
                                    if (reader.MoveToAttribute("RadiusY")) ((RadialGradientBrush)target).RadiusY = Convert.ToDouble(reader.Value, CultureInfo.InvariantCulture);
                                    ((RadialGradientBrush)target).GradientStops = ProcessGradientStops(brushType, reader);
                                    break;
                            }
                            break;
                        }
                    }
                }
            }
            return target;
        }

        /// <summary>
        /// Reads forward from the brush's start element and turns each GradientStop into a stop, in
        /// document order. A missing Offset or Color keeps that stop's default. The loop ends only
        /// on this brush's end tag.
        /// </summary>
        private static GradientStopCollection ProcessGradientStops(string brushType, XmlReader reader)
        {
            GradientStopCollection stops = new GradientStopCollection();
            bool gradientFinished = false;
            while (!gradientFinished)
            {
                reader.Read();
                if (reader.Name == "GradientStop")
                {
                    GradientStop gs = new GradientStop();
                    if (reader.MoveToAttribute("Offset")) gs.Offset = double.Parse(reader.Value, CultureInfo.InvariantCulture);
                    if (reader.MoveToAttribute("Color")) gs.Color = HexToColor(reader.Value);
                    stops.Add(gs);
                }
                // Checking both the name and the EndElement type stops the loop only at the
                // closing tag of this brush.
                if (reader.Name == brushType && reader.NodeType == XmlNodeType.EndElement) gradientFinished = true;
            }
            return stops;
        }

        /// <summary>
        /// Splits at the first comma and parses both halves with the invariant culture, so "1.5,2"
        /// gives X = 1.5 and Y = 2. If there is no comma, IndexOf returns -1 and Substring throws.
        /// </summary>
        public static Point ParsePoint(string pointAsString)
        {
            //return a Point based on "93,11213"
            string sX = pointAsString.Substring(0, pointAsString.IndexOf(","));
            string sY = pointAsString.Substring(pointAsString.IndexOf(",") + 1);
            return new Point(double.Parse(sX, CultureInfo.InvariantCulture), double.Parse(sY, CultureInfo.InvariantCulture));
        }

        public static void WriteDebugLine(string message)
        {
            // Prefixes the message with the local time of day to the millisecond.
            Debug.WriteLine(String.Format("{0}: {1}", DateTime.Now.ToString("HH:mm:ss.fff"), message));
        }

        /// <summary>
        /// Each key becomes a stop's offset and its value that stop's color. Stops are added in the
        /// dictionary's enumeration order, and since keys are unique no two stops share an offset.
        /// </summary>
        public static GradientStopCollection CreateGradientStopCollection(Dictionary<double, Color> gradientStops)
        {
            GradientStopCollection rval = new GradientStopCollection();

            foreach (double offset in gradientStops.Keys)
            {
                GradientStop gstop = new GradientStop();
                gstop.Color = gradientStops[offset];
                gstop.Offset = offset;
                rval.Add(gstop);
            }
            return rval;
        }
    }
}

// Silverlight stand-in: the XAML loader behind XamlReader, Application.LoadComponent and default styles; a plain replacement for the Silverlight runtime, not the real one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Xml;
using System.Xml.Linq;

namespace System.Windows.Markup
{
    public static class XamlReader
    {
        public static object Load(string xaml)
        {
            return new XamlLoader.Builder(Assembly.GetCallingAssembly(), null, null).Build(XElement.Parse(xaml, LoadOptions.SetLineInfo), null);
        }
    }

    internal static class XamlLoader
    {
        const string X = "http://schemas.microsoft.com/winfx/2006/xaml";
        static readonly string[] Presentation = { "http://schemas.microsoft.com/winfx/2006/xaml/presentation", "http://schemas.microsoft.com/client/2007" };
        static readonly string[] DefaultNamespaces = { "System.Windows", "System.Windows.Controls", "System.Windows.Controls.Primitives",
            "System.Windows.Shapes", "System.Windows.Media", "System.Windows.Media.Animation", "System.Windows.Media.Imaging",
            "System.Windows.Documents", "System.Windows.Data", "System.Windows.Input" };
        static readonly string[] ContentNames = { "Children", "Content", "Child", "Inlines", "Items", "KeyFrames", "GradientStops" };
        static readonly Dictionary<Assembly, ResourceDictionary> generic = new Dictionary<Assembly, ResourceDictionary>();

        // applies the XAML at "/Assembly;component/path.xaml" to an existing object (x:Class root or ResourceDictionary)
        internal static void LoadComponent(object component, Uri uri)
        {
            Assembly asm;
            XElement root = Read(uri, out asm);
            new Builder(asm, component, null).Build(root, component);
        }

        // the style keyed by the type in its assembly's themes/generic.xaml
        internal static Style FindDefaultStyle(Type key)
        {
            ResourceDictionary d;
            if (!generic.TryGetValue(key.Assembly, out d))
            {
                string name = ResourceName(key.Assembly, "themes/generic.xaml");
                generic[key.Assembly] = d = name == null ? null : (ResourceDictionary)new Builder(key.Assembly, null, null).Build(Parse(key.Assembly, name), null);
            }
            return d == null ? null : d[key] as Style;
        }

        static XElement Read(Uri uri, out Assembly asm)
        {
            string s = uri.OriginalString.TrimStart('/');
            int i = s.IndexOf(";component/", StringComparison.OrdinalIgnoreCase);
            string path = i < 0 ? s : s.Substring(i + 11);
            asm = i >= 0 ? FindAssembly(s.Substring(0, i))
                : AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => !a.IsDynamic && ResourceName(a, path) != null);
            string name = asm == null ? null : ResourceName(asm, path);
            if (name == null) throw new IOException("XAML resource not found: " + uri);
            return Parse(asm, name);
        }

        static XElement Parse(Assembly asm, string name)
        {
            using (Stream s = asm.GetManifestResourceStream(name)) return XElement.Load(s, LoadOptions.SetLineInfo);
        }

        static string ResourceName(Assembly a, string path)
        {
            return a.GetManifestResourceNames().FirstOrDefault(n => string.Equals(n, path, StringComparison.OrdinalIgnoreCase));
        }

        internal static Assembly FindAssembly(string name)
        {
            return AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name) ?? Assembly.Load(name);
        }

        static PropertyInfo FindProperty(Type t, string name)
        {
            return t.GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(p => p.Name == name);
        }

        static Exception Error(XObject o, string message)
        {
            // Parse problems surface as an InvalidOperationException naming the source line, where
            // the real reader throws XamlParseException.
            return new InvalidOperationException("XAML line " + ((IXmlLineInfo)o).LineNumber + ": " + message);
        }

        // one XAML tree (a file, a XamlReader string or one template instance) with its own namescope
        internal sealed class Builder
        {
            readonly Assembly assembly;
            readonly object component;
            readonly List<object> building;
            readonly Dictionary<string, object> names = new Dictionary<string, object>();
            DependencyObject templatedParent;
            Type styleTarget;

            internal Builder(Assembly assembly, object component, List<object> building)
            {
                this.assembly = assembly; this.component = component; this.building = building ?? new List<object>();
            }

            internal object Build(XElement e, object target)
            {
                object o = Create(e, target);
                var fe = o as FrameworkElement;
                if (fe != null && fe.NameScopeTable == null) fe.NameScopeTable = names;
                return o;
            }

            object Create(XElement e, object o)
            {
                if (o == null)
                {
                    Type t = ResolveType(e.Name, e);
                    if (t == typeof(string) || t.IsPrimitive) return Convert(e.Value, t, e);
                    o = Activator.CreateInstance(t);
                }
                building.Add(o);
                Type outerTarget = styleTarget;
                foreach (XAttribute a in e.Attributes()) if (!a.IsNamespaceDeclaration) SetAttribute(o, a, e);
                if (o is Style) styleTarget = ((Style)o).TargetType;
                var template = o as FrameworkTemplate;
                if (template != null)
                {
                    XElement root = e.Elements().FirstOrDefault(c => !c.Name.LocalName.Contains('.'));
                    var outer = new List<object>(building);
                    if (root != null)
                        template.Factory = tp => (FrameworkElement)new Builder(assembly, component, new List<object>(outer)) { templatedParent = tp }.Build(root, null);
                }
                else
                    foreach (XNode n in e.Nodes())
                    {
                        var c = n as XElement;
                        if (c != null && c.Name.LocalName.Contains('.')) PropertyElement(o, c);
                        else if (c != null) AddContent(o, Create(c, null), c);
                        else if (n is XText && ((XText)n).Value.Trim() != "")
                        {
                            string s = Regex.Replace(((XText)n).Value, @"\s+", " ");
                            if (!e.HasElements && FindProperty(o.GetType(), "Text") != null) Set(o, o.GetType(), "Text", s.Trim(), e);
                            else AddContent(o, e.HasElements ? s : s.Trim(), e);
                        }
                    }
                building.RemoveAt(building.Count - 1);
                styleTarget = outerTarget;
                var setter = o as Setter;
                if (setter != null && setter.Property != null && setter.Value is string) setter.Value = Convert(setter.Value, setter.Property.PropertyType, e);
                return o;
            }

            void SetAttribute(object o, XAttribute a, XElement e)
            {
                string ns = a.Name.NamespaceName, name = a.Name.LocalName;
                if (ns == X || (ns == "" && name == "Name"))
                {
                    if (name == "Name") Register(a.Value, o);
                    return;
                }
                // Attributes in any other namespace are dropped whether or not mc:Ignorable lists
                // it. The real parser rejects unknown namespaces that are not marked ignorable.
                if (ns != "" && !ns.StartsWith("clr-namespace:") && !Presentation.Contains(ns)) return; // design-time attributes
                int dot = name.IndexOf('.');
                if (dot < 0) Set(o, o.GetType(), name, a.Value, e);
                else Set(o, ResolveType(XName.Get(name.Substring(0, dot), ns == "" ? e.GetDefaultNamespace().NamespaceName : ns), e), name.Substring(dot + 1), a.Value, e);
            }

            void Register(string name, object o)
            {
                names[name] = o;
                var fe = o as FrameworkElement;
                if (fe != null) fe.Name = name;
            }

            // <Owner.Prop>: a property of the object (its collection gets the children) or an attached one
            void PropertyElement(object o, XElement c)
            {
                string local = c.Name.LocalName;
                int dot = local.IndexOf('.');
                Type owner = ResolveType(c.Name.Namespace + local.Substring(0, dot), c);
                string name = local.Substring(dot + 1);
                foreach (XElement v in c.Elements())
                    if (owner.IsInstanceOfType(o)) AddTo(o, name, Create(v, null), v);
                    else Set(o, owner, name, Create(v, null), v);
                if (!c.HasElements && c.Value.Trim() != "") Set(o, owner, name, c.Value.Trim(), c);
            }

            void AddContent(object o, object value, XElement c)
            {
                if (o is ResourceDictionary) { AddResource((ResourceDictionary)o, value, c); return; }
                var a = (ContentPropertyAttribute)Attribute.GetCustomAttribute(o.GetType(), typeof(ContentPropertyAttribute), true);
                string name = a != null ? a.Name : ContentNames.FirstOrDefault(n => FindProperty(o.GetType(), n) != null);
                if (name == null) throw Error(c, o.GetType().Name + " takes no content");
                AddTo(o, name, value, c);
            }

            // a collection property gets the value added; any other property is set to it
            void AddTo(object o, string name, object value, XElement c)
            {
                PropertyInfo p = FindProperty(o.GetType(), name);
                object cur = p == null ? null : p.GetValue(o, null);
                var rd = cur as ResourceDictionary;
                if (rd != null && value is ResourceDictionary && !p.CanWrite) rd.MergedDictionaries.Add((ResourceDictionary)value);
                else if (rd != null && !(value is ResourceDictionary)) AddResource(rd, value, c);
                else if (cur is IList && !(value is IList))
                    ((IList)cur).Add(value is string && cur is InlineCollection ? new Run { Text = (string)value } : value);
                else Set(o, o.GetType(), name, value, c);
            }

            void AddResource(ResourceDictionary d, object value, XElement c)
            {
                object key = (object)((string)c.Attribute(XName.Get("Key", X)) ?? (string)c.Attribute(XName.Get("Name", X)))
                    ?? (value is Style ? ((Style)value).TargetType : value is ControlTemplate ? ((ControlTemplate)value).TargetType : null);
                d[key ?? throw Error(c, "resource without x:Key")] = value;
            }

            // sets a CLR property, a static Owner.SetProp or a dependency property, or binds an event to the root's method
            void Set(object o, Type owner, string name, object value, XElement e)
            {
                string text = value as string;
                if (text != null && text.StartsWith("{}")) value = text.Substring(2);
                else if (text != null && text.StartsWith("{") && !Extension(o, owner, name, text, e, out value)) return;
                if (owner.IsInstanceOfType(o))
                {
                    EventInfo ev = o.GetType().GetEvent(name);
                    if (ev != null)
                    {
                        Delegate d = component == null ? null : Delegate.CreateDelegate(ev.EventHandlerType, component, text, false, false);
                        if (d != null) ev.AddEventHandler(o, d);
                        return;
                    }
                    PropertyInfo p = FindProperty(o.GetType(), name);
                    if (p != null && p.CanWrite) { p.SetValue(o, Convert(value, p.PropertyType, e), null); return; }
                }
                else
                {
                    MethodInfo m = owner.GetMethod("Set" + name, BindingFlags.Public | BindingFlags.Static);
                    if (m != null && m.GetParameters().Length == 2) { m.Invoke(null, new[] { o, Convert(value, m.GetParameters()[1].ParameterType, e) }); return; }
                }
                DependencyProperty dp = DependencyProperty.Find(owner, name);
                if (dp == null || !(o is DependencyObject)) throw Error(e, "unknown property " + owner.Name + "." + name);
                ((DependencyObject)o).SetValue(dp, Convert(value, dp.PropertyType, e));
            }

            // {StaticResource k}, {x:Null}, {x:Type T}; {Binding p} and {TemplateBinding p} are set here (returns false)
            bool Extension(object o, Type owner, string name, string text, XElement e, out object value)
            {
                string[] parts = text.Trim('{', '}', ' ').Split(new[] { ' ' }, 2);
                string kind = parts[0].Substring(parts[0].IndexOf(':') + 1), arg = parts.Length > 1 ? parts[1].Trim() : "";
                value = null;
                if (kind == "Null") return true;
                if (kind == "StaticResource") { value = Resource(arg, e); return true; }
                if (kind == "Type") { value = ResolveType(arg, e); return true; }
                if (kind != "Binding" && kind != "TemplateBinding") throw Error(e, "unknown markup extension " + text);
                var b = new Binding();
                // Only the path is read, from a bare argument or from Path=. Other settings such
                // as Mode, Converter or ElementName are ignored here, though the real Binding
                // extension applies them.
                foreach (string[] kv in arg.Split(',').Select(s => s.Split('=').Select(x => x.Trim()).ToArray()).Where(kv => kv[0] != ""))
                    if (kv.Length == 1 || kv[0] == "Path") b.Path = new PropertyPath(kv[kv.Length - 1]);
                if (kind == "TemplateBinding") b.Source = templatedParent;
                var fe = o as FrameworkElement;
                DependencyProperty dp = DependencyProperty.Find(owner, name);
                if (fe != null && dp != null) fe.SetBinding(dp, b);
                return false;
            }

            // the resources of the objects being built, innermost first, then the application's
            object Resource(string key, XElement e)
            {
                object v;
                for (int i = building.Count - 1; i >= 0; i--)
                {
                    var d = building[i] as ResourceDictionary ?? (building[i] is FrameworkElement ? ((FrameworkElement)building[i]).Resources : null);
                    if (d != null && d.TryGet(key, out v)) return v;
                }
                if (Application.Current != null && Application.Current.Resources.TryGet(key, out v)) return v;
                throw Error(e, "resource not found: " + key);
            }

            object Convert(object value, Type t, XElement e)
            {
                string s = value as string;
                if (s == null || t.IsAssignableFrom(typeof(string))) return value;
                t = Nullable.GetUnderlyingType(t) ?? t;
                s = s.Trim();
                CultureInfo c = CultureInfo.InvariantCulture;
                if (t.IsEnum) return Enum.Parse(t, s, true);
                if (t == typeof(double)) return s == "Auto" ? double.NaN : double.Parse(s, c);
                if (t.IsPrimitive) return System.Convert.ChangeType(s, t, c);
                if (t == typeof(TimeSpan)) return TimeSpan.Parse(s, c);
                if (t == typeof(Duration)) return new Duration(TimeSpan.Parse(s, c));
                if (t == typeof(KeyTime)) return KeyTime.FromTimeSpan(TimeSpan.Parse(s, c));
                if (t == typeof(Uri)) return new Uri(s, UriKind.RelativeOrAbsolute);
                if (t == typeof(Type)) return ResolveType(s, e);
                if (t == typeof(PropertyPath)) return new PropertyPath(s);
                if (t == typeof(DependencyProperty)) return ResolveProperty(s, e);
                if (t == typeof(FontFamily)) return new FontFamily(s);
                Type named = t.Assembly.GetType(t.FullName + "s"); // Colors, FontWeights, FontStyles
                PropertyInfo np = named == null ? null : named.GetProperty(s, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
                if (np != null) return np.GetValue(null, null);
                if (t == typeof(Color) && s.StartsWith("#"))
                {
                    string h = s.Substring(1);
                    if (h.Length <= 4) h = string.Concat(h.Select(ch => new string(ch, 2)));
                    uint v = uint.Parse(h, NumberStyles.HexNumber) | (h.Length == 6 ? 0xFF000000 : 0);
                    return Color.FromArgb((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
                }
                if (t.IsAssignableFrom(typeof(SolidColorBrush))) return new SolidColorBrush((Color)Convert(s, typeof(Color), e));
                if (t == typeof(GridLength))
                    return s == "Auto" ? GridLength.Auto : s.EndsWith("*") ? new GridLength(s == "*" ? 1 : double.Parse(s.TrimEnd('*'), c), GridUnitType.Star)
                        : new GridLength(double.Parse(s, c));
                if (t.IsValueType && t.Namespace == "System.Windows") // Thickness, CornerRadius, Point, Size, Rect
                {
                    object[] d = s.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(x => (object)double.Parse(x, c)).ToArray();
                    if (t == typeof(Thickness) && d.Length == 2) d = new[] { d[0], d[1], d[0], d[1] };
                    return Activator.CreateInstance(t, d);
                }
                // Only the types above convert from text. Values the real parser handles through
                // type converters fail here, such as path data like "M 0,0 L 10,10" for a
                // Geometry.
                throw Error(e, "cannot convert '" + s + "' to " + t.Name);
            }

            // "Template" (of the style's target type), "Canvas.Left" or "(Canvas.Left)"
            DependencyProperty ResolveProperty(string s, XElement e)
            {
                s = s.Trim('(', ')');
                int dot = s.LastIndexOf('.');
                Type owner = dot < 0 ? styleTarget : ResolveType(s.Substring(0, dot), e);
                return (owner == null ? null : DependencyProperty.Find(owner, s.Substring(dot + 1))) ?? throw Error(e, "unknown property " + s);
            }

            Type ResolveType(string qname, XElement e)
            {
                int i = qname.IndexOf(':');
                return ResolveType((i < 0 ? e.GetDefaultNamespace() : e.GetNamespaceOfPrefix(qname.Substring(0, i))) + qname.Substring(i + 1), e);
            }

            Type ResolveType(XName name, XObject e)
            {
                string ns = name.NamespaceName;
                Type t = null;
                if (Presentation.Contains(ns))
                    t = DefaultNamespaces.Select(n => typeof(FrameworkElement).Assembly.GetType(n + "." + name.LocalName)).FirstOrDefault(x => x != null);
                else if (ns.StartsWith("clr-namespace:"))
                {
                    string[] parts = ns.Substring(14).Split(';');
                    Assembly a = parts.Length > 1 ? FindAssembly(parts[1].Substring(parts[1].IndexOf('=') + 1).Trim()) : assembly;
                    t = a.GetType(parts[0].Trim() + "." + name.LocalName);
                }
                // Outside the two presentation URIs and clr-namespace forms, any XML namespace
                // gives an unknown-type error. Silverlight also maps URIs that assemblies declare
                // with XmlnsDefinitionAttribute.
                return t ?? throw Error(e, "unknown type " + name);
            }
        }
    }
}

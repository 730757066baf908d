// Silverlight stand-in host: starts an app assembly on the stand-in and relays page input and output; a plain replacement for the Silverlight plug-in, not the real one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using System.Windows;
using System.Windows.Interop;

namespace SilverlightHost
{
    // usage: SilverlightHost <app assembly> [key=value,...] [--oob]; commands on stdin:
    // wait MS | click NAME | over NAME | out NAME | show [NAME] | get NAME PROPERTY | select NAME N | type NAME TEXT | uninstall | quit
    static class Program
    {
        static int Main(string[] args)
        {
            string[] plain = args.Where(a => !a.StartsWith("--")).ToArray();
            if (plain.Length == 0) { Console.Error.WriteLine("usage: SilverlightHost <app assembly> [key=value,...] [--oob]"); return 2; }
            string path = Path.GetFullPath(plain[0]);
            bool oob = args.Contains("--oob");
            var initParams = new Dictionary<string, string>();
            foreach (string pair in plain.Skip(1).SelectMany(a => a.Split(',')))
                if (pair.Contains('=')) initParams[pair.Substring(0, pair.IndexOf('=')).Trim()] = pair.Substring(pair.IndexOf('=') + 1).Trim();
            AssemblyLoadContext.Default.Resolving += (context, name) =>
            {
                string file = Path.Combine(Path.GetDirectoryName(path), name.Name + ".dll");
                return File.Exists(file) ? context.LoadFromAssemblyPath(file) : null;
            };
            Assembly app = AssemblyLoadContext.Default.LoadFromAssemblyPath(path);

            bool close = false, reload = false;
            Plugin.PageOutput += line =>
            {
                Console.WriteLine(line);
                close |= line == "page: CloseWindow()";
                reload |= line == "page: ReloadWindow()";
            };
            Plugin.Start(app, initParams, oob);
            for (string line; !close && (line = Console.ReadLine()) != null;)
            {
                string[] w = line.Trim().Split((char[])null, 3, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0 || w[0].StartsWith("#")) continue;
                if (w[0] == "quit") break;
                Run(w);
                if (reload) { reload = false; Plugin.Start(app, initParams, oob); }
            }
            Plugin.End();
            return 0;
        }

        static void Run(string[] w)
        {
            int ms;
            if (w[0] == "wait" && w.Length == 2 && int.TryParse(w[1], out ms)) { Plugin.Advance(ms); return; }
            if (w[0] == "show" && w.Length == 1) { Console.Write(Plugin.Show(null)); return; }
            if (w[0] == "uninstall" && w.Length == 1) { Plugin.Uninstall(); Plugin.Advance(0); return; }
            UIElement e = w.Length > 1 ? Plugin.Find(w[1]) : null;
            if (w.Length > 1 && e == null) { Console.WriteLine("no element " + w[1]); return; }
            var fe = e as FrameworkElement;
            Point middle = fe == null ? new Point() : new Point(fe.ActualWidth / 2, fe.ActualHeight / 2);
            switch (w.Length == 2 ? w[0] : w.Length == 3 && (w[0] == "get" || w[0] == "select" || w[0] == "type") ? w[0] : "")
            {
                case "click": Plugin.Guard(() => { Plugin.MouseEnter(e); Plugin.MouseDown(e, middle); Plugin.MouseUp(e, middle); }); break;
                case "over": Plugin.Guard(() => Plugin.MouseEnter(e)); break;
                case "out": Plugin.Guard(() => Plugin.MouseLeave(e)); break;
                case "show": Console.Write(Plugin.Show(e)); return;
                case "get": Console.WriteLine(w[1] + "." + w[2] + " = " + Get(e, w[2])); return;
                case "select" when int.TryParse(w[2], out ms):
                    bool picked = true;
                    Plugin.Guard(() => picked = Plugin.Select(e, ms));
                    if (!picked) Console.WriteLine("no item " + ms + " in " + w[1]);
                    break;
                case "type": Plugin.Guard(() => Plugin.Type(e, w[2])); break;
                default: Console.WriteLine("unknown command: " + string.Join(" ", w)); return;
            }
            Plugin.Advance(0);
        }

        static object Get(UIElement e, string property)
        {
            PropertyInfo p = e.GetType().GetProperty(property);
            if (p != null) return p.GetValue(e) ?? "null";
            DependencyProperty dp = property.Contains('.')
                ? DependencyProperty.Find(typeof(UIElement).Assembly.GetTypes().FirstOrDefault(t => t.Name == property.Split('.')[0]) ?? e.GetType(), property.Split('.')[1])
                : DependencyProperty.Find(e.GetType(), property);
            return dp == null ? "(no property " + property + ")" : e.GetValue(dp) ?? "null";
        }
    }
}

// Silverlight stand-in: the HTML bridge to the host's page; a plain replacement for the Silverlight runtime, not the real one.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Interop;

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static HtmlWindow Window { get; } = new HtmlWindow();
    }

    public class ScriptObject
    {
        readonly Func<string, object[], object> call;
        internal ScriptObject(Func<string, object[], object> call) { this.call = call; }

        public virtual object GetProperty(string name) { return null; }
        public virtual object Invoke(string name, params object[] args) { return call(name, args ?? new object[0]); }
    }

    public sealed class HtmlWindow : ScriptObject
    {
        // the page's clipboardData: setData("text", s) stores s and shows it as a paste would, getData("text") returns it
        static readonly ScriptObject clipboard = new ScriptObject((name, args) =>
        {
            if (name != "setData") return name == "getData" ? Plugin.Clipboard : null;
            Plugin.Output("clipboard: " + (Plugin.Clipboard = (string)args[1]));
            return Plugin.Clipboard != null;
        });

        internal HtmlWindow() : base((name, args) => { Plugin.Output("page: " + name + "(" + string.Join(", ", args) + ")"); return null; }) { }

        public override object GetProperty(string name) { return name == "clipboardData" ? clipboard : null; }

        public object Eval(string code)
        {
            Match m = Regex.Match(code, @"^\s*throw new Error\(""(.*)""\);?\s*$", RegexOptions.Singleline);
            Plugin.Output(m.Success ? "error: " + m.Groups[1].Value : "eval: " + code);
            return null;
        }

        public void Navigate(Uri navigateToUri, string target = "_self") { Plugin.Output("navigate: " + navigateToUri + " " + target); }
    }
}

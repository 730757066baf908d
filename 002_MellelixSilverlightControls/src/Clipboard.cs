/*
 * Reads and writes plain text on the browser clipboard through the host window's clipboardData
 * script object. When the window has no such object, SetText returns false and GetText returns an
 * empty string without calling anything.
 */
using System.Windows.Browser;

namespace Mellelix.Silverlight.Controls
{
    public class Clipboard
    {
        public static bool SetText(string text)
        {
            bool result = false;
            ScriptObject clipboardData = (ScriptObject)HtmlPage.Window.GetProperty("clipboardData");
            if (clipboardData != null)
            {
                result = (bool)clipboardData.Invoke("setData", new object[] { "text", text });
            }
            return result;
        }

        public static string GetText()
        {
            string result = string.Empty;
            ScriptObject clipboardData = (ScriptObject)HtmlPage.Window.GetProperty("clipboardData");
            if (clipboardData != null)
            {
                result = (string)clipboardData.Invoke("getData", new object[] { "text" });
            }
            return result;
        }
    }
}

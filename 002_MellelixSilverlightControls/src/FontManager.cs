using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace Mellelix.Silverlight.Controls
{
    /// <summary>
    /// Holds the embedded font of the current language; the application sets it once its resources are loaded
    /// </summary>
    public static class FontManager
    {
        public static FontSource FontSource { get; set; }

        public static FontFamily FontFamily { get; set; }

        public static void SetTextBlockFonts(TextBlock textBlock)
        {
            if (FontSource != null)
                textBlock.FontSource = FontSource;
            if (FontFamily != null)
                textBlock.FontFamily = FontFamily;
        }

        public static void SetTextBoxFonts(TextBox textBox)
        {
            if (FontSource != null)
                textBox.FontSource = FontSource;
            if (FontFamily != null)
                textBox.FontFamily = FontFamily;
        }
    }
}
